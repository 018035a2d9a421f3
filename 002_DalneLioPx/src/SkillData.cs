/*
 * Models a hero's skills at a given level. BaseSkillData keeps the level, the display data and the
 * upgrade cost from SkillCostDic, scaled by the hero's rarity factor. Each subclass turns its
 * template's base and per-level values into a total effect. Skills 2, 4 and 5 pass that total to
 * SkillDataHandler, which applies it to a clone of the hero's attributes and returns only the
 * change. Skill 3 fills numeric placeholders in its description text instead, and SkillKnockout
 * builds formatted damage, debuff and heal lines.
 */
using System;
using System.Text.RegularExpressions;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class BaseSkillData
    {
        public SkillIndexEuum Index;

        public int SkillId;
        private double _rareFactor;
        public int Level;
        public string Name;
        public string Icon;
        public int LevelMax;

        public BaseSkillData(SkillIndexEuum index, int heroId, int skillId, int level, string name,
            string info, string icon)
        {
            Index = index;
            SkillId = skillId;
            // The rarity factor is read once, here. A hero id that HeroManagerModel cannot resolve
            // makes construction fail.
            _rareFactor = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId).RareFactor;
            Level = level;
            Name = name;
            // Info is virtual, so this assignment runs the subclass setter; Skill3Data's setter
            // discards the value and rebuilds the text from its template.
            Info = info;
            Icon = icon;
            // SkillCostDic is indexed by level from 1 up to this count, so LevelMax relies on the
            // keys being contiguous and starting at 1.
            LevelMax = SingletonBase<TemplateCenter>.Instance.SkillCostDic.Count;
        }

        public virtual string Info
        {
            get;
            set;
        }

        /// <summary>
        /// 升级所需花费
        /// </summary>
        public int NextLevelCost
        {
            get
            {
                // Example: Level 3, LevelMax 10, a level-4 cost of 200 and a rarity factor of 1.5
                // give 300. At Level 10 the level-10 cost is charged again.
                int skillCost = Level + 1 <= LevelMax
                    ? SingletonBase<TemplateCenter>.Instance.SkillCostDic[Level + 1].SkillCosts[ (int) Index]
                    : SingletonBase<TemplateCenter>.Instance.SkillCostDic[LevelMax].SkillCosts[ (int) Index];
                // The scaled cost is truncated toward zero by the int cast.
                return (int)(skillCost*_rareFactor);
            }
        }

        /// <summary>
        /// Sums the costs of levels Level+1 through targetLevel, scaling and truncating each one
        /// separately. It stops at LevelMax and returns 0 when targetLevel &lt;= Level. Example:
        /// Level 2 with target 4 adds the costs of levels 3 and 4.
        /// </summary>
        public int LevelUpCost(int targetLevel)
        {
            int skillCost = 0;
            for (int i = Level; i < targetLevel; i++)
            {
                if (i + 1 > LevelMax)
                {
                    break;
                }
                skillCost += (int)(SingletonBase<TemplateCenter>.Instance.SkillCostDic[i+1].SkillCosts[(int)Index] * _rareFactor);
            }
            return skillCost;
        }

        /// <summary>
        /// Adds times to Level as given; only the cost methods look at LevelMax.
        /// </summary>
        public virtual void LevelUp(int times = 1)
        {
            Level += times;
        }

        public override string ToString()
        {
            return Info;
        }

        /// <summary>
        /// The base returns null, meaning no attribute effect; the subclasses for skills 2, 4 and 5
        /// override it.
        /// </summary>
        public virtual AttributeData HandlerAttributeData(AttributeData data)
        {
            return null;
        }
    }

    public class Skill2Data : BaseSkillData
    {
        private float initValue;

        private float deltaValue;

        public PropertyType EffectAttributeType;

        public Skill2Data(int heroId, int leve, Skill2Template t)
            : base(SkillIndexEuum.Skill2, heroId, t.Id, leve, t.Name,
                t.Info, t.Icon)
        {
            initValue = (float) t.Percent;
            deltaValue = (float) t.Delta;
            // The template's Type integer is cast to PropertyType, which selects the attribute the
            // handler changes.
            EffectAttributeType = (PropertyType) t.Type;
        }

        /// <summary>
        /// 计算总效果数值
        /// </summary>
        public float TotalValue
        {
            get
            {
                // Levels 0 and 1 both give the base value, and each further level adds one delta.
                // Example: base 0.1, delta 0.02 and Level 3 give 0.14.
                if (Level > 0)
                {
                    return initValue + deltaValue*(Level-1);
                }
                return initValue;
            }
        }

        public override string ToString()
        {
            // The fraction is shown as a percentage with one decimal, so 0.14 prints 14.0%.
            return Info.Replace("{value}", String.Format("{0:f1}%", TotalValue*100));
        }

        public override AttributeData HandlerAttributeData(AttributeData data)
        {
            return SkillDataHandler.Handler(data, EffectAttributeType, TotalValue);
        }
    }

    public class Skill3Data : BaseSkillData
    {
        private Skill3Template _skill3Template;

        private int value;

        private int valueDelta;

        private double percent;

        private double percentDelta;

        private double percent2;

        private double percent2Delta;

        private double percent3;

        private double percent3Delta;

        /// <summary>
        /// Copied from the template unchanged and not scaled by level.
        /// </summary>
        public int round;

        public Skill3Data(int heroId, int level, Skill3Template t)
            : base(SkillIndexEuum.Skill3, heroId, t.Id, level, t.Name, t.Info, t.Icon)
        {
            _skill3Template = t;
            value = t.Value;
            valueDelta = t.Valuedelta;
            percent = t.Percent;
            percentDelta = t.Percentdelta;
            percent2 = t.Percent2;
            percent2Delta = t.Percent2delta;
            percent3 = t.Percent3;
            percent3Delta = t.Percent3delta;
            round = t.Round;
        }

        /// <summary>
        /// 计算总效果数值
        /// </summary>
        public int TotalValue
        {
            // These totals add one delta per level, so Level 0 gives the base value, unlike the
            // text placeholders that grow by Level-1.
            get { return value + valueDelta*Level; }
        }

        public double TotalPercent
        {
            get { return percent + percentDelta*Level; }
        }

        public double TotalPercent2
        {
            get { return percent2 + percent2Delta*Level; }
        }

        public double TotalPercent3
        {
            get { return percent3 + percent3Delta*Level; }
        }

        public override string Info
        {
            get
            {
                // Matches placeholders such as {v1:10+2} or {v1:10+2%}: a v and a digit, a base
                // number, a plus sign, a per-level step and optional percent signs. A new Regex is
                // built on each read.
                Regex matchReg = new Regex(@"\{v[0-9]:[0-9]+\+[0-9\.]+%*\}");
                return matchReg.Replace(_skill3Template.Info, SkillInfoMatchReplaceMethod);
            }
            // The setter ignores its value, so the text always comes from the template.
            set { }
        }

        public string Info2
        {
            get
            {
                // Works like Info, but for placeholders without the v prefix, such as {10+2}.
                Regex matchReg = new Regex(@"\{[0-9]+\+[0-9\.]+%*\}");
                return matchReg.Replace(_skill3Template.Info2, SkillInfoMatchReplaceMethod);
            }
        }

        public String SkillInfoMatchReplaceMethod(Match m)
        {
            string innerPatten = @"[0-9]+\+[0-9\.]+";
            Regex innerReg = new Regex(innerPatten);
            // Takes the first base+step pair. For {v1:10+2} the digit after v is skipped because
            // no plus sign follows it.
            string value = innerReg.Match(m.Value).Value;
            string[] k = value.Split('+');
            double result = 0;
            // Growth is Level-1, floored at 0. Example: {v1:10+2} at Level 3 gives 10 + 2*2 = 14.
            int grow = Level - 1 >= 0 ? Level - 1 : 0;
            result = double.Parse(k[0]) + double.Parse(k[1])*grow;
            // Percent placeholders print up to two decimals without a leading zero, so 0.5 prints
            // .5%. The others print the truncated integer.
            if (m.Value.Contains("%"))
                return String.Format("{0:.##}%", result);
            else
                return String.Format("{0:d}", (int)result);
        }
    }

    public class Skill4Data : BaseSkillData
    {
        private float hurtAdd;
        private float hurtAddDelta;

        public PropertyType EffectAttributeType;

        public Skill4Data(int heroId, int leve, Skill4Template t)
            : base(SkillIndexEuum.Skill4, heroId, t.Id, leve, t.Name,
                t.Info, t.Icon)
        {
            hurtAdd = (float)t.HurtAdd;
            hurtAddDelta = (float)t.HurtAddDelta;
            // Fixed to HURT_ADD, so the handler adds TotalValue to AdvancedData.HurtAdd.
            EffectAttributeType = PropertyType.HURT_ADD;
        }

        /// <summary>
        /// 计算总效果数值
        /// </summary>
        public float TotalValue
        {
            get
            {
                if (Level > 0)
                {
                    // Same curve as Skill2Data: the base value at levels 0 and 1, plus one delta
                    // for each further level.
                    return hurtAdd + hurtAddDelta * (Level - 1);
                }
                return hurtAdd;
            }
        }

        public override string ToString()
        {
            // Example: a TotalValue of 0.05 prints 5.0%.
            return Info.Replace("{value}", String.Format("{0:f1}%", TotalValue * 100));
        }

        public override AttributeData HandlerAttributeData(AttributeData data)
        {
            return SkillDataHandler.Handler(data, EffectAttributeType, TotalValue);
        }
    }

    public class Skill5Data : BaseSkillData
    {
        private float hurtReduce;
        private float hurtReduceDelta;

        public PropertyType EffectAttributeType;

        public Skill5Data(int heroId, int leve, Skill5Template t)
            : base(SkillIndexEuum.Skill5, heroId, t.Id, leve, t.Name,
                t.Info, t.Icon)
        {
            hurtReduce = (float)t.Hurtreduce;
            hurtReduceDelta = (float)t.HurtreduceDelta;
            // Fixed to HURT_REDUCE, so the handler adds TotalValue to AdvancedData.HurtReduce.
            EffectAttributeType = PropertyType.HURT_REDUCE;
        }

        /// <summary>
        /// 计算总效果数值
        /// </summary>
        public float TotalValue
        {
            get
            {
                if (Level > 0)
                {
                    // Levels 0 and 1 give hurtReduce; Level 4 with a delta of 0.01 adds 0.03.
                    return hurtReduce + hurtReduceDelta * (Level - 1);
                }
                return hurtReduce;
            }
        }

        public override string ToString()
        {
            return Info.Replace("{value}", String.Format("{0:f1}%", TotalValue * 100));
        }

        public override AttributeData HandlerAttributeData(AttributeData data)
        {
            return SkillDataHandler.Handler(data, EffectAttributeType, TotalValue);
        }
    }

    public class SkillDataHandler
    {
        public SkillDataHandler()
        {

        }

        public static AttributeData Handler(AttributeData oldData, PropertyType EffectAttributeType, float EffectAttributeValue)
        {
            // Works on a clone so the input stays unchanged, and the caller receives only the
            // difference.
            AttributeData newData = oldData.Clone();
            switch (EffectAttributeType)
            {
                case PropertyType.ATK:
                    // Base stats scale by multiplying: RAtk 200 with a value of 0.1 becomes 220.
                    // The critical and hurt stats below add the value instead.
                    newData.RAtk = newData.RAtk * (1 + EffectAttributeValue);
                    break;
                case PropertyType.DEF:
                    newData.RDef = newData.RDef * (1 + EffectAttributeValue);
                    break;
                case PropertyType.HP:
                    newData.RHp = newData.RHp * (1 + EffectAttributeValue);
                    break;
                case PropertyType.SPD:
                    newData.RSpd = newData.RSpd * (1 + EffectAttributeValue);
                    break;
                case PropertyType.CRI_RATE:
                    newData.AdvancedData.CriRate += EffectAttributeValue;
                    break;
                case PropertyType.CRI_HURT:
                    newData.AdvancedData.CriHurt += EffectAttributeValue;
                    break;
                case PropertyType.CRI_HURT_REDUCE:
                    newData.AdvancedData.CriHurtReduce += EffectAttributeValue;
                    break;
                case PropertyType.HURT_ADD:
                    newData.AdvancedData.HurtAdd += EffectAttributeValue;
                    break;
                case PropertyType.HURT_REDUCE:
                    newData.AdvancedData.HurtReduce += EffectAttributeValue;
                    break;
            }
            // For a property type not listed above, the clone still equals the input when the
            // subtraction runs.
            return newData - oldData;
        }
    }

    public class SkillKnockout : BaseSkillData
    {
        CharacterKnockoutTemplate _template;

        public SkillKnockout(int heroId, int level, CharacterKnockoutTemplate t)
            : base(SkillIndexEuum.Knockout, heroId, t.Id, level, t.Name, t.Info, t.Icon)
        {
            _template = t;
        }

        public System.Collections.Generic.List<String> GetAddtionalInfos()
        {
            System.Collections.Generic.List<String> infos = new System.Collections.Generic.List<string>();
            // Percentages are multiplied by 100 for display, and flat values are truncated to int.
            // The same level scaling is used for the damage, debuff and heal lines.
            double HurtPercent = DataConvertUtility.CalculateSkillValueWithLevel(_template.HurtPercent, _template.HurtPercentAdd, this.Level) * 100; int HurtValue = (int)DataConvertUtility.CalculateSkillValueWithLevel(_template.HurtValue, _template.HurtValueAdd, this.Level);
            // The damage line is always added; the debuff and heal lines depend on the checks
            // below.
            infos.Add(String.Format(TxtConst.Instance.KnockoutInfoDamage, _template.TargetInfo, HurtPercent, HurtValue));
            if (_template.DebuffType.IsNOTNullOrEmpty())
            {
                double DebuffPercent = DataConvertUtility.CalculateSkillValueWithLevel(_template.DebuffPercent, _template.DebuffPercentAdd, this.Level) * 100; int DebuffValue = (int)DataConvertUtility.CalculateSkillValueWithLevel(_template.DebuffValue, _template.DebuffValueAdd, this.Level);
                infos.Add(String.Format(TxtConst.Instance.KnockoutInfoDebuff, DebuffPercent, DebuffValue, _template.DebuffType));
            }
            // The check uses the template's base HealValue, not the level-scaled value.
            if (_template.HealValue > 0)
            {
                double HealPercent = DataConvertUtility.CalculateSkillValueWithLevel(_template.HealPercent, _template.HealPercentAdd, this.Level) * 100; int HealValue = (int)DataConvertUtility.CalculateSkillValueWithLevel(_template.HealValue, _template.HealValueAdd, this.Level);
                infos.Add(String.Format(TxtConst.Instance.KnockoutInfoHeal, HealPercent, HealValue));
            }
            return infos;
        }
    }
}
