/*
 * Represents a stack of one chest type. Display properties come from the chest template fetched by
 * id at construction, ownership checks and gains or costs go through BagModel, and OpenChest asks
 * the server to open chests. Amount is the quantity this model stands for, which may differ from
 * what the bag holds.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;

namespace DalneLio.Px.Item
{
    public class ChestModel : ItemModel,IPlayerCostableItem,IPlayerGetableItem
    {
        private ChestTemplate _template;

        private ChestModel(int id, int amount)
            : base(id, amount, ItemType.Chest)
        {
            _template = SingletonBase<TemplateCenter>.Instance.ChestTemplateDic[id];
        }

        public override string Name { get { return _template.Name; } }
        public override string IconFile { get { return _template.Icon; } }
        public override string Info { get { return _template.Info; } }
        public override int Quality { get { return _template.Quality; } }
        public List<ItemModel> RewardItems { get { return _template.Options; } }

        public override bool CheckIsPlayerHaveThisItem()
        {
            // True when the bag holds at least this model's Amount, for example a cost of 2
            // against 5 owned.
            return SingletonBase<BagModel>.Instance.GetItem(Id, ItemType.Chest).Amount >= Amount;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            return SingletonBase<BagModel>.Instance.GetItem(Id, ItemType.Chest).Amount;
        }

        public static ChestModel Create(int id, int amount)
        {
            return new ChestModel(id, amount);
        }

        /// <summary>
        /// Raises the new-chest red-dot notice before adding Amount to the bag.
        /// </summary>
        public void PlayerGetThisItem()
        {
            RedDotManager.NewChestNotice();
            SingletonBase<BagModel>.Instance.ChangeItemAmount(Type, Id, Amount);
        }

        public void PlayerCostThisItem()
        {
            SingletonBase<BagModel>.Instance.ChangeItemAmount(Type, Id, -Amount);
        }

        /// <summary>
        /// index selects one entry of the template's Options, and amount is how many chests to
        /// open.
        /// </summary>
        public void OpenChest(int index, int amount, UnityAction<ResponseInfo, ItemModel> callBack)
        {
            OnOpenChestRequest(index, amount, callBack);
        }

        /// <summary>
        /// 开宝箱Request
        /// </summary>
        private void OnOpenChestRequest(int index,int amount, UnityAction<ResponseInfo, ItemModel> callBack)
        {
            OpenChestReq.Builder msgBuilder = OpenChestReq.CreateBuilder();
            msgBuilder.SetId(Id);
            msgBuilder.SetSelect(index);
            msgBuilder.SetCount(amount);
            Debug.ModelLog("Send OpenChest Request");
            ModelNetService.RequestData<OpenChestReq, OpenChestRes>(Cmds.OPEN_CHEST, OpenChestReq.Msg, msgBuilder.Build(), OpenChestRes.Msg, (message) =>
            {
                Debug.ModelLog("Revice OpenChest Response");
                OnOpenChestResponse(index,amount, message, callBack);
            });
        }

        /// <summary>
        /// 开宝箱Response
        /// </summary>
        private void OnOpenChestResponse(int index, int amount, Message OpenChestMessage, UnityAction<ResponseInfo, ItemModel> callBack)
        {
            var info = new ResponseInfo(OpenChestMessage);
            if (info.IsSuccess)
            {
                // The option is cloned so that scaling its Amount does not alter the template's
                // shared entry; an option of 10 opened 3 times grants 30.
                var get = (ItemModel)RewardItems[index].Clone();
                get.Amount = get.Amount*amount;
                SingletonBase<PlayerModel>.Instance.ArticleGet(get,"开宝箱");
                // A clone of this chest with Amount set to the opened count is charged, whatever
                // this model's own Amount is.
                var cost = (ItemModel)Clone();
                cost.Amount = amount;
                SingletonBase<PlayerModel>.Instance.ArticleCost(cost, "开宝箱");
                // On success the server's own ResponseInfo is passed through.
                callBack(info, get);
            }
            else
            {
                callBack(info, null);
            }
        }
    }
}
