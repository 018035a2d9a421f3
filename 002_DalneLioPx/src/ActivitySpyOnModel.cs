/*
 * Client-side model for a paid draw activity whose finite pool of info entries is grouped by type.
 * Init reads config first (prices, free-draw limit, per-type pool sizes, rank rewards), then
 * player data (score, free draws used, remaining pool), and returns a red dot. DrawInfo checks the
 * diamond price locally and sends the request. On success it updates score and free draws, and
 * UpdateModel mirrors the server rewards in the remaining pool, refilling the pool once it is
 * empty. ResetInfos refills the pool on demand for a fee, and RefreshData prepends server marquee
 * lines.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ActivitySpyOnModel : SingletonModelBase<ActivitySpyOnModel>, INewActivity
    {
        /// <summary>
        /// Caps a multi draw at ten entries, even when more remain in the pool.
        /// </summary>
        private const int MaxMultiDrawTimes = 10;
        /// <summary>
        /// Marquee stamp from the last event response, sent with the next RefreshData request.
        /// </summary>
        private int _mqStamp;
        /// <summary>
        /// Config extension kept from InitConfig; ResetAllInfo reads the per-type pool sizes from
        /// it.
        /// </summary>
        private NewActivity_1_Config _extensionConfig;
        private int _rankStamp;
        private int _singleDrawScore;
        public List<string> Marquees = new List<string>();
        /// <summary>
        /// Sum of all per-type pool sizes in config, which is the size of a full pool.
        /// </summary>
        public int MaxInfoAmount;
        /// <summary>
        /// Remaining entries per info type; the keys are config list indices cast to SpyOnInfoType.
        /// </summary>
        public Dictionary<SpyOnInfoType, int> InfoLastAmount;
        public Dictionary<SpyOnInfoType, List<ItemModel>> InfoRewards;
        public int LastFreeTimes;
        public int MaxFreeTimes;
        public ActivityRankingListData RankingList;
        public int Point;
        public PointRewardData PointReward;
        public int ResetPrice;
        public int SingleDrawPrice;

        /// <summary>
        /// The price scales with the number of entries a multi draw will open: 4 left at 20 each
        /// costs 80.
        /// </summary>
        public int MultiDrawPrice
        {
            get { return MultiDrawCount*SingleDrawPrice; }
        }

        /// <summary>
        /// The remaining total is clamped to MaxMultiDrawTimes, so 23 left gives 10 and 4 left
        /// gives 4.
        /// </summary>
        public int MultiDrawCount
        {
            get
            {
                var restTimes = CountTotalLastAmount();
                return restTimes <= MaxMultiDrawTimes ? restTimes : MaxMultiDrawTimes;
            }
        }

        public ActivityTimeData TimeData;

        public void RefreshData(UnityAction<ResponseInfo> callback)
        {
            ActivityManagerModel.Instance.GetNewActivityEvent(NewActivitys.NEW_ACT_1, _mqStamp, (ri, res) =>
            {
                if (ri.IsSuccess)
                {
                    var ex = res.GetExtension(NewActivity_1_Event.Evt);
                    if (ex.HasMarquee)
                    {
                        _mqStamp = ex.Marquee.MqStamp;
                        // Each line goes to the front, so a batch A, B, C ends up as C, B, A ahead
                        // of older lines.
                        for (int i = 0; i < ex.Marquee.MarqueeCount; i++)
                        {
                            Marquees.Insert(0, ex.Marquee.GetMarquee(i));
                        }
                    }
                }
                // The callback fires on failure too, and the model is left unchanged in that case.
                callback.SafeInvoke(ri);
            });
        }

        /// <summary>
        /// InitConfig must run before InitData, because InitData needs MaxFreeTimes and the stored
        /// config extension.
        /// </summary>
        public IDot Init(NewActivitys type, NewActivityData data, NewActivityConfig config)
        {
            InitConfig(config);
            InitData(data);
            return new GeneralDot(RedDotGet);
        }

        private void InitData(NewActivityData netData)
        {
            var ex = netData.GetExtension(NewActivity_1_Data.Data);
            Point = ex.Score;
            // Free draws left are the config limit minus draws used, floored at zero: a limit of 3
            // with 5 used gives 0.
            LastFreeTimes = MaxFreeTimes - ex.Times;
            LastFreeTimes = LastFreeTimes >= 0 ? LastFreeTimes : 0;
            InitInfoRewardAbout(ex, _extensionConfig);
            InitPointRewards(ex, _extensionConfig);
        }

        private void InitConfig(NewActivityConfig config)
        {
            _extensionConfig = config.GetExtension(NewActivity_1_Config.Config);
            MaxInfoAmount = 0;
            for (int i = 0; i < _extensionConfig.InfosCount; i++)
            {
                MaxInfoAmount += _extensionConfig.GetInfos(i);
            }
            MaxFreeTimes = _extensionConfig.FreeTimes;
            SingleDrawPrice = ((ItemModel)_extensionConfig.Price).Amount;
            ResetPrice = ((ItemModel)_extensionConfig.ResetPrice).Amount;

            _singleDrawScore = _extensionConfig.Score;
            TimeData = new ActivityTimeData(config);
            InitRankRewards(_extensionConfig);
        }

        private void InitPointRewards(NewActivity_1_Data data, NewActivity_1_Config config)
        {
            PointReward = new PointRewardData(NewActivitys.NEW_ACT_1, () => Point, data.MaskList, config.ScoreRewardsList);
        }

        private void InitRankRewards(NewActivity_1_Config config)
        {
            RankingList = new ActivityRankingListData(NewActivitys.NEW_ACT_1, () => Point, config.RankingRewardsList);
        }

        /// <summary>
        /// Reward lists and remaining counts share one index, so type i maps to entry i of both the
        /// config rewards and the data infos.
        /// </summary>
        private void InitInfoRewardAbout(NewActivity_1_Data data, NewActivity_1_Config config)
        {
            InfoRewards = new Dictionary<SpyOnInfoType, List<ItemModel>>();
            InfoLastAmount = new Dictionary<SpyOnInfoType, int>();
            for (int i = 0; i < config.InfoRewardsCount; i++)
            {
                var infoType = (SpyOnInfoType)i;
                InfoRewards.Add(infoType, config.InfoRewardsList[i].RewardsList.ArticlesToItemModels());
                InfoLastAmount.Add(infoType, data.GetInfos(i));
            }
        }

        public void DrawInfo(bool isMulti, UnityAction<ResponseInfo, int, List<DrawResult>> callback)
        {
            // A single draw costs zero while free draws remain, and the ownership check below
            // still runs with that price.
            var priceItem = GetDrawPrice(isMulti);
            if (!priceItem.CheckIsPlayerHaveThisItem())
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), 0, null);
                return;
            }

            var reqBuilder = NewActivity_1_Req.CreateBuilder();
            reqBuilder.SetMulti(isMulti);

            var msg = NewActivityMsg.CreateBuilder().
                SetType(NewActivitys.NEW_ACT_1).
                SetExtension(NewActivity_1_Req.Msg, reqBuilder.Build()).
                Build();
            ActivityManagerModel.Instance.SendNewActivityOperation(msg, (ri, res) =>
            {
                List<DrawResult> rewards = null;
                if (ri.IsSuccess)
                {
                    // drawTimes is read before UpdateModel lowers the pool, so it matches the
                    // count the price was based on; 10 entries at a score of 5 add 50 points, and
                    // that same 50 goes to the callback.
                    var drawTimes = !isMulti ? 1 : MultiDrawCount;
                    Point += drawTimes * _singleDrawScore;
                    // Only single draws use up a free draw.
                    if (!isMulti && LastFreeTimes > 0)
                    {
                        LastFreeTimes--;
                    }
                    UpdateModel(isMulti, priceItem, ref rewards, res);
                    callback.SafeInvoke(ri, drawTimes * _singleDrawScore, rewards);
                }
                else
                {
                    callback.SafeInvoke(ri, 0, null);
                }
            });
        }

        /// <summary>
        /// Deducts the price and builds the result list, which the caller receives through the ref
        /// parameter. It also applies each server reward to the local pool.
        /// </summary>
        private void UpdateModel
            (bool isMulti, ItemModel priceItem, ref List<DrawResult> rewards, NewActivityMsg res)
        {
            // For a free single draw the price item has an amount of zero.
            PlayerModel.Instance.ArticleCost(priceItem, "开情报");
            rewards = new List<DrawResult>();
            var ex = res.GetExtension(NewActivity_1_Res.Msg);
            for (int i = 0; i < ex.RewardsCount; i++)
            {
                var item = ex.GetRewards(i);
                // Only the first reward of each entry becomes the draw result. The entry's Number
                // is its info type, and that type's remaining count drops by one.
                rewards.Add(DrawResult.GetSpyOnDrawResult((SpyOnInfoType)item.Number, item.RewardsList[0]));
                InfoLastAmount[(SpyOnInfoType)item.Number]--;
                PlayerModel.Instance.ArticleGet(item.GetRewards(0), "情报侦察开情报");
            }
            // An empty pool is refilled locally to the config sizes, so the next draw starts from
            // a full pool.
            if (CountTotalLastAmount() == 0)
            {
                ResetAllInfo();
            }
        }

        /// <summary>
        /// Nested choice: a single draw costs 0 while LastFreeTimes &gt; 0 and SingleDrawPrice
        /// otherwise; a multi draw always costs MultiDrawPrice.
        /// </summary>
        private ItemModel GetDrawPrice(bool isMulti)
        {
            var val = !isMulti ? LastFreeTimes <= 0 ? SingleDrawPrice : 0 : MultiDrawPrice;
            var priceItem = DiamondItemModel.Create(val);
            return priceItem;
        }

        /// <summary>
        /// Checks the fee locally, then asks the server to reset. The fee is deducted and the pool
        /// refilled only if the server reports success.
        /// </summary>
        public void ResetInfos(UnityAction<ResponseInfo> callBack)
        {
            var priceItem = DiamondItemModel.Create(ResetPrice);
            if (!priceItem.CheckIsPlayerHaveThisItem())
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
                return;
            }

            ActivityManagerModel.Instance.NewActivityReset(NewActivitys.NEW_ACT_1, ri =>
            {
                if (ri.IsSuccess)
                {
                    PlayerModel.Instance.ArticleCost(DiamondItemModel.Create(ResetPrice), "重置次元侦查奖池");
                    ResetAllInfo();
                }
                callBack.SafeInvoke(ri);
            });
        }

        private void ResetAllInfo()
        {
            // Indexer assignment sets each type back to its configured size, and adds the key if
            // it is absent.
            for (var i = 0; i < _extensionConfig.InfosCount; i++)
            {
                InfoLastAmount[(SpyOnInfoType)i] = _extensionConfig.InfosList[i];
            }
        }

        /// <summary>
        /// Sum of remaining entries over all types; an empty dictionary gives 0.
        /// </summary>
        public int CountTotalLastAmount()
        {
            var total = 0;
            foreach (var i in InfoLastAmount.Keys)
            {
                total += InfoLastAmount[i];
            }
            return total;
        }

        /// <summary>
        /// The red dot shows when PointReward reports something to claim or when free draws remain.
        /// </summary>
        private bool RedDotGet()
        {
            return PointReward.RedDotGet() || LastFreeTimes > 0;
        }
    }
}
