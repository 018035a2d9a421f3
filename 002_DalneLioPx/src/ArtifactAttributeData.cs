/*
 * Tracks one artifact attribute: its raw current value, kept between zero and a level-based
 * maximum, and a pending strengthen result that can be kept or dropped. Display values round up,
 * to four decimals for percentage types and to whole numbers otherwise.
 */
using System;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px
{
    public class ArtifactAttributeData
    {
        private int _id;
        public string Name;
        public PropertyType ValueType;
        public bool HasWaitValue;
        /// <summary>
        /// 未转换的等待值，可为负数
        /// </summary>
        public double RWaitValue;
        /// <summary>
        /// 未转换的当前值
        /// </summary>
        private double _rCurrentValue;
        /// <summary>
        ///是否为百分比
        /// </summary>
        public bool IsPercent;

        private ArtifactAttributeTemplate _template;

        public ArtifactAttributeData(int id, double currentValue = 0, bool hasWait = false, double waitValue = 0)
        {
            _id = id;
            // _template must be set before RCurrentValue below, because the setter reads MaxValue
            // from it.
            _template = TemplateCenter.Instance.ArtifactAttributeTemplateDic[id];
            HasWaitValue = hasWait;
            RWaitValue = hasWait ? waitValue : 0;
            RCurrentValue = currentValue;
            Name = HeroManagerModel.Instance.heroAttributeTypeTemplateList[_template.Type].Name;
            ValueType = (PropertyType)_template.Type;
            IsPercent = ValueType.IsPercentWithPropertyType();
        }

        public double MaxValue
        {
            get
            {
                // Grows with player level: an initial max of 100 with a delta of 5 at level 11
                // gives 150.
                return _template.InitMaxValue + _template.DeltaMaxValue * (PlayerModel.Instance.Level - 1);
            }
        }

        public double CurrentValue
        {
            get
            {
                return ConvertValueByIsPercent(RCurrentValue, IsPercent);
            }
        }

        public double WaitValue
        {
            get
            {
                // Shown as the difference of two rounded values: a current value of 12.3 and a
                // wait value of 1.5 give 14 minus 13, so 1.
                return ConvertValueByIsPercent(RCurrentValue + RWaitValue, IsPercent) - CurrentValue;
            }
        }

        public double RCurrentValue
        {
            get { return _rCurrentValue; }
            private set
            {
                // Clamps to the range 0 through MaxValue, using MaxValue as computed at the time
                // of assignment.
                if (value < 0)
                {
                    _rCurrentValue = 0;
                }
                else if (value > MaxValue)
                {
                    _rCurrentValue = MaxValue;
                }
                else
                {
                    _rCurrentValue = value;
                }
            }
        }

        public void SetStrengthenResult(double value)
        {
            RWaitValue = value;
            HasWaitValue = true;
        }

        public void HoldStrengthenResult()
        {
            // Goes through the clamping setter, so a negative pending value cannot push the stored
            // value below 0.
            RCurrentValue += RWaitValue;
            RWaitValue = 0;
            HasWaitValue = false;
        }

        public void CancelStrengthenResult()
        {
            RWaitValue = 0;
            HasWaitValue = false;
        }

        /// <summary>
        /// 发送到服务器的保存是百分比，显示应为单精度，计算需要小数
        /// </summary>
        private double ConvertValueByIsPercent(double value, bool isPercent)
        {
            if (isPercent)
            {
                // Rounds up to four decimals: 0.12341 becomes 0.1235.
                return Math.Ceiling(value * 10000) / 10000;
            }
            else
            {
                // Rounds up to a whole number: 12.1 becomes 13.
                return Math.Ceiling(value);
            }
        }
    }
}
