/*
 * Holds one pay-ranking activity: score, ranking list, score-tier rewards and schedule, all built
 * in Init from the server data and config. The ranking and reward objects read Point through
 * lambdas, so they always see its latest value. Pay pushes raise Point and ask for a red-dot
 * refresh.
 */
using UnityEngine;
using UnityEngine.Events;

using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ActivityPayGoldRankingModel : SingletonModelBase<ActivityPayGoldRankingModel>, INewActivity,IPushRecevier
    {
        public ActivityRankingListData RankingList;
        public int Point;
        public PointRewardData PointReward;
        public ActivityTimeData TimeData;
        public string HelpInfo = string.Empty;

        public void RefreshData(UnityAction<ResponseInfo> callback)
        {
            RankingList.PullRankingList(callback);
        }

        public IDot Init(com.garratia.trash.TONewActivitys type, com.garratia.trash.TONewActivityData data, com.garratia.trash.TONewActivityConfig config)
        {
            var netData8 = data.GetExtension(com.garratia.trash.NewActivity_8_Data.Data);
            var nConfig8 = config.GetExtension(com.garratia.trash.NewActivity_8_Config.Config);
            TimeData = new ActivityTimeData(config.StartDate, nConfig8.RewardDate);
            // The () => Point lambdas read the field at call time, so setting Point after these
            // constructors still reaches them.
            RankingList = new ActivityRankingListData(com.garratia.trash.TONewActivitys.NEW_ACT_8, () => Point, nConfig8.RankingRewardsList);
            PointReward = new PointRewardData(com.garratia.trash.TONewActivitys.NEW_ACT_8, ()=>Point, netData8.MaskList, nConfig8.ScoreRewardsList);
            Point = netData8.Score;
            // The red dot shows whenever PointReward.RedDotGet reports something to claim.
            return new GeneralDot(PointReward.RedDotGet, null);
        }

        public void ReceviePush(com.garratia.trash.TOMessage msg)
        {
            var payNotice = msg.GetExtension(com.garratia.trash.TOPayNotice.Msg);
            // Money from each pay notice is added to the local score; there is no server round
            // trip.
            Point += payNotice.Money;
            GlobalMessage.Instance.RedDotChangedNotify.Invoke(NodeViewEnum.RechargeRanking);
        }
    }
}
