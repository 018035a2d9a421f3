/*
 * Tracks one guild research line: its level and experience, the diamond and gold donation figures
 * from the guild config, and the research levels it needs before it unlocks. Level templates come
 * from GuildResearchListDic by type, using index Level - 1 for the current level and Level for the
 * next. The Exp setter turns surplus experience into level-ups, and unlock checks read other
 * research lines from GuildModel.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildResearchData
    {
        public GuildResearchTypes Type;
        public int Level;
        int _exp;
        public int DiamondCost;
        public int DiamondContribute;
        public int DiamondExp;
        public int DiamondReward;
        public int GoldCost;
        public int GoldContribute;
        public int GoldExp;
        public int GoldReward;
        public List<GuildResearchPreData> PreResearchInfos;
        private bool _isAlreadyUnlock;

        public GuildResearchData(GuildResearchTypes type)
        {
            Type = type;
            // Level must be set before Exp because the Exp setter reads MaxExp from the template
            // at index Level - 1.
            Level = 1;
            Exp = 0;
            var config = SingletonBase<TemplateCenter>.Instance.GuildConfig;
            DiamondCost = config.ResearchDiamondCost;
            DiamondContribute = config.DiamondResearchContribution;
            DiamondExp = config.DiamondResearchExp;
            DiamondReward = config.DiamondResearchCoin;
            GoldCost = config.ResearchGoldCost;
            GoldContribute = config.GoldResearchContribution;
            GoldExp = config.GoldResearchExp;
            GoldReward = config.GoldResearchCoin;
            GuildResearchConfigTemplate researchConfigTemplate = SingletonBase<TemplateCenter>.Instance.GuildResearchConfigTemplateDic[Type];
            PreResearchInfos = new List<GuildResearchPreData>();
            // Every line needs the guild-level research at its required level. A second
            // prerequisite is added only when the config defines one.
            PreResearchInfos.Add(new GuildResearchPreData(GuildResearchTypes.GUILD_LEVEL, researchConfigTemplate.ReqiredLevel));
            if (researchConfigTemplate.AdditonalPreData != null)
            {
                PreResearchInfos.Add(researchConfigTemplate.AdditonalPreData);
            }
        }

        public string Name { get { return SingletonBase<TemplateCenter>.Instance.GuildResearchConfigTemplateDic[Type].Name; } }

        /// <summary>
        /// The number of levels equals the number of templates for this type.
        /// </summary>
        public int MaxLevel { get { return SingletonBase<TemplateCenter>.Instance.GuildResearchListDic[Type].Count; } }

        public int Exp
        {
            get { return _exp; }
            set
            {
                // Each pass spends one level's threshold. For example, at level 1 with thresholds
                // of 100 and then 200, setting 250 leaves level 2 with 150. Reaching MaxLevel
                // stops the loop and sets experience to 0.
                while (value >= MaxExp)
                {
                    value -= MaxExp;
                    Level++;
                    if (Level >= MaxLevel)
                    {
                        Level = MaxLevel;
                        _exp = 0;
                        return;
                    }
                }
                _exp = value;
            }
        }

        /// <summary>
        /// At max level the threshold is 1, so any positive value set there passes through the loop
        /// and ends as 0.
        /// </summary>
        public int MaxExp { get { return Level < MaxLevel ? _template.NextLevelExp : 1; } }

        public bool IsUnlock
        {
            get
            {
                // Once true, the result is cached and later reads skip the prerequisite check.
                if (_isAlreadyUnlock)
                {
                    return true;
                }
                for (int i = 0; i < PreResearchInfos.Count; i++)
                {
                    if (SingletonBase<GuildModel>.Instance.ResearchDataDic[PreResearchInfos[i].Type].Level < PreResearchInfos[i].NeedLevel)
                    {
                        return false;
                    }
                }
                _isAlreadyUnlock = true;
                return true;
            }
        }

        public string LevelInfo { get { return SingletonBase<TemplateCenter>.Instance.GuildResearchConfigTemplateDic[Type].Info; } }

        public List<int> CurrentLevelValue { get { return _template.Values; } }

        public List<int> NextLevelValue
        {
            get
            {
                // Index Level points at the next level's template; the value is null at max level.
                return Level < MaxLevel ? SingletonBase<TemplateCenter>.Instance.GuildResearchListDic[Type][Level].Values : null;
            }
        }

        GuildResearchTemplate _template
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.GuildResearchListDic[Type][Level - 1];
            }
        }

        public void RefreshByNetData(GuildResearch gr)
        {
            Type = gr.Type;
            // Level is set before Exp so the setter uses the new level's threshold. A level above
            // 1 marks the line as already unlocked.
            Level = gr.Level;
            Exp = gr.Exp;
            if (Level > 1)
            {
                _isAlreadyUnlock = true;
            }
        }
    }
}
