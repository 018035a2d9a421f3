/*
 * Client-side model for a timed draw activity with a daily free single draw, diamond-priced single
 * and multi draws, point rewards and a ranking. Init reads prices, scores and ranking tiers from
 * config and builds display strings for rank ranges and help text. It also loads the score and the
 * free flag from player data. FreeDraw, SingleDraw and MultiDraw all end in Draw, which refuses
 * once the activity countdown has ended. After a successful draw it grants rewards, charges
 * diamonds or uses up the free draw, adds score, and refreshes the ranking before calling back.
 */
using System.Collections.Generic;
using System.Text;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ActivityTimeLimitHeroModel : SingletonModelBase<ActivityTimeLimitHeroModel>, INewActivity
    {
        public ActivityRankingListData RankingList;
        public int Point;
        public PointRewardData PointReward;
        public ActivityTimeData TimeData; 
        public List<string> RankRegionInfos;
        public List<List<ItemModel>> RankRegionRewards;
        public int SingleDrawPrice;
        public int MultiDrawPrice;
        public bool IsFree;
        public string HelpInfo;
        public int RewardLimit;
        private int _singleDrawScore;
        private int _multiDrawScore;
        public List<string> RewardSummarys = new List<string>();

        /// <summary>
        /// Seconds left in the current server day: with 82800 seconds elapsed this gives 3600,
        /// since 86400 is one day.
        /// </summary>
        public int FreeCountDown
        {
            get
            {
                return 86400 - TimeCenter.Instance.TimeOfServerDay;
            }
        }

        public void RefreshData(UnityAction<ResponseInfo> callback)
        {
            // Refreshing only pulls the ranking list.
            RankingList.PullRankingList(callback);
        }

        public IDot Init(NewActivitys type, NewActivityData data, NewActivityConfig config)
        {
            var exData = data.GetExtension(NewActivity_9_Data.Data);
            var exConfig = config.GetExtension(NewActivity_9_Config.Config);
            InitConfig(exConfig);
            // The activity window runs from the start date to the config RewardDate, and Draw
            // checks its countdown.
            TimeData = new ActivityTimeData(config.StartDate,exConfig.RewardDate);
            // Both lambdas read Point when they are called, so the Point assigned after
            // construction is still seen.
            RankingList = new ActivityRankingListData(NewActivitys.NEW_ACT_9, () => Point,
                exConfig.RankingRewardsList);
            PointReward = new PointRewardData(NewActivitys.NEW_ACT_9, () => Point, exData.MaskList,
                exConfig.ScoreRewardsList);
            Point = exData.Score;
            IsFree = exData.Free;
            HelpInfo = InitHelpInfo(exConfig.RankingScoresList);
            RewardSummarys = new List<string>(exConfig.InfosList);
            // The red dot shows for claimable point rewards or an unused free draw.
            return new GeneralDot(() => PointReward.RedDotGet() || IsFree);
        }

        /// <summary>
        /// Appends one line per pair after the base help text. One is the last rank of a band and
        /// Two is its value. A band of one rank uses the single format and a wider band uses the
        /// range format. Pairs (1,100), (3,80), (10,50) give rank 1, ranks 2-3 and ranks 4-10.
        /// </summary>
        private string InitHelpInfo(IList<IntPair> points)
        {
            var strBuilder = new StringBuilder();
            strBuilder.Append(SingletonBase<TemplateCenter>.Instance.HelpDic[HelpInfoId.TimeLimitHero].Help);
            var lastPoint = 0;
            for (int i = 0; i < points.Count; i++)
            {
                strBuilder.Append("\n");
                var point = points[i].One;
                if (point == lastPoint + 1)
                {
                    strBuilder.Append(string.Format(TxtConst.Instance.TimeLimitAgentNumerInfoSingle,
                        point, points[i].Two));
                }
                else
                {
                    strBuilder.Append(string.Format(TxtConst.Instance.TimeLimitAgentNumerInfoMulti,
                        lastPoint + 1, point, points[i].Two));
                }
                lastPoint = point;
            }
            return strBuilder.ToString();
        }

        private void InitConfig(NewActivity_9_Config exConfig)
        {
            SingleDrawPrice = exConfig.Price;
            MultiDrawPrice = exConfig.Price10;
            _singleDrawScore = exConfig.Score;
            _multiDrawScore = exConfig.Score10;
            // pre is the first rank of the next band, starting at 1.
            var pre = 1;
            RankRegionInfos = new List<string>();
            RankRegionRewards = new List<List<ItemModel>>();
            for (int i = 0; i < exConfig.RankingRewardsCount; i++)
            {
                var item = exConfig.GetRankingRewards(i);
                RankRegionRewards.Add(item.RewardsList.ArticlesToItemModels());
                // Numbers 1, 3 and 10 produce the labels "1", "2-3" and "4-10", in the same order
                // as RankRegionRewards.
                var info = pre != item.Number ? string.Format("{0}-{1}", pre, item.Number) : pre.ToString();
                RankRegionInfos.Add(info);
                pre = item.Number + 1;
            }
        }

        /// <summary>
        /// There is no diamond check here; Draw decides from IsFree whether this draw is charged.
        /// </summary>
        public void FreeDraw(UnityAction<ResponseInfo, int, List<DrawResult>> callback)
        {
            Draw(false, callback);
        }

        public void SingleDraw(UnityAction<ResponseInfo, int, List<DrawResult>> callback)
        {
            if (!DiamondItemModel.Create(SingleDrawPrice).CheckIsPlayerHaveThisItem())
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), 0, null);
                return;
            }
            Draw(false, callback);
        }

        public void MultiDraw(UnityAction<ResponseInfo, int, List<DrawResult>> callback)
        {
            if (!DiamondItemModel.Create(MultiDrawPrice).CheckIsPlayerHaveThisItem())
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), 0, null);
                return;
            }
            Draw(true, callback);
        }

        private void Draw(bool isMulti, UnityAction<ResponseInfo, int, List<DrawResult>> callback)
        {
            // The local countdown blocks requests once the activity window has ended.
            if (TimeData.Countdown <= 0)
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.ActivityEndTip), 0, null);
                return;
            }
            var reqBuilder = NewActivity_9_Req.CreateBuilder();
            reqBuilder.SetMulti(isMulti);
            var msg = NewActivityMsg.CreateBuilder().
                SetType(NewActivitys.NEW_ACT_9).
                SetExtension(NewActivity_9_Req.Msg, reqBuilder.Build()).
                Build();
            ActivityManagerModel.Instance.SendNewActivityOperation(msg, (ri, res) =>
            {
                if (ri.IsSuccess)
                {
                    var ex = res.GetExtension(NewActivity_9_Res.Msg);
                    var drawResults = new List<DrawResult>();
                    var allReward = new List<ItemModel>();
                    // Every returned item becomes both a display result and part of a single
                    // combined grant.
                    for (int i = 0; i < ex.RewardsCount; i++)
                    {
                        var item = ex.GetRewards(i);
                        var drawResult = DrawResult.GetDrawResult(item);
                        allReward.Add(item);
                        drawResults.Add(drawResult);
                    }
                    PlayerModel.Instance.ArticleGet(allReward, "神秘转盘抽奖");
                    // A single draw with the free flag set uses up the flag instead of diamonds;
                    // every other successful draw is charged its price.
                    if (!isMulti && IsFree)
                    {
                        IsFree = false;
                    }
                    else
                    {
                        var price = !isMulti ? SingleDrawPrice : MultiDrawPrice;
                        PlayerModel.Instance.ArticleCost(DiamondItemModel.Create(price),"限时特工抽奖花费");
                    }
                    // Single and multi draws add their own configured scores, not a multiple of
                    // one.
                    var score = !isMulti ? _singleDrawScore : _multiDrawScore;
                    Point += score;
                    // The callback waits for the ranking refresh, then always reports success
                    // along with the points this draw gained.
                    RefreshData(ri1 =>
                    {
                        callback.SafeInvoke(ResponseInfo.SuccessCreate(), score, drawResults);
                    });
                }
                else
                {
                    callback.SafeInvoke(ri, 0, null);
                }
            });
        }
    }
}
