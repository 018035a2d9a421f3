/*
 * Singleton model for the turntable activity, NEW_ACT_5. Init reads the config and player data
 * extensions to set prices, free draws, reward slots and points, then returns a red dot.
 * RefreshData fetches events using the last marquee stamp, collects marquees and replaces the
 * rare-reward lists. Draw checks the player's diamonds and sends the request. It maps the returned
 * indices onto the current slots, installs the new slots, uses a free draw or charges diamonds,
 * grants the items and adds points.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using System;
using System.Collections.Generic;
using UnityEngine.Events;


namespace DalneLio.Px
{
    using Debug = UnityEngine.Debug;

    public class ActivityTurntableModel : SingletonModelBase<ActivityTurntableModel>, INewActivity
    {

        /// <summary>
        /// These are the current reward slots, indexed by the reward indices the server returns.
        /// </summary>
        public List<ItemModel> TurntableItems;
        public List<ItemModel> RareRewards = new List<ItemModel>();
        public List<int> RareRewardsLastAmount;
        public List<string> Marquees = new List<string>();
        public PointRewardData PointReward;
        public int Point;
        public int LastFreeTimes;
        public int MaxFreeTimes;
        public int SingleDrawPrice;
        public int MultiDrawPrice;
        public ActivityTimeData TimeData;
        /// <summary>
        /// This is sent with each RefreshData request and replaced by the stamp in any marquee the
        /// server returns.
        /// </summary>
        int _mqStamp;
        int _singleDrawScore;

        #region INewActivity实现

        public IDot Init(NewActivitys type, NewActivityData data, NewActivityConfig config)
        {
            TimeData = new ActivityTimeData(config);
            NewActivity_5_Data turntableData = data.GetExtension(NewActivity_5_Data.Data);
            NewActivity_5_Config turntableConfig = config.GetExtension(NewActivity_5_Config.Config);
            MaxFreeTimes = turntableConfig.FreeTimes;
            SingleDrawPrice = ((ItemModel)turntableConfig.Price).Amount;
            // A ten-draw costs exactly ten singles, so a single price of 50 makes a ten-draw 500.
            MultiDrawPrice = SingleDrawPrice * 10;
            PointReward = new PointRewardData(NewActivitys.NEW_ACT_5, () => Point, turntableData.MaskList, turntableConfig.ScoreRewardsList);
            _singleDrawScore = turntableConfig.Score;
            // Free draws left equal the maximum minus the draws used, for example 3 - 1 = 2.
            LastFreeTimes = MaxFreeTimes - turntableData.Times;
            TurntableItems = DataConvertUtility.ArticlesToItemModels(turntableData.RewardsList);
            Point = turntableData.Score;
            return new GeneralDot(RedDotGet);
        }

        public void RefreshData(UnityAction<ResponseInfo> callback)
        {

            SingletonBase<ActivityManagerModel>.Instance.GetNewActivityEvent(NewActivitys.NEW_ACT_5, _mqStamp,
                (ResponseInfo ri, NewActivityEvent res) =>
                {
                    if (ri.IsSuccess)
                    {
                        NewActivity_5_Event e = res.GetExtension(NewActivity_5_Event.Evt);
                        if (e.HasMarquee)
                        {
                            _mqStamp = e.Marquee.MqStamp;
                            for (int i = 0; i < e.Marquee.MarqueeCount; i++)
                            {
                                // Each marquee is inserted at the front, so the last one in a
                                // batch ends up first and new batches come before older ones.
                                Marquees.Insert(0, e.Marquee.GetMarquee(i));
                            }
                        }
                        IList<NewActivity_5_RareReward> experimentWater = res.GetExtension(NewActivity_5_Event.Evt).RareRewardsList;
                        // The two rare-reward lists are rebuilt on each successful refresh and are
                        // kept parallel by index.
                        RareRewards = new List<ItemModel>();
                        RareRewardsLastAmount = new List<int>();
                        for (int i = 0; i < experimentWater.Count; i++)
                        {
                            RareRewards.Add(experimentWater[i].Reward);
                            RareRewardsLastAmount.Add(experimentWater[i].Count);
                        }
                    }
                    callback.SafeInvoke(ri);
                });
        }

        #endregion

        public void Draw(bool isMulti, UnityAction<ResponseInfo, int, int, List<DrawResult>> callback)
        {
            // A ten-draw always costs diamonds; a single draw is free while free draws remain.
            int price = (isMulti ? MultiDrawPrice : (LastFreeTimes > 0 ? 0 : SingleDrawPrice));
            if (!(DiamondItemModel.Create(price).CheckIsPlayerHaveThisItem()))
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), 0, 0, null);
                return;
            }
            NewActivity_5_Req.Builder req = NewActivity_5_Req.CreateBuilder();
            req.SetMulti(isMulti);
            NewActivityMsg msg = NewActivityMsg.CreateBuilder().SetType(NewActivitys.NEW_ACT_5).SetExtension(NewActivity_5_Req.Msg, req.Build()).Build();
            SingletonBase<ActivityManagerModel>.Instance.SendNewActivityOperation(msg,
                (ResponseInfo ri, NewActivityMsg res) =>
                {
                    if (ri.IsSuccess)
                    {
                        NewActivity_5_Res turntableRes = res.GetExtension(NewActivity_5_Res.Msg);
                        List<DrawResult> drawResultList = new List<DrawResult>();
                        List<ItemModel> itemModelList = new List<ItemModel>();
                        for (int i = 0; i < turntableRes.RewardsCount; i++)
                        {
                            // The indices point into the slot list from before this draw, so they
                            // must be read before the slots are replaced below.
                            ItemModel resultItem = TurntableItems[turntableRes.GetRewards(i)];
                            DrawResult dr = DrawResult.GetDrawResult(resultItem);
                            itemModelList.Add(resultItem);
                            drawResultList.Add(dr);
                        }
                        TurntableItems = DataConvertUtility.ArticlesToItemModels(turntableRes.NewRewardsList);
                        // A price of 0 can only come from a free single draw, so it uses up a free
                        // draw instead of charging diamonds.
                        if (price == 0)
                        {
                            LastFreeTimes--;
                        }
                        else
                        {
                            SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(price), "神秘转盘抽奖花费");
                        }


                        SingletonBase<PlayerModel>.Instance.ArticleGet(itemModelList, "神秘转盘抽奖");
                        // For example, with a score of 5 per draw, a ten-draw adds 50 points.
                        int addPoint = (isMulti ? 10 : 1) * _singleDrawScore;
                        Point += addPoint;

                        // Also passes the slot index of the first reward.
                        callback.SafeInvoke(ri, addPoint, turntableRes.GetRewards(0), drawResultList);
                    }
                    else
                    {
                        // On failure, the caller receives zero points, index 0 and no results.
                        callback.SafeInvoke(ri, 0, 0, null);
                    }

                });

        }

        bool RedDotGet()
        {
            // Shows while point rewards are claimable or free draws remain.
            return PointReward.RedDotGet() || LastFreeTimes > 0;
        }
    }
}
