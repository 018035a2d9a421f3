/*
 * Tracks three progress-reward activities, NEW_ACT_10, 11 and 12, in dictionaries keyed by
 * activity type that hold time data, progress and reward state. Init dispatches on type to one
 * setup method per activity. Each setup makes sure the listener and dictionaries exist, stores the
 * server progress, and builds a PointRewardData whose progress getter reads PointDic live. It then
 * returns a red dot bound to that reward's RedDotGet. Diamond-spend events later raise progress in
 * PointDic, so rewards and red dots follow without another init, and the text getters read fixed
 * slots of the activity's template.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 简单进度奖励领取
    /// </summary>
    public class ActivitySimpleProgressRewardModel : SingletonModelBase<ActivitySimpleProgressRewardModel>, INewActivity
    {
        /// <summary>
        /// All three dictionaries use the activity type as key and are created by InitModel, so
        /// they stay null until the first Init.
        /// </summary>
        public Dictionary<com.garratia.trash.TONewActivitys, ActivityTimeData> TimeDataDic;
        public Dictionary<com.garratia.trash.TONewActivitys, PointRewardData> RewardDic;
        /// <summary>
        /// Progress per activity: the server value at init, then raised locally by UpdateDataLog.
        /// </summary>
        public Dictionary<com.garratia.trash.TONewActivitys, int> PointDic;

        private IDot Init10(com.garratia.trash.TONewActivityConfig config, com.garratia.trash.TONewActivityData netData)
        {
            InitModel();
            TimeDataDic.AddOrReplace(config.Type, new ActivityTimeData(config));
            var exConfig = config.GetExtension(com.garratia.trash.NewActivity_10_Config.Config);
            var exData = netData.GetExtension(com.garratia.trash.NewActivity_10_Data.Data);
            PointDic.AddOrReplace(config.Type, exData.Progress);
            // The getter looks up PointDic at call time, so increments from UpdateDataLog reach
            // the reward data without rebuilding it.
            RewardDic[config.Type] = new PointRewardData(com.garratia.trash.TONewActivitys.NEW_ACT_10, () => this.PointDic[com.garratia.trash.TONewActivitys.NEW_ACT_10],
                exData.MaskList, exConfig.RewardsList);
            var tempData = GetActivityTypeInfoTemplate(com.garratia.trash.TONewActivitys.NEW_ACT_10);
            // The red dot type comes from the template whose TypeId matches the activity, and the
            // dot's check is the reward data's RedDotGet.
            return TypeCheckDot.QuickCreateNewActivityTypeRedDot(com.garratia.trash.TONewActivitys.NEW_ACT_10, tempData.RedDotType, RewardDic[com.garratia.trash.TONewActivitys.NEW_ACT_10].RedDotGet);
        }

        private IDot Init11(com.garratia.trash.TONewActivityConfig config, com.garratia.trash.TONewActivityData netData)
        {
            InitModel();
            if (TimeDataDic == null)
            {
                TimeDataDic = new Dictionary<com.garratia.trash.TONewActivitys, ActivityTimeData>();
            }
            if (RewardDic == null)
            {
                RewardDic =
                    new Dictionary<com.garratia.trash.TONewActivitys, PointRewardData>();
            }
            if (PointDic == null)
            {
                PointDic = new Dictionary<com.garratia.trash.TONewActivitys, int>();
            }
            // Same flow as Init10, reading the NEW_ACT_11 config and data extensions.
            TimeDataDic.AddOrReplace(config.Type, new ActivityTimeData(config));
            var exConfig = config.GetExtension(com.garratia.trash.NewActivity_11_Config.Config);
            var exData = netData.GetExtension(com.garratia.trash.NewActivity_11_Data.Data);
            PointDic.AddOrReplace(config.Type, exData.Progress);
            RewardDic[config.Type] = new PointRewardData(com.garratia.trash.TONewActivitys.NEW_ACT_11, () => this.PointDic[com.garratia.trash.TONewActivitys.NEW_ACT_11],
                exData.MaskList, exConfig.RewardsList);
            var tempData = GetActivityTypeInfoTemplate(com.garratia.trash.TONewActivitys.NEW_ACT_11);
            return TypeCheckDot.QuickCreateNewActivityTypeRedDot(com.garratia.trash.TONewActivitys.NEW_ACT_11, tempData.RedDotType, RewardDic[com.garratia.trash.TONewActivitys.NEW_ACT_11].RedDotGet);
        }

        private IDot Init12(com.garratia.trash.TONewActivityConfig config, com.garratia.trash.TONewActivityData netData)
        {
            InitModel();
            if (TimeDataDic == null)
            {
                TimeDataDic = new Dictionary<com.garratia.trash.TONewActivitys, ActivityTimeData>();
            }
            if (RewardDic == null)
            {
                RewardDic =
                    new Dictionary<com.garratia.trash.TONewActivitys, PointRewardData>();
            }
            if (PointDic == null)
            {
                PointDic = new Dictionary<com.garratia.trash.TONewActivitys, int>();
            }
            // Same flow as Init10, reading the NEW_ACT_12 config and data extensions.
            TimeDataDic.AddOrReplace(config.Type, new ActivityTimeData(config));
            var exConfig = config.GetExtension(com.garratia.trash.NewActivity_12_Config.Config);
            var exData = netData.GetExtension(com.garratia.trash.NewActivity_12_Data.Data);
            PointDic.AddOrReplace(config.Type, exData.Progress);
            RewardDic[config.Type] = new PointRewardData(com.garratia.trash.TONewActivitys.NEW_ACT_12, () => this.PointDic[com.garratia.trash.TONewActivitys.NEW_ACT_12],
                exData.MaskList, exConfig.RewardsList);
            var tempData = GetActivityTypeInfoTemplate(com.garratia.trash.TONewActivitys.NEW_ACT_12);
            return TypeCheckDot.QuickCreateNewActivityTypeRedDot(com.garratia.trash.TONewActivitys.NEW_ACT_12, tempData.RedDotType, RewardDic[com.garratia.trash.TONewActivitys.NEW_ACT_12].RedDotGet);
        }

        private NewActivityTypeInfoTemplate GetActivityTypeInfoTemplate(com.garratia.trash.TONewActivitys activitys)
        {
            // Templates are matched by comparing TypeId with the enum's integer value.
            return SingletonBase<TemplateCenter>.Instance.NewActivityTypeInfos.Find(data => data.TypeId == (int) activitys);
        }

        public string GetActivityTitle(com.garratia.trash.TONewActivitys activitys)
        {
            var data = GetActivityTypeInfoTemplate(activitys);
            // TextInfos is read by position: slot 0 is the title, 1 the info text and 2 the reward
            // item text, so a template needs at least three entries.
            return data.TextInfos[0];
        }

        public string GetActivityInfo(com.garratia.trash.TONewActivitys activitys)
        {
            var data = GetActivityTypeInfoTemplate(activitys);
            return data.TextInfos[1];
        }

        public string GetActivityRewardItemInfo(com.garratia.trash.TONewActivitys activitys)
        {
            var data = GetActivityTypeInfoTemplate(activitys);
            return data.TextInfos[2];
        }

        /// <summary>
        /// 每日钻石消费
        /// </summary>
        private void UpdateDataLog(DataLogType type, int value)
        {
            // DiamondCost raises NEW_ACT_10 and NEW_ACT_11 together, while DailyDiamondCost raises
            // only NEW_ACT_12, each only if that activity was initialised. Example: spending 50
            // with 10 at 200 and 11 at 30 leaves 250 and 80.
            if (type == DataLogType.DiamondCost)
            {
                if (PointDic.ContainsKey(com.garratia.trash.TONewActivitys.NEW_ACT_10))
                {
                    PointDic[com.garratia.trash.TONewActivitys.NEW_ACT_10] += value;
                }
                if (PointDic.ContainsKey(com.garratia.trash.TONewActivitys.NEW_ACT_11))
                {
                    PointDic[com.garratia.trash.TONewActivitys.NEW_ACT_11] += value;
                }
            }
            else if (type == DataLogType.DailyDiamondCost && PointDic.ContainsKey(com.garratia.trash.TONewActivitys.NEW_ACT_12))
            {
                PointDic[com.garratia.trash.TONewActivitys.NEW_ACT_12] += value;
            }
            // The Activity red dot is notified for every log event, including types that change no
            // progress.
            SingletonBase<GlobalMessage>.Instance.RedDotChangedNotify.Invoke(NodeViewEnum.Activity);
        }

        private void InitModel()
        {
            // Removing before adding keeps one subscription, since InitModel runs on every Init
            // for any of the three activities.
            SingletonBase<GlobalMessage>.Instance.DataLogEvent.RemoveListener(UpdateDataLog);
            SingletonBase<GlobalMessage>.Instance.DataLogEvent.AddListener(UpdateDataLog);
            if (TimeDataDic == null)
            {
                TimeDataDic = new Dictionary<com.garratia.trash.TONewActivitys, ActivityTimeData>();
            }
            if (RewardDic == null)
            {
                RewardDic =
                    new Dictionary<com.garratia.trash.TONewActivitys, PointRewardData>();
            }
            if (PointDic == null)
            {
                PointDic = new Dictionary<com.garratia.trash.TONewActivitys, int>();
            }
        }

        /// <summary>
        /// Any type other than the three handled ones returns null and leaves the model unchanged.
        /// </summary>
        public IDot Init(com.garratia.trash.TONewActivitys type, com.garratia.trash.TONewActivityData data, com.garratia.trash.TONewActivityConfig config)
        {
            switch (type)
            {
                case com.garratia.trash.TONewActivitys.NEW_ACT_10:
                    return Init10(config, data);
                case com.garratia.trash.TONewActivitys.NEW_ACT_11:
                    return Init11(config, data);
                case com.garratia.trash.TONewActivitys.NEW_ACT_12:
                    return Init12(config, data);
            }
            return null;
        }
    }
}
