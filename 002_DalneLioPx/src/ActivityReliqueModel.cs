/*
 * Runs a relic-exploration activity: free and paid explores, a score with a double-score buff,
 * current buffs, a marquee feed and a ranking list. Init must run first, because it fills the
 * config-derived fields that every other method reads. An explore checks the diamond price locally
 * and sends one request. On success UpdateModel credits rewards, deducts cost, adds score,
 * replaces the buff list and then calls back. RefreshData only pulls new marquee entries and
 * remembers the latest marquee stamp for the next pull.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using System;

namespace DalneLio.Px
{
    public class ActivityReliqueModel : SingletonModelBase<ActivityReliqueModel>, INewActivity
    {
        private NewActivity_6_Config _extensionConfig;

        public List<ReliqueBuffType> CurrentOwnerBuffs;
        public List<Px.Item.ItemModel> TotalBuffs;
        public int CurrentRandomPrice;
        public int LastFreeTimes;
        public int MaxFreeTimes;
        public int Point;
        public ActivityRankingListData RankingList;
        public List<string> Marquees = new List<string>();
        public List<ReliqueData> ReliqueDatas;
        public ActivityTimeData TimeData;
        /// <summary>
        /// Marquee stamp from the last event pull, sent back so the server can return only newer
        /// entries.
        /// </summary>
        private int _mqStamp;

        public void RefreshData(UnityAction<ResponseInfo> callback)
        {
            ActivityManagerModel.Instance.GetNewActivityEvent(NewActivitys.NEW_ACT_6, _mqStamp, (ri, res) =>
            {
                if (ri.IsSuccess)
                {
                    var rRes = res.GetExtension(NewActivity_6_Event.Evt);
                    if (rRes.HasMarquee)
                    {
                        _mqStamp = rRes.Marquee.MqStamp;
                        for (int i = 0; i < rRes.Marquee.MarqueeCount; i++)
                        {
                            // Each entry is inserted at the front, so a batch ends up reversed and
                            // newest-first ahead of older ones.
                            Marquees.Insert(0, rRes.Marquee.GetMarquee(i));
                        }
                    }
                }
                // The callback runs on both success and failure.
                callback.SafeInvoke(ri);
            });
        }

        private bool RedDotGet()
        {
            return LastFreeTimes > 0;
        }

        public IDot Init(NewActivitys type, NewActivityData data, NewActivityConfig config)
        {
            _extensionConfig = config.GetExtension(NewActivity_6_Config.Config);
            TimeData = new ActivityTimeData(config);
            // The init order matters. MaxFreeTimes has to be set before InitDataAbout subtracts
            // used times from it, and ReliqueDatas must exist before any explore uses an index.
            CurrentRandomPrice = ((Px.Item.ItemModel)_extensionConfig.Price).Amount;
            MaxFreeTimes = _extensionConfig.FreeTimes;
            TotalBuffs = new List<Px.Item.ItemModel>();
            TotalBuffs.Add(FakeItemModel.CreateReliqueBuff(ReliqueBuffType.DoubleReward));
            TotalBuffs.Add(FakeItemModel.CreateReliqueBuff(ReliqueBuffType.DoubleScore));
            InitRankList(_extensionConfig);
            InitReliqueData(_extensionConfig);
            InitDataAbout(data.GetExtension(NewActivity_6_Data.Data));
            return new GeneralDot(RedDotGet, null);
        }

        private void InitReliqueData(NewActivity_6_Config config)
        {
            ReliqueDatas = new List<ReliqueData>();
            // Always creates exactly four relics, indexed 0 to 3. Each price entry is matched to
            // one of them by Id, so a price Id outside 0 to 3 makes Find return null.
            for (int i = 0; i < 4; i++)
            {
                ReliqueDatas.Add(new ReliqueData(i, config.GetRewards(i)));
            }
            for (int i = 0; i < config.PricesCount; i++)
            {
                var idx = i;
                var reliqueData = ReliqueDatas.Find(target => target.Index == config.GetPrices(idx).Id);
                reliqueData.DirectPrice = ((Px.Item.ItemModel)config.GetPrices(idx).Price).Amount;
            }
        }

        private void InitDataAbout(NewActivity_6_Data netData)
        {
            LastFreeTimes = MaxFreeTimes - netData.Times;
            // The count is clamped at zero. With MaxFreeTimes 3 and 5 used times, 3 - 5 = -2
            // becomes 0.
            LastFreeTimes = LastFreeTimes >= 0 ? LastFreeTimes : 0;
            Point = netData.Score;
            CurrentOwnerBuffs = new List<ReliqueBuffType>();
            List<bool> eventBoolList = netData.Events.IntToBool();
            for (int i = 0; i < eventBoolList.Count; i++)
            {
                if (eventBoolList[i] == true)
                {
                    // Each true entry at position i is cast to NewActivity_6_Events and mapped to
                    // its buff type.
                    ReliqueBuffType curType = ((NewActivity_6_Events)i).Activity6Type2ReliqueBuffType();
                    CurrentOwnerBuffs.Add(curType);
                }
            }
        }

        private void InitRankList(NewActivity_6_Config config)
        {
            RankingList = new ActivityRankingListData(NewActivitys.NEW_ACT_6, () => Point, config.RankingRewardsList);
        }

        public void RandomExplore(UnityAction<ResponseInfo, int, List<Px.Item.ItemModel>, List<Px.Item.ItemModel>> callBack)
        {
            // An index of -1 marks a random explore. The server then picks the relic, and its Id
            // comes back in the response.
            SendExplore(-1, callBack);
        }

        public void DirectExplore(int reliqueIndex, UnityAction<ResponseInfo,
            int, List<Px.Item.ItemModel>, List<Px.Item.ItemModel>> callBack)
        {
            SendExplore(reliqueIndex, callBack);
        }

        private void SendExplore(int reliqueIndex, UnityAction<ResponseInfo, int, List<Px.Item.ItemModel>, List<Px.Item.ItemModel>> callback)
        {
            // If the player lacks the diamonds, the request is never sent. The callback gets a
            // client-side DiamondNotEnough error, 0 and null lists, and the state is left
            // unchanged.
            if (DiamondItemModel.Create(GetExplorePrice(reliqueIndex)).CheckIsPlayerHaveThisItem() == false)
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), 0, null, null);
                return;
            }
            var msg = BuildNewActivity6Req(reliqueIndex);
            ActivityManagerModel.Instance.SendNewActivityOperation(msg, (ResponseInfo ri, NewActivityMsg res) =>
            {
                // On failure the callback is invoked with no results.
                if (ri.IsSuccess)
                {
                    UpdateModel(reliqueIndex, callback, res, ri);
                }
                else
                {
                    callback.SafeInvoke(ri, reliqueIndex, null, null);
                }
            });
        }

        private void UpdateModel(int reliqueIndex, UnityAction<ResponseInfo, int, List<Px.Item.ItemModel>, List<Px.Item.ItemModel>> callback, NewActivityMsg res, ResponseInfo ri)
        {
            NewActivity_6_Res curRes = res.GetExtension(NewActivity_6_Res.Msg);
            List<Px.Item.ItemModel> rewardItemList = curRes.RewardsList.ArticlesToItemModels();
            if (curRes.HasGold)
            {
                rewardItemList.Add(GoldItemModel.CreateGold(curRes.Gold));
            }
            PlayerModel.Instance.ArticleGet(rewardItemList, "遗迹探索获得");
            // The double-score check runs before HandlerBuff replaces CurrentOwnerBuffs. That way
            // the score uses the buffs held before this explore, not the ones it grants.
            HandlerCostAndPoint(ref reliqueIndex, CheckIsCurrentHasDoubleScore(), curRes);
            List<Px.Item.ItemModel> eventList = HandlerBuff(curRes);
            // reliqueIndex was passed by ref, so for a random explore the callback receives the
            // relic the server chose instead of -1.
            callback.SafeInvoke(ri, reliqueIndex, rewardItemList, eventList);
        }

        private bool CheckIsCurrentHasDoubleScore()
        {
            bool hasDoubleScore = false;
            for (int i = 0; i < CurrentOwnerBuffs.Count; i++)
            {
                if (CurrentOwnerBuffs[i] == ReliqueBuffType.DoubleScore)
                {
                    hasDoubleScore = true;
                }
            }
            return hasDoubleScore;
        }

        /// <summary>
        /// A random explore uses a free time if one remains, otherwise it deducts
        /// CurrentRandomPrice. It then takes the server's relic Id. A direct explore deducts that
        /// relic's DirectPrice and also counts that price as score. Example: DirectPrice 50 and
        /// ScoreForData 10 with double score give (50 + 10) * 2 = 120 points. A random explore of
        /// the same relic gives 10, or 20 with double score.
        /// </summary>
        private void HandlerCostAndPoint(ref int reliqueIndex, bool isCurrentDouble, NewActivity_6_Res n6Res)
        {
            int formatCost = 0;
            if (reliqueIndex < 0)
            {
                if (LastFreeTimes > 0)
                {
                    LastFreeTimes--;
                }
                else
                {
                    PlayerModel.Instance.ArticleCost(new List<Px.Item.ItemModel>() { DiamondItemModel.Create(CurrentRandomPrice) }, "遗迹探索花费");
                }
                reliqueIndex = n6Res.Id;
            }
            else
            {
                formatCost += ReliqueDatas[reliqueIndex].DirectPrice;
                PlayerModel.Instance.ArticleCost(new List<Px.Item.ItemModel>() { DiamondItemModel.Create(ReliqueDatas[reliqueIndex].DirectPrice) }, "遗迹探索花费");
            }
            formatCost += (ReliqueDatas[reliqueIndex].ScoreForData);
            Point += isCurrentDouble == false ? formatCost : (formatCost * 2);
        }

        private List<Px.Item.ItemModel> HandlerBuff(NewActivity_6_Res n6Res)
        {
            // The buff list is replaced, not merged: only the buffs in this response remain.
            CurrentOwnerBuffs = new List<ReliqueBuffType>();
            List<Px.Item.ItemModel> bufItemList = new List<Px.Item.ItemModel>();
            List<bool> eventBoolList = n6Res.Events.IntToBool();
            for (int i = 0; i < eventBoolList.Count; i++)
            {
                if (eventBoolList[i] == true)
                {
                    ReliqueBuffType curType = ((NewActivity_6_Events)i).Activity6Type2ReliqueBuffType();
                    switch (curType)
                    {
                        // Gold and Nothing are shown to the player but are not kept as owned
                        // buffs.
                        case ReliqueBuffType.Gold:
                        case ReliqueBuffType.Nothing:
                            break;
                        default:
                            CurrentOwnerBuffs.Add(curType);
                            break;
                    }
                    bufItemList.Add(FakeItemModel.CreateReliqueBuff(curType));
                }
            }

            // With no event bits set, a single Nothing item is returned, so the result list is
            // never empty.
            if (bufItemList.Count == 0) bufItemList.Add(FakeItemModel.CreateReliqueBuff(ReliqueBuffType.Nothing));

            return bufItemList;
        }

        private static NewActivityMsg BuildNewActivity6Req(int reliqueIndex)
        {
            var req = NewActivity_6_Req.CreateBuilder();
            req.SetId(reliqueIndex);
            var msg = NewActivityMsg.CreateBuilder().SetType(NewActivitys.NEW_ACT_6)
                .SetExtension(NewActivity_6_Req.Msg, req.Build()).Build();
            return msg;
        }

        private int GetExplorePrice(int reliqueIndex)
        {
            int price = 0;
            if (reliqueIndex < 0)
            {
                // A random explore is free while free times remain. A direct explore always costs
                // the relic's DirectPrice.
                price = LastFreeTimes > 0 ? 0 : CurrentRandomPrice;
            }
            else
            {
                price = ReliqueDatas[reliqueIndex].DirectPrice;
            }
            return price;
        }
    }
}
