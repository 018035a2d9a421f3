/*
 * Models a global-attack event: daily counters for tracked actions, task groups and a score reward
 * track, all built from the activity's extension config and data. Init must run first, because it
 * fills these fields, subscribes to the global data-log event and returns a dot backed by
 * RedDotGet. Each later log event adds to the matching counter. If anything is then claimable, it
 * notifies the TotalStrike red-dot node.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ActivityGlobalAttackModel : SingletonModelBase<ActivityGlobalAttackModel>, INewActivity
    {
        /// <summary>
        /// Running daily totals per action type, seeded from server data and increased by log
        /// events.
        /// </summary>
        public Dictionary<DataLogType, int> DataLogDic;

        public ActivityTimeData TimeData;

        public List<GlobalAttackTaskGroup> TaskGroups;

        public PointRewardData PointReward;

        public int Point;

        public IDot Init(NewActivitys type, NewActivityData data, NewActivityConfig config)
        {
            TimeData = new ActivityTimeData(config);

            var extensionConfig = config.GetExtension(NewActivity_4_Config.Config);
            var extensionData = data.GetExtension(NewActivity_4_Data.Data);

            InitDataLog(extensionData);
            InitTasks(extensionConfig, extensionData);
            InitPointReward(extensionData, extensionConfig);

            SingletonBase<GlobalMessage>.Instance.DataLogEvent.AddListener(UpdateDataLog);

            return new GeneralDot(RedDotGet);
        }

        private void InitPointReward(NewActivity_4_Data extensionData, NewActivity_4_Config extensionConfig)
        {
            Point = extensionData.Score;
            // Point is passed as a lambda, so the reward track reads the current score on each
            // call and not the value it had here.
            PointReward = new PointRewardData(NewActivitys.NEW_ACT_4, () => Point, extensionData.MaskList, extensionConfig.ScoreRewardsList);
        }

        private void InitTasks(NewActivity_4_Config extensionConfig, NewActivity_4_Data extensionData)
        {
            TaskGroups = new List<GlobalAttackTaskGroup>();
            for (int i = 0; i < extensionConfig.TasksCount; i++)
            {
                // Each task group gets its own claimed flags, unpacked from the mask int at the
                // same index.
                var tempGotten = DataConvertUtility.IntToBool(extensionData.GetTaskMask(i));
                TaskGroups.Add(new GlobalAttackTaskGroup(i, extensionConfig.GetTasks(i), tempGotten));
            }
        }

        private void InitDataLog(NewActivity_4_Data data)
        {
            DataLogDic = new Dictionary<DataLogType, int>();
            // Only these ten log types are counted; UpdateDataLog ignores events of any other
            // type.
            DataLogDic.Add(DataLogType.DailyPayNum, data.Diamond);
            DataLogDic.Add(DataLogType.DailyPopcornCost, data.Popcorns);
            DataLogDic.Add(DataLogType.DailyPvpWin, data.PvpWin);
            DataLogDic.Add(DataLogType.DailyChallengeFloorThrough, data.ChallengeFloor);
            DataLogDic.Add(DataLogType.DailyGoldCost, data.Gold);
            DataLogDic.Add(DataLogType.DailyHeroLevelUp, data.LevelUp);
            DataLogDic.Add(DataLogType.DailyHeroQualityUp, data.QualityUp);
            DataLogDic.Add(DataLogType.DailyHollyWoodLevelUp, data.HollywoodLevelUp);
            DataLogDic.Add(DataLogType.DailyEquipLevelUp, data.EquipLevelUp);
            DataLogDic.Add(DataLogType.DailyTechEquipLevel, data.TechEquipLevelUp);
        }

        #region DataLog

        private void UpdateDataLog(DataLogType type, int value)
        {
            if (DataLogDic.ContainsKey(type))
            {
                // Values are added, not set, so each event carries an increment.
                DataLogDic[type] += value;

                // A notice is sent only when the dot is on after the update; nothing is sent when
                // it is off.
                if (RedDotGet())
                {
                    SingletonBase<GlobalMessage>.Instance.RedDotChangedNotify.Invoke(NodeViewEnum.TotalStrike);
                }
            }
        }

        #endregion

        private bool RedDotGet()
        {
            // True if the score track or any task group has something to claim.
            if (PointReward.RedDotGet())
            {
                return true;
            }
            for (int i = 0; i < TaskGroups.Count; i++)
            {
                if (TaskGroups[i].SomethingGetable) return true;
            }
            return false;
        }
    }
}
