/*
 * Keeps the player's VIP state: level, accumulated paid progress, per-level gift status,
 * month-card end date and purchased product ids. InitByNetData sets everything from server data
 * and subscribes to pay-arrival events. Each arrival adds to Progress, and that can raise the
 * level. A level change fires VipLevelChangedEvent once, with the old and new level. Buying a gift
 * checks diamonds on the client, sends a request, and on success gives the gift to the player
 * before calling the caller's callback.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class VipModel : SingletonModelBase<VipModel>
    {
        public VipModel()
        {
        }
        private int _level;
        public int Level
        {
            get { return _level; }
            set
            {
                var level = value;
                // Values above LevelMax are lowered to LevelMax. Lower values are stored as given.
                if (level > LevelMax)
                {
                    level = LevelMax;
                }
                var preLevel = _level;
                _level = level;
                if (preLevel != _level)
                {
                    VipLevelChangedEvent.Invoke(preLevel, _level);
                }
            }
        }
        public int LevelMax;

        private int _progress;
        public int Progress
        {
            get { return _progress; }
            set
            {
                var progress = value;
                // Steps below write the backing field, so the change event is raised once after
                // the loop.
                var preLevel = Level;
                // Progress is never reduced when a level is gained, so the thresholds behave as
                // running totals. Example: needs of 100 for level 1 and 300 for level 2, starting
                // at level 0 with progress 350, rise to level 1 and then to level 2.
                while (progress >= NeedProgress && Level < LevelMax)
                {
                    _level += 1;
                }
                // Listeners get one change covering the whole jump.
                if (preLevel != Level)
                {
                    VipLevelChangedEvent.Invoke(preLevel, Level);
                }
                _progress = progress;
            }
        }

        public List<VipInfo> VipInfos;

        public readonly MessageEvent<int, int> VipLevelChangedEvent = new MessageEvent<int, int>();

        public int NeedProgress
        {
            get
            {
                // This returns the requirement of the next level. At the top level it returns the
                // top level's own requirement, so the index never goes past LevelMax.
                return (Level + 1 <= LevelMax) ? (VipInfos[Level + 1].NeedProgress) : (VipInfos[LevelMax].NeedProgress);
            }
        }

        private int _monthCardEndDate;

        public int MonthCardLastDate
        {
            // The value is the end date minus the current epoch date. An unset end date (zero or
            // less) gives 0, so HaveMonthCard is false.
            get { return _monthCardEndDate > 0 ? _monthCardEndDate - TimeCenter.Instance.EpochDate : 0; }
        }

        public bool HaveMonthCard
        {
            get { return MonthCardLastDate > 0; }
        }

        public bool GottenMonthCard { get; set; }

        public void InitByNetData(VipData netData)
        {
            // Registers with ActivityModel a red-dot entry for 500 that is built around RedDotGet.
            ActivityModel.Instance.SetRedDot(500, TypeCheckDot.QuickCreateActivityTypeRedDot(500, RedDotGet, null), 0);
            _monthCardEndDate = netData.MonthCardDate;

            var vipList = TemplateCenter.Instance.VipList;
            var gotGiftMask = netData.GiftMask;
            // LevelMax is the highest index into the VIP table, so VipInfos can be indexed from 0
            // to LevelMax.
            LevelMax = vipList.Count - 1;
            // The backing fields are written directly, so initialization does not fire
            // VipLevelChangedEvent.
            _level = netData.Level;
            _progress = netData.Paid;
            VipInfos = new List<VipInfo>();
            for (var i = 0; i < vipList.Count; i++)
            {
                // Bit i of the gift mask, counted from the lowest bit, marks level i's gift as
                // collected. For example, mask 5 (binary 101) marks levels 0 and 2.
                VipInfos.Add(new VipInfo(vipList[i], gotGiftMask % 2 == 1));
                gotGiftMask /= 2;
            }
            GottenMonthCard = netData.GotMCReward;
            ProductPurchaseds = new List<string>(netData.ProductIdsList);

            // Removing the listener before adding it keeps repeated initialization from
            // subscribing UpdateProgress twice.
            GlobalMessage.Instance.PayArriveEvent.RemoveListener(UpdateProgress);
            GlobalMessage.Instance.PayArriveEvent.AddListener(UpdateProgress);
        }

        public void BuyVipGift(int level, UnityAction<ResponseInfo, List<Item.ItemModel>> callBack)
        {
            var vipData = VipInfos[level];

            // The diamond check happens on the client. When diamonds are short, no request is sent
            // and the callback receives an error with a null item list.
            if (SingletonModelBase<PlayerModel>.Instance.DiamondNum < vipData.GiftPrice)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough),
                         null);
            }
            else
            {
                OnBuyVipGiftRequest(vipData, callBack);
            }
        }

        private void OnBuyVipGiftRequest(VipInfo vipData, UnityAction<ResponseInfo, List<Item.ItemModel>> callBack)
        {
            var builder = BuyVipGiftReq.CreateBuilder();
            builder.SetLevel(vipData.Level);
            Debug.ModelLog("Send BuyVipGift Request");
            ModelNetService.RequestData<BuyVipGiftReq, BuyVipGiftRes>(
                              Cmds.BUY_VIP_GIFT,
                              BuyVipGiftReq.Msg,
                              builder.Build(),
                              BuyVipGiftRes.Msg,
                              (message) =>
                              {
                                  Debug.ModelLog("Revice BuyVipGift Response");
                                  OnBuyVipGiftResponse(vipData, message, callBack);
                              });
        }

        private void OnBuyVipGiftResponse(VipInfo vipData, Message BuyVipGiftMessage, UnityAction<ResponseInfo, List<Item.ItemModel>> callBack)
        {
            var info = new ResponseInfo(BuyVipGiftMessage);
            if (info.IsSuccess)
            {
                // The gift is applied locally before the callback runs, so the callback already
                // sees the updated player state.
                vipData.GiveGiftToPlayer();
                callBack(info, vipData.Gift);
            }
            else
            {
                callBack(info, null);
            }
        }

        private void UpdateProgress(int progress)
        {
            // Goes through the Progress setter, so a payment can raise the level and fire the
            // change event.
            Progress += progress;
        }
        public void SetMonthCardDate(int date)
        {
            // The date is stored as an offset from the current epoch date. MonthCardLastDate then
            // returns that same offset until the epoch date moves on.
            _monthCardEndDate = TimeCenter.Instance.EpochDate + date;
        }

        public List<string> ProductPurchaseds;
        public bool RedDotGet()
        {
            // Always reports no red dot for the entry registered in InitByNetData.
            return false;
        }
    }
}
