/*
 * Wraps one hero technology's id and current level around its static template and its list of
 * level templates from TemplateCenter. From these it derives the current and next bonuses, the
 * next-level costs and the unlock state. Entry i in the level list describes level i+1:
 * CurrentLevelTemplate reads Level-1, and NextLevelTemplate reads Level, clamped to the last
 * entry. IsOpen, PreTech and PreTree read the PlayerModel and HeroTechModel singletons, so those
 * must be filled before any of them is read.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using System;

namespace DalneLio.Px
{

    /// <summary>
    /// 英雄科技
    /// </summary>
    public class HeroTechData
    {
        private List<HeroTechLevelTemplate> _levelTemplates;

        public int Id;

        public int Level;

        public HeroTechTemplate Template;
        /// <summary>
        /// Both TemplateCenter lookups index by id and throw KeyNotFoundException for an id that is
        /// missing from either dictionary.
        /// </summary>
        public HeroTechData(int id, int level)
        {
            Id = id;
            Level = level;
            Template = SingletonBase<TemplateCenter>.Instance.HeroTechDic[Id];
            _levelTemplates = SingletonBase<TemplateCenter>.Instance.HeroTechLevelDic[Id];
            // MaxLevel equals the number of level templates. For example, five entries give levels
            // 1 to 5.
            MaxLevel = _levelTemplates.Count;
        }

        public string Name{get{return Template.Name; }}
        public int MaxLevel { get; set; }
        CharacterTypes _heroType;

        /// <summary>
        /// 当前等级的总增益
        /// </summary>
        public double[] TotalIncrement
        {
            get { return CurrentLevelTemplate.Values; }
        }

        public double[] NextTotalIncrement
        {
            get
            {
                return NextLevelTemplate.Values;
            }
        }

        public PropertyType[] PropertyTypes
        {
            get { return Template.Properties; }
        }

        /// <summary>
        /// 升级信息
        /// </summary>
        public string LevelUpInfo { get { return Template.LevelUpInfo; } }

        /// <summary>
        /// 说明
        /// </summary>
        public string LevelUpSummary { get { return Template.LevelUpSummary; } }

        /// <summary>
        /// 是否是百分比
        /// </summary>
        private bool IsPercent { get { return Template.IsPercent; } }

        /// <summary>
        /// 是否开放
        /// </summary>
        public bool IsOpen
        {
            get
            {
                // The player level gate is checked first; only when it passes does the
                // prerequisite check run.
                if (SingletonBase<PlayerModel>.Instance.Level < OpenLevel)
                    return false;
                // PreTree is non-null only when PreTreePoints > 0, and then the tree's point total
                // decides. Otherwise the prerequisite tech's level decides.
                return PreTree == null ? PreTech.Level >= PreTechLevel : PreTree.TotalPoint >= PreTreePoints;
            }
        }

        /// <summary>
        /// 开放等级
        /// </summary>
        public int OpenLevel { get { return Template.OpenLevel; } }

        /// <summary>
        /// 前置科技
        /// </summary>
        public HeroTechData PreTech
        {
            get { return SingletonBase<HeroTechModel>.Instance.AllTechDataDic[Template.PreTech]; }
        }

        /// <summary>
        /// 前置科技等级
        /// </summary>
        public int PreTechLevel { get { return Template.PreTechLevel; } }

        /// <summary>
        /// 前置科技树
        /// </summary>
        public HeroTechTreeData PreTree
        {
            // Returns null when no tree points are required, which IsOpen uses to choose the
            // prerequisite-tech branch.
            get { return Template.PreTreePoints > 0 ? SingletonBase<HeroTechModel>.Instance.AllTechTreeList[Template.PreTree] : null; }
        }

        /// <summary>
        /// 前置科技树积分
        /// </summary>
        public int PreTreePoints { get { return Template.PreTreePoints; } }

        /// <summary>
        /// 积分消耗(只需消耗下一级的)
        /// </summary>
        public int CostPoint { get { return NextLevelTemplate.Points; } }

        /// <summary>
        /// 金币消耗(只需消耗下一级的)
        /// </summary>
        public int CostGold { get { return NextLevelTemplate.Gold; } }


        /// <summary>
        /// 下一级配置
        /// </summary>
        HeroTechLevelTemplate NextLevelTemplate
        {
            get { 
                
                // At or past the last level the final entry is returned again, so CostPoint and
                // CostGold at max level report that entry's costs. Example: with 5 entries, Level
                // 2 reads entry 2 (level 3), and Level 5 reads entry 4.
                if(Level >=_levelTemplates.Count)
                    return _levelTemplates[_levelTemplates.Count-1];
                else
                    return _levelTemplates[Level];
            }
        }

        public HeroTechLevelTemplate CurrentLevelTemplate
        {
            get
            {
                // Level 0 means the tech is not learned and has no template; HeroTechTreeData
                // skips level-0 techs before it dereferences the result.
                if (Level == 0)
                    return null;
                return _levelTemplates[Level - 1];
            }
        }
    }
}
