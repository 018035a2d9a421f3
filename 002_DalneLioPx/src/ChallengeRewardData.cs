/*
 * Wraps one challenge reward row with a claimed flag and derives its claim state from the
 * challenge manager's total score. The star threshold is copied from the template's Score. Rewards
 * sort first by that state and then by id. GiveToPlayer marks the reward claimed, then hands its
 * items to the player model.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 挑战奖励数据结构
    /// </summary>
    public class ChallengeRewardData : IComparable<ChallengeRewardData>
    {
        /// <summary>
        /// 挑战奖励id
        /// </summary>
        public int Id;
        /// <summary>
        /// 获取此奖励需要的星星数量
        /// </summary>
        public int Star;
        /// <summary>
        /// 奖励道具列表
        /// </summary>
        public List<ItemModel> Rewards;
        /// <summary>
        /// 是否已领取此奖励
        /// </summary>
        private bool _gotten;

        public ChallengeRewardData(ChallengeRewardTemplate rewardTemplate, bool gotten)
        {
            Id = rewardTemplate.Id;
            Star = rewardTemplate.Score;
            Rewards = rewardTemplate.Reward;
            this._gotten = gotten;
        }

        /// <summary>
        /// 从后台获取的数据是否已经领取 会用到此功能
        /// </summary>
        public bool Gotten
        {
            set {this._gotten = value; }
        }

        /// <summary>
        /// 获取领奖状态
        /// </summary>
        public GetStatus GetStatus
        {
            // Claimed wins over everything else. Otherwise the reward is claimable once TotalScore
            // reaches Star: TotalScore 30 with Star 30 gives GetAble, and with Star 31 gives
            // UnableGet.
            get
            {
                if (this._gotten)
                {
                    return GetStatus.Gotten;
                }
                else if (ChallengeManagerModel.Instance.TotalScore >= Star)
                {
                    return GetStatus.GetAble;
                }
                return GetStatus.UnableGet;
            }
        }

        /// <summary>
        /// 将此奖励给玩家
        /// </summary>
        public void GiveToPlayer()
        {
            // The flag is set before the items are granted, so GetStatus reports Gotten from this
            // point on.
            _gotten = true;
            PlayerModel.Instance.ArticleGet(Rewards,"挑战奖励");
        }

        public int CompareTo(ChallengeRewardData other)
        {
            if (GetStatus != other.GetStatus)
            {
                // Orders by the numeric value of GetStatus, so the enum's order decides which
                // state lists first; ties fall back to ascending Id.
                return (int)GetStatus - (int)other.GetStatus;
            }
            return Id - other.Id;
        }
    }
}
