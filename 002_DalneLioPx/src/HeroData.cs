/*
 * Holds one hero's growth state (level, exp, stars, quality, four equipment pieces and five
 * skills) and computes attributes and combat rating from it. TotalAttributeData adds the base
 * layer to layers from the hero's hollywood data, skills, karma, tech, equipped skill slots, the
 * four pieces, global hollywood and artifact bonuses, and any keyed extra layers. The skill, karma
 * and tech layers are derived from the base layer, so RefreshAttribute rebuilds base first; the
 * Level, StarCount and QualityCount setters all call it. A hero is built either from a TOHero
 * record or with defaults at level 1 from templates. Most calculations fetch the HeroModel for
 * this Id from HeroManagerModel, so that model must already exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class HeroData
    {
        public int Id;

        //武将装备
        public EquipModel WeaponEquip;
        public EquipModel TopEquip;
        public EquipModel BottomEquip;
        public EquipModel JewelryEquip;

        /// <summary>
        /// The constructors write these backing fields directly. Later changes go through Level,
        /// QualityCount and StarCount, which refresh the attributes.
        /// </summary>
        private int _level;
        private int _qualityCount;
        private int _starCount;

        #region 计算武将属性

        /// <summary>
        /// Base and skill layers are built lazily when null and then kept, while the karma and tech
        /// getters rebuild their layer on every read.
        /// </summary>
        private AttributeData _baseAttributeData; //英雄的基础属性
        private AttributeData _karmaIncrementAttributeData; //英雄的业力属性
        private AttributeData _skilIncrementAttributeData; //英雄的技能属性
        private AttributeData _techIncrementAttributeData; //英雄的科技属性

        //以上属性加法走一次，属性内部的界面加速走两次 

        #endregion

        public int CurrentExp; //当前等级所用的经验值


        /// <summary>
        /// Extra layers keyed by caller-chosen strings. Every value stored here is added into
        /// TotalAttributeData on each read.
        /// </summary>
        private Dictionary<String, AttributeData> _othersAttributeDataDic = new Dictionary<string, AttributeData>();

        #region 培养系统

        //训练标识
        public bool IsTrain;

        //装备技能槽
        public SkillEquipSlotsManagerModel SkillEquipSlotsManager;

        //武将的技能列表
        public List<BaseSkillData> SkillList { get; set; }

        //师门技能等级和
        public int SkillTotalLevel
        {
            // Sums Level over every entry of SkillList: levels 1,1,1,0,0 give 3. This feeds the
            // combat rating and needs SkillList to be set first.
            get
            {
                int skillTotalLevel = 0;
                //遍历技能的等级和
                for (int i = 0; i < SkillList.Count; i++)
                {
                    skillTotalLevel += SkillList[i].Level;
                }
                return skillTotalLevel;
            }
        }

        #endregion

        /// <summary>
        /// 构造武将数据装备性格师门
        /// </summary>
        /// <param name="id"></param>
        /// <param name="hero"></param>
        public HeroData(int id, com.garratia.trash.TOHero hero)
        {
            // Order matters here: the four pieces must exist before InitEquipModelArray copies
            // them. Level, star and quality must be set before the base layer is computed. Skills
            // come before the slot manager.
            Id = id;

            //武将装备
            WeaponEquip = new EquipModel(id, hero.Weapon);
            TopEquip = new EquipModel(id, hero.Top);
            BottomEquip = new EquipModel(id, hero.Bottom);
            JewelryEquip = new EquipModel(id, hero.Jewelry);


            // Runs after all four pieces are built, since it copies those references into
            // EquipModels.
            InitEquipModelArray();

            // Backing fields are set directly instead of through the setters. The setters call
            // RefreshAttribute and a skill level-up, which loop over SkillList before it exists.
            _level = hero.Level;
            _starCount = hero.Star;
            _qualityCount = hero.Quality;

            //计算天然属性      
            RefreshBaseAttributeData();

            CurrentExp = hero.Exp;


            //初始化技能列表
            InitSkillWithSkillLevels(hero.SkillLevelList);

            //装备技能的初始化
            this.SkillEquipSlotsManager = new SkillEquipSlotsManagerModel(this, hero.TechEquipsList);
        }

        /// <summary>
        /// Builds a fresh hero using the default star count TemplateCenter gives for this id.
        /// </summary>
        public HeroData(int id)
            : this(id, TemplateCenter.Instance.GetHeroDefaultStarCount(id))
        {

        }

        /// <summary>
        /// Default hero: level 1, no exp, quality 1, each piece built from its slot's equip
        /// template, and one skill opened per star.
        /// </summary>
        public HeroData(int id, int starCount)
        {
            Id = id;

            //武将装备
            WeaponEquip = new EquipModel(id, TemplateCenter.Instance.GetEquipTemplate(id, (int)Equips.WEAPON));
            TopEquip = new EquipModel(id, TemplateCenter.Instance.GetEquipTemplate(id, (int)Equips.CLOTHES));
            BottomEquip = new EquipModel(id, TemplateCenter.Instance.GetEquipTemplate(id, (int)Equips.TROUSERS));
            // The SHOES template fills JewelryEquip, matching InitEquipModelArray, which stores
            // JewelryEquip at the SHOES index.
            JewelryEquip = new EquipModel(id, TemplateCenter.Instance.GetEquipTemplate(id, (int)Equips.SHOES));


            InitEquipModelArray();

            _level = 1;
            CurrentExp = 0;
            _starCount = starCount;
            _qualityCount = 1;
            //计算天然属性      
            RefreshBaseAttributeData();

            // Receives null where the record-based constructor passes the hero's TechEquipsList.
            SkillEquipSlotsManager = new SkillEquipSlotsManagerModel(this, null);
            // StarCount here equals starCount, because the backing field was just set.
            InitSkillWithStarCount(StarCount);
        }

        #region 属性计算数据

        //基础属性获取
        public AttributeData BaseAttributeData
        {
            // The constructors already fill this layer, so the null check only rebuilds it if it
            // is read before that.
            get
            {
                //如果基础属性等于空的话，重新计算。
                if (_baseAttributeData == null)
                {
                    RefreshBaseAttributeData();
                }
                return _baseAttributeData;
            }
        }
        private AttributeData SkilIncrementAttributeData
        {
            get
            {
                // Built on first read, after which it changes only when RefreshSkillAttributeData
                // or RefreshAttribute runs. After changing a skill level, call one of them for the
                // change to count.
                if (_skilIncrementAttributeData == null)
                {
                    RefreshSkillAttributeData();
                }
                return _skilIncrementAttributeData;
            }
        }
        private AttributeData KarmaIncrementAttributeData
        {
            get
            {
                // Rebuilt on each read, so karma conditions reached since the last read count at
                // once.
                RefreshKarmaAttributeData();
                return _karmaIncrementAttributeData;
            }
        }
        private AttributeData TechIncrementAttributeData
        {
            get
            {
                // Recomputed on every read, so the current tech bonuses for this hero's type are
                // always used.
                RefreshTechAttributeData();
                return _techIncrementAttributeData;
            }
        }

        /// <summary>
        /// Each of these getters rebuilds the whole TotalAttributeData sum, including karma and
        /// tech. When many values are needed, read TotalAttributeData once.
        /// </summary>
        public int Hp { get { return TotalAttributeData.Hp; } }
        public int Atk { get { return TotalAttributeData.Atk; } }
        public int Def { get { return TotalAttributeData.Def; } }
        public int Spd { get { return TotalAttributeData.Spd; } }

        public float CriRate { get { return TotalAttributeData.CriRate; } }
        public float CriHurt { get { return TotalAttributeData.CriHurt; } }
        public float CriHurtReduce { get { return TotalAttributeData.CriHurtReduce; } }
        public float CriRateReduce { get { return TotalAttributeData.CriRateReduce; } }
        public float HurtAdd { get { return TotalAttributeData.HurtAdd; } }
        public float HurtReduce { get { return TotalAttributeData.HurtReduce; } }

        public AttributeData TotalAttributeData
        {
            get
            {
                //属性的解析在战斗力的解析前边
                var attributeData = BaseAttributeData +
                                    SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id).HollywoodData.AlreadyAdditonal +
                                    SkilIncrementAttributeData +
                                    KarmaIncrementAttributeData +
                                    TechIncrementAttributeData +
                                    SkillEquipSlotsManager.TotalAttributeAdditional +
                                    WeaponEquip.AttributeData +
                                    JewelryEquip.AttributeData +
                                    TopEquip.AttributeData +
                                    BottomEquip.AttributeData +
                                    SingletonBase<HollywoodModel>.Instance.TotalAddtional +
                                    SingletonBase<ArtifactModel>.Instance.TotalAttributeData;
                // The dictionary's values are copied into a list and then added one by one onto
                // the running sum.
                var otherAttributeDataDicValues = new List<AttributeData>(_othersAttributeDataDic.Values);
                for (int i = 0; i < otherAttributeDataDicValues.Count; i++)
                {
                    attributeData += otherAttributeDataDicValues[i];
                }
                return attributeData;
            }
        }

        #endregion

        #region fight

        /// <summary>
        /// -1 marks a rating not yet computed. CombatRatingWithSort computes it once and reuses it,
        /// while CombatRating recomputes on every read.
        /// </summary>
        private int _comatRating = -1;

        #endregion

        #region equips

        /// <summary>
        /// 装备数据初始化
        /// </summary>
        public EquipModel[] EquipModels;

        #endregion

        #region skill

        #endregion

        private void InitEquipModelArray()
        {
            // Sized to the number of names in Equips and filled by each member's numeric value:
            // CLOTHES holds TopEquip, TROUSERS BottomEquip, SHOES JewelryEquip and WEAPON
            // WeaponEquip.
            EquipModels = new EquipModel[Enum.GetNames(typeof(Equips)).Count()];
            EquipModels[(int)Equips.CLOTHES] = TopEquip;
            EquipModels[(int)Equips.TROUSERS] = BottomEquip;
            EquipModels[(int)Equips.SHOES] = JewelryEquip;
            EquipModels[(int)Equips.WEAPON] = WeaponEquip;
        }

        /// <summary>
        /// 判等装备是否已全部达到武将等级上限
        /// </summary>
        /// <returns></returns>
        public bool IsAllEquipLevelMax()
        {
            // Returns false at the first piece below its LevelMax, and true only when every slot
            // has reached its cap.
            for (int i = 0; i < EquipModels.Length; i++)
            {
                if (EquipModels[i].Level < EquipModels[i].LevelMax)
                {
                    return false;
                }
            }
            return true;
        }

        #region FightValue对战斗力的影响

        /// <summary>
        /// 技能影响属性后，重新计算武将总战斗力
        /// </summary>
        private void RefreshCombatRating()
        {
            // The hero template's Type picks the character type. Together with the total
            // attributes and the skill level sum, it feeds the rating formula.
            CharacterTypes characterType = (CharacterTypes)SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id).HeroTemplate.Type;
            _comatRating = ValueCalculationUtility.GetCombatRating(TotalAttributeData, characterType, SkillTotalLevel);
        }

        /// <summary>
        /// Cached rating used for sorting, so comparing many heroes does not rebuild every
        /// attribute sum. It only updates when RefreshCombatRating runs, for example through
        /// CombatRating, so it can lag behind attribute changes.
        /// </summary>
        public int CombatRatingWithSort
        {
            get { 
                if (_comatRating < 0)
                {
                    RefreshCombatRating();
                }
                return _comatRating; }
        }

        public int CombatRating
        {
            get
            {
                // Always recomputes, and in doing so also refreshes the cache read by
                // CombatRatingWithSort.
                RefreshCombatRating();
                return _comatRating;
            }
        }



        #endregion

        #region 技能

        public void InitSkillWithSkillLevels(IList<int> levels)
        {
            HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id);
            // Replaces any existing list, so skill objects created earlier are dropped along with
            // their levels.
            SkillList = new List<BaseSkillData>();
            // levels needs at least five entries: index 0 is the knockout skill, and indexes 1 to
            // 4 map to skills 2 to 5 in order.
            SkillList.Add(new SkillKnockout(this.Id, levels[0], heroModel.KnockoutTemplate));
            SkillList.Add(new Skill2Data(this.Id, levels[1], heroModel.Skill2Template));
            SkillList.Add(new Skill3Data(this.Id, levels[2], heroModel.Skill3Template));
            SkillList.Add(new Skill4Data(this.Id, levels[3], heroModel.Skill4Template));
            SkillList.Add(new Skill5Data(this.Id, levels[4], heroModel.Skill5Template));
        }

        /// <summary>
        /// 根据武将的星级初始化她的师门技能
        /// </summary>
        /// <param name="star">Star.</param>
        public void InitSkillWithStarCount(int star)
        {
            List<int> levels = new List<int>();
            // Opens one skill per star at level 1: star 3 gives levels 1,1,1,0,0, star 0 gives all
            // zeros, and 5 or more gives all ones.
            for (int i = 0; i < 5; i++)
            {
                if (i < star)
                {
                    levels.Add(1);
                }
                else
                {
                    levels.Add(0);
                }
            }
            InitSkillWithSkillLevels(levels);
        }

        #endregion

        #region 星级

        public int StarCount
        {
            get { return this._starCount; }
            set
            {
                // Only an actual change levels up a skill, but attributes are refreshed even when
                // the value is the same.
                if (_starCount !=  value) {
                    _starCount = value;
                    RefreshSkillStatusWhenStarUp ();    
                }
                    RefreshAttribute();
            }
        }

        public int QualityCount
        {
            get { return this._qualityCount; }
            set
            {
                // Quality only enters the base layer, but the whole chain is rebuilt because the
                // other layers are derived from base.
                this._qualityCount = value;
                RefreshAttribute();
            }
        }

        #endregion

        #region 等级

        /// <summary>
        /// HeroModel.LevelMax is a static limit shared by every hero.
        /// </summary>
        public bool IsMaxLevel { get { return Level >= HeroModel.LevelMax; } }

        public int MaxExp
        {
            get
            {
                //获取最大等级，从表中获取最大等级
                int tempNowLevel = (
                    Level + 1) <= SingletonBase<TemplateCenter>.Instance.HeroLevelDic.Count
                    ? Level + 1
                    : SingletonBase<TemplateCenter>.Instance.HeroLevelDic.Count;
                // Needed exp is the entry for the next level, capped at the dictionary's count,
                // times the hero's RareFactor, rounded up. At level 10 this reads entry 11; Exp
                // 101 with factor 1.5 gives 151.5, returned as 152. At the top level it keeps
                // reading the last entry, so the keys must run from 1 to Count.
                return (int)System.Math.Ceiling(SingletonBase<TemplateCenter>.Instance.HeroLevelDic[tempNowLevel].Exp *
                       SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id).RareFactor);
            }
        }

        public int Level
        {
            get { return this._level; }
            set
            {
                // Every assignment rebuilds all attribute layers, even when the level is
                // unchanged; exp is not touched.
                this._level = value;
                RefreshAttribute ();
            }
        }
        #endregion

        #region values calculations

        /// <summary>
        /// The cached combat rating is not reset here; read CombatRating to bring it up to date.
        /// </summary>
        public void RefreshAttribute()
        {
            //影响战斗力 基础属性，师门属性，业力属性，科技属性，装备属性
            //基础属性，不依赖其他东西
            RefreshBaseAttributeData();
            //师门属性，依赖基础属性
            RefreshSkillAttributeData();
            //业力属性，依赖基础属性
            RefreshKarmaAttributeData();
            //科技属性，依赖基础属性
            RefreshTechAttributeData();
        }

        //重新计算影响界面显示与总属性的属性
        public void RefreshBaseAttributeData()
        {
            //计算武将英雄数值
            //计算逻辑修改,通过影响value进行系数修改

            HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id);
            // The template's Inital key selects the initial template. Its crit and damage ratios
            // are copied into AdvancedData unchanged, so they do not vary with level, quality or
            // star.
            var heroTemplate = heroModel.HeroTemplate;
            HeroInitalTemplate heroInitalTemplate = SingletonBase<TemplateCenter>.Instance.HeroInitalTemplateDic[
                heroTemplate.Inital];
            //影响战斗力 基础属性，师门属性，业力属性，科技属性，装备属性
            _baseAttributeData = new AttributeData(heroTemplate, this.QualityCount, this.Level, this.StarCount);

            _baseAttributeData.AdvancedData = new AdvancedAttributeData
            {
                CriHurt = (float)heroInitalTemplate.CriHurt,
                CriHurtReduce = (float)heroInitalTemplate.CriHurtReduce,
                CriRate = (float)heroInitalTemplate.CriRate,
                CriRateReduce = heroInitalTemplate.CtiRateReduce,
                HurtAdd = (float)heroInitalTemplate.HurtAdd,
                HurtReduce = (float)heroInitalTemplate.HurtReduce,
            };
        }

        public void RefreshSkillAttributeData()
        {
            // Starts empty and adds each skill whose Level is above 0; a skill returning null adds
            // nothing, so a hero with no opened skills gets an empty layer.
            _skilIncrementAttributeData = new AttributeData();
            //计算英雄已身技能属性加成
            for (int i = 0; i < SkillList.Count; i++)
            {
                if (SkillList[i].Level > 0)
                {
                    var incrementAttributeData = SkillList[i].HandlerAttributeData(BaseAttributeData);
                    if (incrementAttributeData != null)
                    {
                        _skilIncrementAttributeData += incrementAttributeData;
                    }
                }
            }
        }

        public void RefreshKarmaAttributeData()
        {
            // A karma entry counts only when it is non-null and IsReach, and its increment is
            // derived from the base layer.
            _karmaIncrementAttributeData = new AttributeData();
            //计算英雄业力属性
            var heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id);
            List<KarmaData> karmaList = heroModel.Karmas;
            for (int i = 0; i < karmaList.Count; i++)
            {
                if (karmaList[i] != null && karmaList[i].IsReach)
                {
                    _karmaIncrementAttributeData += karmaList[i].HandlerKarmaData(BaseAttributeData);
                }
            }
        }

        /// <summary>
        /// 刷新因科技修改后的属性
        /// </summary>
        public void RefreshTechAttributeData()
        {
            //计算科技
            HeroTemplate heroTemplate = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Id).HeroTemplate;
            // Two tables are fetched for the hero's type: the Percent table is passed to
            // HandlerIncrement with true, and the Plane table with false.
            Dictionary<int, double> percent = SingletonBase<HeroTechModel>.Instance.GetAdditionalsDic((CharacterTypes)heroTemplate.Type,
                                          HeroTechAdditonalType.Percent);
            Dictionary<int, double> fixedValue = SingletonBase<HeroTechModel>.Instance.GetAdditionalsDic((CharacterTypes)heroTemplate.Type,
                                          HeroTechAdditonalType.Plane);
            // Assigning the percent result first and then adding the flat one replaces the old
            // tech layer on each refresh instead of accumulating.
            _techIncrementAttributeData = BaseAttributeData.HandlerIncrement(percent, true);
            _techIncrementAttributeData += BaseAttributeData.HandlerIncrement(fixedValue, false);
        }

        #endregion

        #region attributeData

        /// <summary>
        /// 添加/修改属性
        /// </summary>
        /// <param name="key">Key.</param>
        /// <param name="value">Value.</param>
        public void AddAttributeData(String key, AttributeData value)
        {
            // Layers stored under a key are added into TotalAttributeData on every read. They
            // reach the cached sorting rating only after RefreshCombatRating runs.
            this._othersAttributeDataDic.AddOrReplace(key, value);
        }

        /// <summary>
        /// 移除属性
        /// </summary>
        /// <param name="key">Key.</param>
        public void RemoveAttributeData(String key)
        {
            // Removing a key that is absent does nothing. A removed layer drops out of totals at
            // the next read.
            _othersAttributeDataDic.Remove(key);
        }

        #endregion

        /// <summary>
        /// 当星级增加时，对应的技能升级
        /// </summary>
        private void RefreshSkillStatusWhenStarUp()
        {
            // Levels up only the skill at index StarCount-1: reaching 3 stars raises SkillList[2]
            // by one. A star count of 0, or one beyond the list length, changes no skill.
            for (int i = 0; i < SkillList.Count; i++)
            {
                //等于星数减一的技能升一级
                if (i == StarCount - 1)
                {
                    SkillList[i].LevelUp(1);
                    break;
                }
            }
        }
    }
}
