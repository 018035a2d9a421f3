/*
 * Tracks one attribute of a super weapon. It holds a raw current value clamped between 0 and the
 * maximum for the weapon's current star, plus an optional pending strengthen result. That result
 * is set with SetStrengthenResult and then either kept with HoldStrengthenResult or dropped with
 * CancelStrengthenResult. Maximum and upgrade values are read from the template by the weapon's
 * Star on every access. Displayed values round up to whole numbers, or to four decimals for
 * percent types.
 */
using com.zenvovex.px.protocol.protobuf;
using System;
using UnityEngine;

namespace DalneLio.Px
{
    public class SuperWeaponAttributeData
    {
        private int _id;
        public string Name;
        public PropertyType ValueType;
        public bool HasWaitValue;
        public double RWaitValue;
        private double _rCurrentValue;
        public bool IsPercent;

        private SuperWeaponAttributeTemplate _template;
        private SuperWeaponModel _superWeaponModel;

        /// <summary>
        /// waitValue is kept only when hasWait is true. currentValue is stored in the field
        /// directly, bypassing the clamping setter.
        /// </summary>
        public SuperWeaponAttributeData(int id, SuperWeaponModel swModel, double currentValue = 0, bool hasWait = false, double waitValue = 0)
        {
            _template = SingletonBase<TemplateCenter>.Instance.SuperWeaponAttributeTemplateDic[id];
            _id = id;
            HasWaitValue = hasWait;
            RWaitValue = hasWait ? waitValue : 0;
            _rCurrentValue = currentValue;
            Name = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[_template.Type].Name;
            ValueType = (PropertyType)_template.Type;
            IsPercent = EnumConverter.IsPercentWithPropertyType(ValueType);
            _superWeaponModel = swModel;
        }

        public double MaxValue
        {
            get
            {
                return _template.MaxValueWithStar[_superWeaponModel.Star];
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
                // This is a difference of rounded values. For a non-percent current of 10.2 and a
                // wait of 0.5, it gives ceil(10.7) - ceil(10.2) = 11 - 11 = 0.
                return ConvertValueByIsPercent((RCurrentValue+RWaitValue),IsPercent)-CurrentValue;
            }
        }
        public double RCurrentValue
        {
            get { return _rCurrentValue; }
            // Clamps below 0 to 0 and above MaxValue to MaxValue.
            private set
            {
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
        
        public bool IsReachTarget
        {
            get
            {
                // Compares the rounded current value with the maximum. With a max of 50, a current
                // of 40 gives 80 and counts as reached.
                return CurrentValue / MaxValue * 100 >= 80;
            }
        }
        public double UpgradeMaxValue
        {
            get
            {
                if (!_superWeaponModel.IsUpgradeMax)
                {
                    // Reads the next star's maximum; at the top upgrade it falls back to the
                    // table's last entry.
                    return _template.MaxValueWithStar[_superWeaponModel.Star + 1];
                }
                else
                {
                    return _template.MaxValueWithStar[_template.MaxValueWithStar.Length - 1];
                }
            }
        }
        public double UpgradeRewardValue
        {
            get
            { 
                if (!_superWeaponModel.IsUpgradeMax)
                {
                    return _template.RewardValueWithStar[_superWeaponModel.Star + 1];
                }
                else
                {
                    return _template.RewardValueWithStar[_template.MaxValueWithStar.Length - 1];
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
            // Adding goes through the clamping setter, so any part of the pending value above
            // MaxValue is lost.
            RCurrentValue += RWaitValue;
            RWaitValue = 0;
            HasWaitValue = false;
        }
        public void CancelStrengthenResult()
        {
            RWaitValue = 0;
            HasWaitValue = false;
        }
        public void Upgrade()
        {
            // Clamped against MaxValue for the star at the time of the call.
            RCurrentValue += UpgradeRewardValue;           
        }

        private double ConvertValueByIsPercent(double value, bool isPercent)
        {
            if (isPercent)
            {
                // Rounds up at the fourth decimal, so 0.12341 becomes 0.1235.
                return Math.Ceiling(value * 10000) / 10000;
            }
            else
            {
                return Math.Ceiling(value);
            }
        }
    }
}
