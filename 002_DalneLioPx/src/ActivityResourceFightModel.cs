/*
 * Keeps the client state for the NEW_ACT_7 guild boss activity: score, a daily battle window,
 * per-shop boss stores, a battle cooldown and a guild attack debuff. Init must run first. It
 * builds the stores from config, applies owned shops and purchase counts, and registers time
 * listeners so the red dot updates at the window edges. Shop purchases, progress checks and
 * battles all go through SendRequest, whose op value is either an item index or a negative
 * constant. Battle results come back through UpdateModel, which adds score and restarts the
 * cooldown that CountDown reads.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ActivityResourceFightModel : SingletonModelBase<ActivityResourceFightModel>, INewActivity
    {
        /// <summary>
        /// Score for this activity; the ranking list reads it through a lambda, so changes made in
        /// UpdateModel show up in the ranking without rebuilding it.
        /// </summary>
        public int Point;
        public ActivityRankingListData RankingList;
        public ActivityTimeData TimeData;
        /// <summary>
        /// Battle window bounds in seconds since midnight, used by IsInBattle and as time-point
        /// listener triggers.
        /// </summary>
        public int BattleStartSecondOfDay;
        public int BattleEndSecondOfDay;
        public string BattleTime;

        public List<ResourceFightStoreData> Stores;
        public int DirectBattlePrice;

        /// <summary>
        /// Sum of _debuffValueOnce over every store that is Done and held by the player's guild;
        /// rebuilt from zero on each RefreshData.
        /// </summary>
        public int TotalDebuffValue;

        private int _battleCD;
        private int _timeOfLastTimeBattle;

        private int _debuffValueOnce;

        public int BattleScoreForData;
        public int KillScoreForData;

        /// <summary>
        /// Cooldown seconds left, clamped at zero. Example: cooldown 300 with 150 seconds since the
        /// last battle gives 150; with 400 seconds since, -100 is returned as 0.
        /// </summary>
        public int CountDown
        {
            get
            {
                var timePassed = SingletonBase<TimeCenter>.Instance.TimeOfServerDay - _timeOfLastTimeBattle;
                var time = _battleCD - timePassed;
                return time > 0 ? time : 0;
            }
        }

        /// <summary>
        /// On for the whole battle window, otherwise on when any store has its own red dot set.
        /// </summary>
        private bool RedDotGet()
        {
            if (IsInBattle())
            {
                return true;
            }

            for (int i = 0; i < Stores.Count; i++)
            {
                if (Stores[i].RedDot)
                {
                    return true;
                }
            }
            return false;
        }

        public IDot Init(com.garratia.trash.TONewActivitys type, com.garratia.trash.TONewActivityData data, com.garratia.trash.TONewActivityConfig config)
        {
            TimeData = new ActivityTimeData(config);
            var exConfig = config.GetExtension(com.garratia.trash.NewActivity_7_Config.Config);
            var exData = data.GetExtension(com.garratia.trash.NewActivity_7_Data.Data);
            InitStores(exConfig.ShopsList, exData.ShopsList, exData.PurchaseList);
            InitConfig(exConfig);
            Point = exData.Score;
            // The server sends the seconds since the last battle, so the last battle time is rebuilt from it
            // and CountDown keeps counting down locally. Example: now 1000, Cd 300, gives a last
            // battle at 700.
            _timeOfLastTimeBattle = SingletonBase<TimeCenter>.Instance.TimeOfServerDay - exData.Cd;
            // Both listeners only push a ResourceFight change, so RedDotGet is checked again as
            // the window opens and closes.
            SingletonBase<TimeCenter>.Instance.AddTimePointListener(BattleStartSecondOfDay, delegate
            {
                RedDotManager.PushRedDotChanged(NodeViewEnum.ResourceFight);
            });
            SingletonBase<TimeCenter>.Instance.AddTimePointListener(BattleEndSecondOfDay, delegate
            {
                RedDotManager.PushRedDotChanged(NodeViewEnum.ResourceFight);
            });
            return new GeneralDot(RedDotGet);
        }

        private void InitConfig(com.garratia.trash.NewActivity_7_Config exConfig)
        {
            InitRankList(exConfig);
            // Seconds of day are added to DateTime's zero value only to format them as clock
            // times; for example Start 72000 and End 75600 give 20:00 and 21:00.
            var startTime = default(System.DateTime).AddSeconds(exConfig.Start);
            var endTime = default(System.DateTime).AddSeconds(exConfig.End);
            this.BattleStartSecondOfDay = exConfig.Start;
            this.BattleEndSecondOfDay = exConfig.End;
            this.BattleTime = string.Format(TxtConst.Instance.ResourceFightBattleTime,
                startTime.ToString("HH:mm"), endTime.ToString("HH:mm"));
            this._battleCD = exConfig.Cd;
            this.DirectBattlePrice = exConfig.Price;
            this.BattleScoreForData = exConfig.Score;
            this.KillScoreForData = exConfig.KillScore;
            this._debuffValueOnce = exConfig.AtkDebuff;
        }

        /// <summary>
        /// A store's index is its position in the config list, so owned-shop indexes and each
        /// purchase record's Shop and Item must fall inside those lists.
        /// </summary>
        private void InitStores(IList<com.garratia.trash.NewActivity_7_Shop> netStoreConfigs,
            IList<int> alreadyHasStore, IList<com.garratia.trash.NewActivity_7_Purchase> purchasesRecord)
        {
            Stores = new List<ResourceFightStoreData>();
            for (int i = 0; i < netStoreConfigs.Count; i++)
            {
                Stores.Add(new ResourceFightStoreData(i, netStoreConfigs[i]));
            }
            for (int i = 0; i < alreadyHasStore.Count; i++)
            {
                Stores[alreadyHasStore[i]].SetStoreOccupiedByPlayer();
            }
            for (int i = 0; i < purchasesRecord.Count; i++)
            {
                var data = purchasesRecord[i];
                Stores[data.Shop].StoreItems[data.Item].SetPurchaseRecord(data.Times);
            }
        }

        private void InitRankList(com.garratia.trash.NewActivity_7_Config config)
        {
            // The getter lambda makes the ranking read the current Point each time rather than the
            // value at init.
            RankingList = new ActivityRankingListData(com.garratia.trash.TONewActivitys.NEW_ACT_7, () => this.Point, config.RankingRewardsList);
        }

        /// <summary>
        /// Negative op values mark requests that are not purchases, because BuyStoreItem sends the
        /// item index itself as the op.
        /// </summary>
        private const int CheckBossProgressOp = -1;
        public void CheckBossProgress(int shopIndex, UnityAction<ResponseInfo, List<ResourceFightRecordData>> callBack)
        {
            SendRequest(shopIndex, CheckBossProgressOp, delegate(ResponseInfo ri, com.garratia.trash.NewActivity_7_Res msg)
            {
                if (ri.IsSuccess)
                {
                    var data = msg.Progress;
                    var srfds = new List<ResourceFightRecordData>();
                    var bossMaxHp = Stores[shopIndex].BossMaxHp;
                    var bossDefaltTime = string.Empty;
                    // Before today's battle start the offset is -1, so the label uses the previous
                    // day. The date is 1970-01-01 plus EpochDate days plus that offset. Example:
                    // at 08:00 with a 20:00 start, yesterday's MM.dd is shown.
                    var loopStartTimePass = SingletonBase<TimeCenter>.Instance.TimeOfDay < BattleStartSecondOfDay ? -1 : 0;
                    var date = new DateTime(1970, 1, 1);
                    bossDefaltTime = date.AddDays(
                        SingletonBase<TimeCenter>.Instance.EpochDate + loopStartTimePass)
                        .ToString("MM.dd");

                    for (int i = 0; i < data.ProgressCount; i++)
                    {
                        var guild = data.GetProgress(i);
                        // Integer percent of the boss max HP: Hp 2500 of 10000 gives 25, and any
                        // value at or above the max is pinned to 100.
                        var progressPercent = guild.Hp * 100 / bossMaxHp;
                        if (guild.Hp >= bossMaxHp)
                        {
                            progressPercent = 100;
                        }
                        srfds.Add(new ResourceFightRecordData(guild.Guild, progressPercent, guild.Hp, bossDefaltTime));
                    }
                    // Order comes from ResourceFightRecordData's own comparison; ranks are then
                    // numbered from 1 in that order.
                    srfds.Sort();
                    for (int i = 0; i < srfds.Count; i++)
                    {
                        srfds[i].Ranking = i + 1;
                    }
                    // The killer goes only on the top entry, and only when it reached 100.
                    if (srfds.Count > 0 && srfds[0].Progress == 100)
                    {
                        srfds[0].FinalHitPlayer = data.Killer;
                    }
                    callBack.SafeInvoke(ri, srfds);
                }
                else
                {
                    callBack.SafeInvoke(ri, null);
                }
            });
        }

        /// <summary>
        /// Refreshes each store by boss index, so the boss count must not exceed Stores.Count. The
        /// callback runs on both success and failure.
        /// </summary>
        public void RefreshData(UnityAction<ResponseInfo> callback)
        {
            SingletonBase<ActivityManagerModel>.Instance.GetNewActivityEvent(com.garratia.trash.TONewActivitys.NEW_ACT_7, 0,
                delegate(ResponseInfo ri, com.garratia.trash.TONewActivityEvent res)
                {
                    if (ri.IsSuccess)
                    {
                        var exData = res.GetExtension(com.garratia.trash.NewActivity_7_Event.Evt);
                        // Reset before summing. Example: AtkDebuff 5 with two finished stores held
                        // by the guild gives 10.
                        TotalDebuffValue = 0;
                        for (int i = 0; i < exData.BossCount; i++)
                        {
                            Stores[i].RefreshData(exData.GetBoss(i));
                            if (Stores[i].Status == ResourceFightStoreStatus.Done &&
                                Stores[i].DoneData.IsMyGuildHas)
                            {
                                TotalDebuffValue += _debuffValueOnce;
                            }
                        }
                    }
                    callback.SafeInvoke(ri);
                });
        }

        public void BattleBossWithoutCd(int shopIndex, UnityAction<ResponseInfo, com.garratia.trash.TOBattleEvents> callBack)
        {
            // On a diamond shortfall the callback gets an error with event type 0, and no request
            // is sent.
            if (!DiamondItemModel.Create(DirectBattlePrice).CheckIsPlayerHaveThisItem())
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), (BattleEvents)0);
                return;
            }
            SendBattle(true, shopIndex, callBack);
        }

        public void BattleBoss(int shopIndex, UnityAction<ResponseInfo, com.garratia.trash.TOBattleEvents> callBack)
        {
            SendBattle(false, shopIndex, callBack);
        }

        private const int BattleBossOp = -2;
        private const int BattleBossDirectOp = -3;

        private void SendBattle(bool isDirect, int shopIndex, UnityAction<ResponseInfo, com.garratia.trash.TOBattleEvents> callBack)
        {
            SendRequest(shopIndex, isDirect ? BattleBossDirectOp : BattleBossOp,
            delegate (ResponseInfo ri, com.garratia.trash.NewActivity_7_Res msg)
            {
                if (ri.IsSuccess)
                {

                    var shopData = Stores[shopIndex];
                    var bossId = shopData.BossId;
                    var generalData = new BattleDataGeneral(shopIndex, shopData.SceneStyle, SingletonBase<PlayerModel>.Instance.PlayerCorps,
                        BattleTypes.ResourceFight, SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[bossId].Name, bossId);

                    var runtimeData = new BattleResultResourceFight(shopData.BossMaxHp, bossId, isDirect);
                    // UpdateModel is passed as the result handler, so score, diamond cost and
                    // cooldown are applied there; the caller gets the type of the first event.
                    BattleModel.Init(BattleTotalData.Create(BattleTypes.ResourceFight, generalData, runtimeData), true, msg.EventsList, UpdateModel);
                    callBack.SafeInvoke(ri, msg.EventsList[0].Type);
                }
                else
                {
                    callBack.SafeInvoke(ri, (BattleEvents)0);
                }
            });
        }

        private void UpdateModel(BattleTotalData netData)
        {
            var resultData = netData.ResultData as BattleResultResourceFight;
            var exData = resultData.NetDataDone.GetExtension(com.garratia.trash.NewActivity_7_Done.Done);
            resultData.CurrentHurt = exData.Hurt;
            // Negative HP from the server is stored as 0; the final hit is flagged when the
            // returned HP is exactly 0.
            resultData.BossCurrentHp = exData.Hp >= 0 ? exData.Hp : 0;
            resultData.IsFinalHit = exData.Hp == 0;
            // Example: Score 10 and KillScore 50 give 60 for a killing blow and 10 otherwise. The
            // timestamp below then restarts CountDown at the full cooldown.
            Point += BattleScoreForData;
            if (resultData.IsFinalHit)
            {
                Point += KillScoreForData;
            }
            // Direct battles deduct the diamond price locally once the result arrives, matching
            // the check in BattleBossWithoutCd.
            if (resultData.IsDirectBattle)
            {
                SingletonBase<PlayerModel>.Instance
                    .ArticleCost(DiamondItemModel.Create(DirectBattlePrice), "资源对战直接战斗消耗");
            }
            _timeOfLastTimeBattle = SingletonBase<TimeCenter>.Instance.TimeOfServerDay;
        }

        public void BuyStoreItem(int shopIndex, int itemIndex, UnityAction<ResponseInfo> callBack)
        {
            // The price is checked on the client first; on success only the local purchase count
            // changes, via BuyThisForData.
            var cost = Stores[shopIndex].StoreItems[itemIndex].Price;
            if (!cost.CheckIsPlayerHaveThisItem())
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.StnNotEnough, cost.Name)));
                return;
            }
            SendRequest(shopIndex, itemIndex, delegate(ResponseInfo ri, com.garratia.trash.NewActivity_7_Res msg)
            {
                    if (ri.IsSuccess)
                    {
                        Stores[shopIndex].StoreItems[itemIndex].BuyThisForData();
                    }
                callBack.SafeInvoke(ri);
            });
        }

        /// <summary>
        /// Marks the pushed shop as occupied by the player and fires the ResourceFight red dot
        /// change.
        /// </summary>
        public void ReceiveDataPush(com.garratia.trash.NewActivity_7_DataChanged data)
        {
            Stores[data.Shop].SetStoreOccupiedByPlayer();
            SingletonBase<GlobalMessage>.Instance.RedDotChangedNotify.Invoke(NodeViewEnum.ResourceFight);
        }

        private bool IsInBattle()
        {
            var nowSecond = SingletonBase<TimeCenter>.Instance.TimeOfDay;
            return nowSecond >= BattleStartSecondOfDay && nowSecond <= BattleEndSecondOfDay;
        }

        /// <summary>
        /// On failure the callback gets a null message, so callers read msg only when ri.IsSuccess.
        /// </summary>
        private void SendRequest(int shopIndex, int op, UnityAction<ResponseInfo, com.garratia.trash.NewActivity_7_Res> callback)
        {

            var req = com.garratia.trash.NewActivity_7_Req.CreateBuilder();
            req.SetOp(op).SetShop(shopIndex);

            var msg = com.garratia.trash.TONewActivityMsg.CreateBuilder().SetType(com.garratia.trash.TONewActivitys.NEW_ACT_7)
                .SetExtension(com.garratia.trash.NewActivity_7_Req.Msg, req.Build())
                .Build();
            SingletonBase<ActivityManagerModel>.Instance.SendNewActivityOperation(
                msg,
                delegate(ResponseInfo ri, com.garratia.trash.TONewActivityMsg res)
                {
                    if (ri.IsSuccess)
                    {
                        callback.SafeInvoke(ri, res.GetExtension(com.garratia.trash.NewActivity_7_Res.Msg));
                    }
                    else
                    {
                        callback.SafeInvoke(ri, null);
                    }
                });
        }
    }
}
