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
        /// All three dictionaries are keyed by activity type. Each Init adds or replaces only its
        /// own entry.
        /// </summary>
        public Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, ActivityTimeData> TimeDataDic;
        public Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, PointRewardData> RewardDic;
        public Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, int> PointDic;

        private IDot Init10(com.zenvovex.px.protocol.protobuf.NewActivityConfig config, com.zenvovex.px.protocol.protobuf.NewActivityData netData)
        {
            InitModel();
            TimeDataDic.AddOrReplace(config.Type, new ActivityTimeData(config));
            var exConfig = config.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivity_10_Config.Config);
            var exData = netData.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivity_10_Data.Data);
            PointDic.AddOrReplace(config.Type, exData.Progress);
            // The progress getter reads PointDic on each call, so increments from UpdateDataLog
            // show up in rewards and dots without rebuilding.
            RewardDic[config.Type] = new PointRewardData(com.zenvovex.px.protocol.protobuf.NewActivitys.SimpleProgressRewards, () => this.PointDic[com.zenvovex.px.protocol.protobuf.NewActivitys.SimpleProgressRewards],
                exData.MaskList, exConfig.RewardsList);
            var tempData = GetActivityTypeInfoTemplate(com.zenvovex.px.protocol.protobuf.NewActivitys.SimpleProgressRewards);
            return TypeCheckDot.QuickCreateNewActivityTypeRedDot(com.zenvovex.px.protocol.protobuf.NewActivitys.SimpleProgressRewards, tempData.RedDotType, RewardDic[com.zenvovex.px.protocol.protobuf.NewActivitys.SimpleProgressRewards].RedDotGet);
        }

        private IDot Init11(com.zenvovex.px.protocol.protobuf.NewActivityConfig config, com.zenvovex.px.protocol.protobuf.NewActivityData netData)
        {
            InitModel();
            // These null checks repeat what InitModel has already done.
            if (TimeDataDic == null)
            {
                TimeDataDic = new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, ActivityTimeData>();
            }
            if (RewardDic == null)
            {
                RewardDic =
                    new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, PointRewardData>();
            }
            if (PointDic == null)
            {
                PointDic = new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, int>();
            }
            TimeDataDic.AddOrReplace(config.Type, new ActivityTimeData(config));
            var exConfig = config.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivity_11_Config.Config);
            var exData = netData.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivity_11_Data.Data);
            PointDic.AddOrReplace(config.Type, exData.Progress);
            RewardDic[config.Type] = new PointRewardData(com.zenvovex.px.protocol.protobuf.NewActivitys.EquipComposePow, () => this.PointDic[com.zenvovex.px.protocol.protobuf.NewActivitys.EquipComposePow],
                exData.MaskList, exConfig.RewardsList);
            var tempData = GetActivityTypeInfoTemplate(com.zenvovex.px.protocol.protobuf.NewActivitys.EquipComposePow);
            return TypeCheckDot.QuickCreateNewActivityTypeRedDot(com.zenvovex.px.protocol.protobuf.NewActivitys.EquipComposePow, tempData.RedDotType, RewardDic[com.zenvovex.px.protocol.protobuf.NewActivitys.EquipComposePow].RedDotGet);
        }

        private IDot Init12(com.zenvovex.px.protocol.protobuf.NewActivityConfig config, com.zenvovex.px.protocol.protobuf.NewActivityData netData)
        {
            InitModel();
            if (TimeDataDic == null)
            {
                TimeDataDic = new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, ActivityTimeData>();
            }
            if (RewardDic == null)
            {
                RewardDic =
                    new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, PointRewardData>();
            }
            if (PointDic == null)
            {
                PointDic = new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, int>();
            }
            TimeDataDic.AddOrReplace(config.Type, new ActivityTimeData(config));
            var exConfig = config.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivity_12_Config.Config);
            var exData = netData.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivity_12_Data.Data);
            PointDic.AddOrReplace(config.Type, exData.Progress);
            RewardDic[config.Type] = new PointRewardData(com.zenvovex.px.protocol.protobuf.NewActivitys.DailyDiamondCostReward, () => this.PointDic[com.zenvovex.px.protocol.protobuf.NewActivitys.DailyDiamondCostReward],
                exData.MaskList, exConfig.RewardsList);
            var tempData = GetActivityTypeInfoTemplate(com.zenvovex.px.protocol.protobuf.NewActivitys.DailyDiamondCostReward);
            return TypeCheckDot.QuickCreateNewActivityTypeRedDot(com.zenvovex.px.protocol.protobuf.NewActivitys.DailyDiamondCostReward, tempData.RedDotType, RewardDic[com.zenvovex.px.protocol.protobuf.NewActivitys.DailyDiamondCostReward].RedDotGet);
        }

        /// <summary>
        /// Returns null when no template matches the type. Callers then read fields from it without
        /// a check.
        /// </summary>
        private NewActivityTypeInfoTemplate GetActivityTypeInfoTemplate(com.zenvovex.px.protocol.protobuf.NewActivitys activitys)
        {
            return SingletonBase<TemplateCenter>.Instance.NewActivityTypeInfos.Find(data => data.TypeId == (int) activitys);
        }

        /// <summary>
        /// TextInfos holds three parts: 0 is the title, 1 the description, 2 the reward item text.
        /// </summary>
        public string GetActivityTitle(com.zenvovex.px.protocol.protobuf.NewActivitys activitys)
        {
            var data = GetActivityTypeInfoTemplate(activitys);
            return data.TextInfos[0];
        }

        public string GetActivityInfo(com.zenvovex.px.protocol.protobuf.NewActivitys activitys)
        {
            var data = GetActivityTypeInfoTemplate(activitys);
            return data.TextInfos[1];
        }

        public string GetActivityRewardItemInfo(com.zenvovex.px.protocol.protobuf.NewActivitys activitys)
        {
            var data = GetActivityTypeInfoTemplate(activitys);
            return data.TextInfos[2];
        }

        /// <summary>
        /// 每日钻石消费
        /// </summary>
        private void UpdateDataLog(DataLogType type, int value)
        {
            if (type == DataLogType.DiamondCost)
            {
                if (PointDic.ContainsKey(com.zenvovex.px.protocol.protobuf.NewActivitys.SimpleProgressRewards))
                {
                    PointDic[com.zenvovex.px.protocol.protobuf.NewActivitys.SimpleProgressRewards] += value;
                }
                if (PointDic.ContainsKey(com.zenvovex.px.protocol.protobuf.NewActivitys.EquipComposePow))
                {
                    PointDic[com.zenvovex.px.protocol.protobuf.NewActivitys.EquipComposePow] += value;
                }
            }
            else if (type == DataLogType.DailyDiamondCost && PointDic.ContainsKey(com.zenvovex.px.protocol.protobuf.NewActivitys.DailyDiamondCostReward))
            {
                PointDic[com.zenvovex.px.protocol.protobuf.NewActivitys.DailyDiamondCostReward] += value;
            }
            // The dot refresh fires for every data log type, even ones that changed nothing.
            SingletonBase<GlobalMessage>.Instance.RedDotChangedNotify.Invoke(NodeViewEnum.Activity);
        }

        private void InitModel()
        {
            // Removing before adding keeps a single subscription, since every Init call comes
            // through here.
            SingletonBase<GlobalMessage>.Instance.DataLogEvent.RemoveListener(UpdateDataLog);
            SingletonBase<GlobalMessage>.Instance.DataLogEvent.AddListener(UpdateDataLog);
            if (TimeDataDic == null)
            {
                TimeDataDic = new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, ActivityTimeData>();
            }
            if (RewardDic == null)
            {
                RewardDic =
                    new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, PointRewardData>();
            }
            if (PointDic == null)
            {
                PointDic = new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, int>();
            }
        }

        /// <summary>
        /// Builds the model for one activity type. Types this model does not handle return null and
        /// get no dot.
        /// </summary>
        public IDot Init(com.zenvovex.px.protocol.protobuf.NewActivitys type, com.zenvovex.px.protocol.protobuf.NewActivityData data, com.zenvovex.px.protocol.protobuf.NewActivityConfig config)
        {
            switch (type)
            {
                case com.zenvovex.px.protocol.protobuf.NewActivitys.SimpleProgressRewards:
                    return Init10(config, data);
                case com.zenvovex.px.protocol.protobuf.NewActivitys.EquipComposePow:
                    return Init11(config, data);
                case com.zenvovex.px.protocol.protobuf.NewActivitys.DailyDiamondCostReward:
                    return Init12(config, data);
            }
            return null;
        }
    }
}
