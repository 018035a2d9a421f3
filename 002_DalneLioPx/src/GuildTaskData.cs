/*
 * Represents one guild task and its rewards. Create unpacks the network bitmask into claimed
 * flags, the base class holds progress and overall completion, and each reward kind gets a
 * GuildTaskRewardData that reads its status back from this task.
 */
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildTaskData : BaseProgressData
    {
        public string Name;
        public GuildTaskRewardData[] Rewards;

        /// <summary>
        /// The task counts as fully claimed only when there are at least 3 flags and none of them
        /// is false.
        /// </summary>
        private GuildTaskData(GuildTaskItem netData, List<bool> gottens) : base(netData.Id, netData.Progress, !gottens.Contains(false) && !(gottens.Count < 3))
        {
            var template = SingletonBase<TemplateCenter>.Instance.GuildTaskDic[netData.Id];
            Name = template.Text;
            NeedProgress = template.Progress;

            // There is one reward per enum value, each cast from its index, so the enum values
            // must run 0, 1, 2 and so on. Flags past the end of the mask count as unclaimed.
            int rewardCount = System.Enum.GetValues(typeof(GuildTaskRewardEnum)).Length;
            Rewards = new GuildTaskRewardData[rewardCount];
            for (int i = 0; i < rewardCount; i++)
            {
                Rewards[i] = new GuildTaskRewardData((GuildTaskRewardEnum)i, template, this, i < gottens.Count && gottens[i]);
            }
        }

        /// <summary>
        /// Shows a red dot while any reward can be claimed.
        /// </summary>
        public override bool RedDot
        {
            get
            {
                for (int i = 0; i < Rewards.Length; i++)
                {
                    if (Rewards[i].GetStatus == GetStatus.GetAble)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public static GuildTaskData Create(GuildTaskItem netData)
        {
            var gottens = DataConvertUtility.IntToBool(netData.Mask);
            return new GuildTaskData(netData, gottens);
        }

        public void RewardGet(GuildTaskRewardEnum rewardType)
        {
            Rewards[(int) rewardType].GetThis();
            bool gotten = true;
            for (int i = 0; i < Rewards.Length; i++)
            {
                if (Rewards[i].GetStatus != GetStatus.Gotten)
                {
                    gotten = false;
                    break;
                }
            }
            // The task becomes fully claimed once every reward reports Gotten after this claim.
            Gotten = gotten;
        } 
    }
}
