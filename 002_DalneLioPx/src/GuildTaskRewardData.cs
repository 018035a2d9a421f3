/*
 * One reward tier of a guild task. Its items and icon come from the task template by reward index,
 * and a judger chosen by reward type decides whether it can be claimed once the task is done.
 * Status is worked out on each read from the claimed flag, the owning task's status and the
 * judger.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class GuildTaskRewardData
    {
        public GuildTaskRewardEnum RewardType;
        public List<ItemModel> RewardItems;
        public ItemModel RewardIconItem;
        bool _gotten;
        GuildTaskData _taskData;
        IGuildTaskRewardGetableJudger _getableJudger;

        public GuildTaskRewardData(GuildTaskRewardEnum rewardType, GuildTaskTemplate template, GuildTaskData taskData, bool gotten)
        {
            _gotten = gotten;
            _taskData = taskData;
            RewardItems = template.Rewards[(int)rewardType];
            RewardIconItem = template.Icons[(int)rewardType];
            RewardType = rewardType;
            // Each reward type has its own judger; an unknown type throws
            // ArgumentOutOfRangeException.
            switch (rewardType)
            {
                case GuildTaskRewardEnum.BaseReward:
                    _getableJudger = new BaseRewardGetableJudger();
                    break;
                case GuildTaskRewardEnum.LeaderReward:
                    _getableJudger = new LeaderRewardGetableJudger();
                    break;
                case GuildTaskRewardEnum.MonthCardReward:
                    _getableJudger = new MonthCardRewardGetableJudger();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("rewardType", rewardType, null);
            }
        }
        
        public GetStatus GetStatus
        {
            get
            {
                // A claimed reward always reports Gotten. Otherwise the task must be GetAble
                // before the judger is asked.
                if (_gotten)
                {
                    return GetStatus.Gotten;
                }
                bool taskDone = _taskData.GetStatus == GetStatus.GetAble;
                if (!taskDone)
                {
                    return GetStatus.UnableGet;
                }
                return _getableJudger.GetAble ? GetStatus.GetAble : GetStatus.UnableGet;
            }
        }

        public string UnableGetReason
        {
            get
            {
                // Reports the task-not-done error first, and the judger's reason only after that.
                return _taskData.GetStatus != GetStatus.GetAble ? ErrorConst.TaskNotDoneError : _getableJudger.UnableGetReason;
            }
        }

        public void GetThis()
        {
            // Marks the reward claimed and adds its items to the player locally, tagged with the
            // reward type.
            _gotten = true;
            SingletonBase<PlayerModel>.Instance.ArticleGet(RewardItems, "工会任务:" + RewardType);
        }
    }
}
