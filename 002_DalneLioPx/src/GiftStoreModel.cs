/*
 * Keeps the list of gift-store gifts currently on sale and handles buying them. Init groups the
 * server gift history by gift id. It then builds a PayGiftData for each gift template whose
 * Start..Close range contains the current epoch day, and attaches that gift's reward templates.
 * Init also tracks the highest template id, along with the highest id that was stored, per player
 * in PlayerPrefs, when the player last entered the gift bag. Purchases go through PayModel, and
 * OnGiftPayArrive updates the bought gift's local state.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using System;
using com.zenvovex.px.protocol;
using UnityEngine.Events;

namespace DalneLio.Px
{
public class GiftStoreModel : SingletonModelBase<GiftStoreModel>
{
    public List<PayGiftData> Gifts = new List<PayGiftData>();
    public int MaxGiftIdPlayerSee;
    public int CurrentMaxGiftId;

    public void Init(IList<GiftHistory> netData)
    {
        // Grouping first lets each gift receive all of its history entries in a single list.
        Dictionary<int, List<GiftHistory>> giftHistories = new Dictionary<int, List<GiftHistory>>();
        for (int i = 0; i < netData.Count; i++)
        {
            if (!giftHistories.ContainsKey(netData[i].Id))
            {
                giftHistories.Add(netData[i].Id, new List<GiftHistory>());
            }
            giftHistories[netData[i].Id].Add(netData[i]);
        }
        Gifts = new List<PayGiftData>();
        List<GiftStoreGiftTemplate> ts = new List<GiftStoreGiftTemplate>(SingletonBase<TemplateCenter>.Instance.GiftStoreGiftTemplateDic.Values);
        for (int i = 0; i < ts.Count; i++)
        {
            // Taken over every template, not only the ones on sale. The field is not reset here,
            // so it never goes down across calls.
            CurrentMaxGiftId = Math.Max(CurrentMaxGiftId,ts[i].Id);
            if ( SingletonBase<TimeCenter>.Instance.EpochDate >= ts[i].Start 
                && SingletonBase<TimeCenter>.Instance.EpochDate <= ts[i].Close)
            {
                PayGiftData payGift = new PayGiftData(ts[i], giftHistories.ContainsKey(ts[i].Id) ? giftHistories[ts[i].Id] : null);
                payGift.Rewards = SingletonBase<TemplateCenter>.Instance.GiftStoreGiftRewards.FindAll(
                    data => data.GiftId == payGift.Id);
                Gifts.Add(payGift);
            }
        }

        // The key is prefixed with the player id so each account keeps its own stored value.
        if(UnityEngine.PlayerPrefs.HasKey(SingletonBase<AccountModel>.Instance.UniPlayerId + "PlayerSeeMaxGiftId"))
        {
            MaxGiftIdPlayerSee = UnityEngine.PlayerPrefs.GetInt(SingletonBase<AccountModel>.Instance.UniPlayerId + "PlayerSeeMaxGiftId");
        }else
        {
            MaxGiftIdPlayerSee = 0;
        }
        // Entering the gift bag copies CurrentMaxGiftId into MaxGiftIdPlayerSee and saves it under
        // the same per-player key.
        SingletonBase<GlobalMessage>.Instance.EnterGiftBagEvent.AddListener(SetPlayerSeeMaxGiftId);
    }

    private void SetPlayerSeeMaxGiftId()
    {
        MaxGiftIdPlayerSee = CurrentMaxGiftId;
        UnityEngine.PlayerPrefs.SetInt(SingletonBase<AccountModel>.Instance.UniPlayerId + "PlayerSeeMaxGiftId", CurrentMaxGiftId);
    }

    public void BuyGift(string id, UnityAction<ResponseInfo> OnPayRequestSuccess)
    {
        SingletonBase<PayModel>.Instance.PayRequest(id,
            SingletonBase<PayModel>.Instance.PayHandler,
            (ResponseInfo res) =>
            {
                PayRequestDone(id, OnPayRequestSuccess, res);
            });
    }

    private void PayRequestDone(string id, UnityAction<ResponseInfo> OnPayRequestSuccess, ResponseInfo res)
    {
        if (res.IsSuccess)
        {
            Singleton<GlobalDialogPannel>.Instance.ShowTips(TxtConst.Instance.WaitPayRequestTips);
        }
        // The caller's callback runs whether or not the request succeeded. The tip appears only on
        // success.
        OnPayRequestSuccess.SafeInvoke(res);
    }

    public void OnGiftPayArrive(int giftId)
    {
        // Looks up the gift by id among the gifts built in Init.
        PayGiftData data = Gifts.Find(item => item.Id == giftId);
        data.BuyThis();
    }
}
}
