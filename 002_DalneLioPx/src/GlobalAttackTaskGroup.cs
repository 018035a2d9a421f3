/*
 * Builds one group of grouped-activity steps from server data plus a claimed mask, and answers
 * counting questions over them. It reports how many steps are reached, whether all are claimed and
 * whether any is claimable.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GlobalAttackTaskGroup
    {
        private int _groupIndex;
        public string Info;
        public List<GlobalAttackTaskData> Tasks;

        public GlobalAttackTaskGroup(int index, NewActivity_4_Task netData, List<bool> mask)
        {
            _groupIndex = index;
            Info = TxtConst.Instance.GlobalAttackGroupsInfos[_groupIndex];
            this.Tasks = new List<GlobalAttackTaskData>();
            for (int i = 0; i < netData.RewardsCount; i++)
            {
                // A mask shorter than the reward list counts missing positions as not claimed. For
                // example, mask [true, false] with 3 rewards gives claimed flags true, false,
                // false.
                this.Tasks.Add(new GlobalAttackTaskData(_groupIndex, i, netData.GetRewards(i), i < mask.Count && mask[i]));   
            }
            // Set once here from the number of steps built.
            MaxTaskNum = this.Tasks.Count;
        }

        public int MaxTaskNum;

        public int CurrentDoneTaskNum
        {
            get
            {
                int current = 0;
                for (int i = 0; i < Tasks.Count; i++)
                {
                    // Claimed and claimable steps both count as done.
                    if (Tasks[i].GetStatus == GetStatus.Gotten || Tasks[i].GetStatus == GetStatus.GetAble)
                    {
                        current++;
                    }
                }
                return current;
            }
        }

        public bool AllGotten
        {
            get
            {
                // An empty group reports true.
                for (int i = 0; i < Tasks.Count; i++)
                {
                    if (Tasks[i].GetStatus != GetStatus.Gotten)
                        return false;
                }
                return true;
            }
        }

        public bool SomethingGetable
        {
            get
            {
                for (int i = 0; i < Tasks.Count; i++)
                {
                    if (Tasks[i].GetStatus == GetStatus.GetAble)
                        return true;
                }
                return false;
            }
        }
    }
}
