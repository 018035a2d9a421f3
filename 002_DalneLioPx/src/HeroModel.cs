/*
 * Holds one hero's client-side state and runs its upgrades and restores. The constructor resolves
 * the hero's templates from TemplateCenter, while HeroData is null until the hero is owned, either
 * through the four-argument constructor or through Unlock. Read-only properties derive costs,
 * requirements and unlock status from those templates and from the bag and player singletons. Each
 * action is a chain: a public entry checks preconditions locally, a private request method builds
 * a protobuf message and sends it through ModelNetService, and a response handler applies gold,
 * item and HeroData changes on success before invoking the callback. Attribute deltas are found by
 * cloning TotalAttributeData before a change and subtracting the clone afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using Google.ProtocolBuffers;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// Id is not declared in this class and comes from the base class. It is the key for every
    /// template, bag, manager and request lookup in this class.
    /// </summary>
    public class HeroModel : CharacterModel, IComparable<HeroModel>
    {
        /// <summary>
        /// These caps are static, so every hero shares them. IsQualityMax and IsStarMax compare
        /// against them, and like any static int they read 0 until something assigns them.
        /// </summary>
        public static int QualityMax;
        public static int StarMax;
        public static int LevelMax;
        /// <summary>
        /// Read from the bag on each access, keyed by this hero's Id as a Shard item, so it always
        /// reflects the current bag and is never a cached count.
        /// </summary>
        public int ShardNum
        {
            get
            {
                return SingletonBase<BagModel>.Instance.GetItem(Id, ItemType.Shard).Amount;
            }
        }
        public HeroTemplate HeroTemplate { get; set; }

        /// <summary>
        /// Null means the hero is not owned. UnlockStatus, StarUpReqShard, NextStarTemplate,
        /// GetHeroDetail and CheckHeroGlobalStatus branch on that null. Most upgrade and restore
        /// paths dereference it with no check, so they need an owned hero.
        /// </summary>
        public HeroData HeroData;
        public HeroHollywoodData HollywoodData;

        /// <summary>
        /// A display status kept apart from the computed UnlockStatus. In this class only the fuse
        /// response changes it, and only from CanUnlock to Unlocked.
        /// </summary>
        public HeroGlobalStatus ShowStatus;
        /// <summary>
        /// Returns the star template for StarCount + 1, or the current StarCount once the cap is
        /// reached, so the lookup never goes past the top entry. For example, with StarMax 5,
        /// StarCount 3 returns entry 4 and StarCount 5 returns entry 5. An unowned hero gets null.
        /// </summary>
        private HeroStarTemplate NextStarTemplate
        {
            get
            {
                if (HeroData != null)
                {
                    if (IsStarMax)
                    { return SingletonBase<TemplateCenter>.Instance.HeroStarTemplateDic[HeroData.StarCount]; }
                    return SingletonBase<TemplateCenter>.Instance.HeroStarTemplateDic[HeroData.StarCount + 1];
                }
                return null;
            }
        }
        public bool IsQualityMax { get { return HeroData.QualityCount >= QualityMax; } }
        public bool IsStarMax { get { return HeroData.StarCount >= StarMax; } }

        /// <summary>
        /// Same step-or-stay rule as NextStarTemplate, but for quality. There is no null check, so
        /// HeroData must be set before reading it.
        /// </summary>
        private HeroAttributeTemplate NextQualityTemplate
        {
            get
            {
                return IsQualityMax ? SingletonBase<TemplateCenter>.Instance.HeroAttributeDic[HeroData.QualityCount] : SingletonBase<TemplateCenter>.Instance.HeroAttributeDic[HeroData.QualityCount + 1];
            }
        }

        public CharacterKnockoutTemplate KnockoutTemplate { get; set; }
        public Skill2Template Skill2Template { get; set; }
        public Skill3Template Skill3Template { get; set; }
        public Skill4Template Skill4Template { get; set; }
        public Skill5Template Skill5Template { get; set; }

        /// <summary>
        /// Resolves the hero template by id, then uses that template's Knockout and Skill_2 to
        /// Skill_5 keys to fetch the knockout and four skill templates. HeroData is not set here,
        /// so a hero built from an id alone is unowned.
        /// </summary>
        public HeroModel(int id)
        {
            Id = id;
            HeroTemplate = SingletonBase<TemplateCenter>.Instance.HeroTemplateDic[id];
            KnockoutTemplate = SingletonBase<TemplateCenter>.Instance.CharacterKnockoutTemplateDic[HeroTemplate.Knockout];
            Skill2Template = SingletonBase<TemplateCenter>.Instance.Skill2TemplateDic[HeroTemplate.Skill_2];
            Skill3Template = SingletonBase<TemplateCenter>.Instance.Skill3TemplateDic[HeroTemplate.Skill_3];
            Skill4Template = SingletonBase<TemplateCenter>.Instance.Skill4TemplateDic[HeroTemplate.Skill_4];
            Skill5Template = SingletonBase<TemplateCenter>.Instance.Skill5TemplateDic[HeroTemplate.Skill_5];
            HollywoodData = new HeroHollywoodData(id, 1, 0);
        }

        /// <summary>
        /// 拥有英雄
        /// </summary>
        /// <param name="hs"></param>
        public HeroModel(HeroSummary hs) : this(hs.Id, hs.Star, hs.Quality, hs.Level)
        {
        }

        /// <summary>
        /// Chains to the id constructor for the template lookups, then creates HeroData and
        /// overwrites star, quality and level with the given values. The HeroSummary constructor
        /// routes through here.
        /// </summary>
        public HeroModel(int id, int star, int quality, int level) : this(id)
        {
            HeroData = new HeroData(id);
            HeroData.StarCount = star;
            HeroData.QualityCount = quality;
            HeroData.Level = level;
        }

        /// <summary>
        /// Reads this hero's karma list from HeroManagerModel by Id.
        /// </summary>
        public List<KarmaData> Karmas
        {
            get { return SingletonBase<HeroManagerModel>.Instance.KarmaDatasOfHero[Id]; }
        }

        /// <summary>
        /// Level requirement for the next quality step. ReqLevel is indexed by the numeric value of
        /// the hero's rarity enum.
        /// </summary>
        public int QualityUpReqLevel
        {
            get { return NextQualityTemplate.ReqLevel[(int) HeroTemplate.Rare]; }
        }

        /// <summary>
        /// Gold for the next quality step. At max quality it reads the current template's cost,
        /// because NextQualityTemplate does not advance past the cap.
        /// </summary>
        public int QualityUpCost
        {
            get { return NextQualityTemplate.Cost; }
        }

        /// <summary>
        /// 可通过模板得到
        /// 材料需求乘以品阶系数
        /// </summary>
        public List<ItemModel> QulityUpReqMaterial
        {
            // Empty at max quality. Otherwise the next template's four materials, scaled by rarity
            // and hero type.
            get { return IsQualityMax ? new List<ItemModel>() : GetQualityUpNeedMaterials(NextQualityTemplate); }
        }

        /// <summary>
        /// Scales each of the template's four material amounts by RareFactor, triples the one that
        /// matches the hero's type, and rounds every amount up. Attack triples Amount1, skill
        /// triples Amount3 and defense triples Amount2. For example, Amount1 5 with factor 1.5 on
        /// an attack hero gives 5 × 1.5 × 3 = 22.5, which rounds up to 23. Any other type throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private List<ItemModel> GetQualityUpNeedMaterials(HeroAttributeTemplate template)
        {
            double factor = RareFactor;
            var amount0 = template.Amount0 * factor;
            var amount1 = template.Amount1 * factor;
            var amount2 = template.Amount2 * factor;
            var amount3 = template.Amount3 * factor;
            switch ((CharacterTypes)HeroTemplate.Type)
            {
                case CharacterTypes.ATK_CHARACTER:
                    amount1 *= 3;
                    break;
                case CharacterTypes.SKILL_CHARACTER:
                    amount3 *= 3;
                    break;
                case CharacterTypes.DEF_CHARACTER:
                    amount2 *= 3;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // The result always has four entries in Material0 to Material3 order, even when an
            // amount rounds to 0. GetRestoreQualityReward reuses this method, so restore returns
            // mirror upgrade costs.
            var materialsNeeded = new List<ItemModel>();
            materialsNeeded.Add(MaterialModel.Create(template.Material0, (int)Math.Ceiling(amount0)));
            materialsNeeded.Add( MaterialModel.Create(template.Material1, (int)Math.Ceiling(amount1)));
            materialsNeeded.Add( MaterialModel.Create(template.Material2, (int)Math.Ceiling(amount2)));
            materialsNeeded.Add( MaterialModel.Create(template.Material3, (int)Math.Ceiling(amount3)));
            return materialsNeeded;
        }

        /// <summary>
        /// An owned hero gets the shard cost of the next star, taken from the column that matches
        /// its rarity. An unowned hero gets ShardFuse, the count needed to fuse it. An unlisted
        /// rarity throws ArgumentOutOfRangeException.
        /// </summary>
        public int StarUpReqShard
        {
            get
            {
                if (HeroData != null)
                {
                    switch (HeroTemplate.Rare)
                    {
                        case HeroRare.C:
                            return NextStarTemplate.CShard;
                        case HeroRare.B:
                            return NextStarTemplate.BShard;
                        case HeroRare.A:
                            return NextStarTemplate.AShard;
                        case HeroRare.S:
                            return NextStarTemplate.SShard;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                return HeroTemplate.ShardFuse;
            }
        }

        /// <summary>
        /// Gold for the next star, taken from NextStarTemplate, so an unowned hero would hit a null
        /// template here.
        /// </summary>
        public int StarUpCost
        {
            get { return NextStarTemplate.Cost; }
        }

        /// <summary>
        /// Per-rarity multiplier from the rarity template. It scales quality-up materials and, in
        /// GetRestoreLevelReward, the experience of each level.
        /// </summary>
        public double RareFactor
        {
            get { return SingletonBase<TemplateCenter>.Instance.HeroRareTemplateDic[HeroTemplate.Rare].Factor; }
        }

        public bool IsInBattle { get { return false; } }

        /// <summary>
        /// 检查状态，使每帧执行的方法减少很多
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public bool CheckHeroGlobalStatus(HeroGlobalStatus status)
        {
            // Each status maps to one predicate on live data. Any status not listed logs an error
            // and counts as met.
            switch (status)
            {
                case HeroGlobalStatus.Unlocked:
                    return UnlockStatus == GeneralUnlockStatus.Unlocked;
                case HeroGlobalStatus.Locked:
                    return UnlockStatus == GeneralUnlockStatus.Locked;
                case HeroGlobalStatus.Training:
                    return HeroData != null && HeroData.IsTrain;
                // True when the hero's level is above the player's level, or equal to it with
                // CurrentExp at least MaxExp - 1. With player and hero both at level 20 and MaxExp
                // 100, CurrentExp 99 gives true and 98 gives false.
                case HeroGlobalStatus.ExpMax:
                    return HeroData != null &&
                           (HeroData.Level > SingletonBase<PlayerModel>.Instance.Level || (HeroData.Level == SingletonBase<PlayerModel>.Instance.Level && HeroData.CurrentExp >= HeroData.MaxExp-1));
                case HeroGlobalStatus.CanUnlock:
                    return UnlockStatus == GeneralUnlockStatus.CanUnlock;
                case HeroGlobalStatus.ChallengeDead:
                    return SingletonBase<ChallengeManagerModel>.Instance.IsHeroDead(Id);
                default:
                    Debug.LogError("未找到的状态条件，默认为满足");
                    return true;
            }
        }

        /// <summary>
        /// 返回英雄解锁状态
        /// </summary>
        public GeneralUnlockStatus UnlockStatus
        {
            // An owned hero is Unlocked. An unowned hero is CanUnlock when the bag holds at least
            // ShardFuse shards, and Locked otherwise. For example, with ShardFuse 30, 30 shards
            // gives CanUnlock and 29 gives Locked.
            get
            {
                if (HeroData == null)
                {
                    if (ShardNum >= HeroTemplate.ShardFuse)
                    {
                        return GeneralUnlockStatus.CanUnlock;
                    }
                    return GeneralUnlockStatus.Locked;
                }
                return GeneralUnlockStatus.Unlocked;
            }
        }

        /// <summary>
        /// Optionally spends ShardFuse shards, then creates HeroData. The star count is passed only
        /// when startCount is positive, so the default -1 and 0 both use the one-argument HeroData
        /// constructor. It then marks as new every karma entry, across all heroes, that lists this
        /// Id and reports IsReach, and finally raises HeroUnlockEvent with the Id.
        /// </summary>
        public void Unlock(bool isCostShard,int startCount = -1)
        {
            if (isCostShard)
            {
                SingletonBase<PlayerModel>.Instance.ArticleCost(ShardModel.Create(Id, HeroTemplate.ShardFuse), "解锁英雄");
            }
            if (startCount > 0)
            {
                HeroData = new HeroData(Id, startCount);
            }
            else
            {
                HeroData = new HeroData(Id);
            }

            // Iterates a copy of the dictionary's values and skips null entries inside each list.
            foreach (var karmaDatas in new List<List<KarmaData>>(SingletonBase<HeroManagerModel>.Instance.KarmaDatasOfHero.Values))
            {
                for (int i = 0; i < karmaDatas.Count; i++)
                {
                    if (karmaDatas[i] != null)
                    {
                        if (karmaDatas[i].Template.Heros.Contains(Id)&&karmaDatas[i].IsReach)
                        {
                            karmaDatas[i].IsNew = true;
                        }
                    }
                }               
            }

            SingletonBase<GlobalMessage>.Instance.HeroUnlockEvent.Invoke(Id);
        }

        /// <summary>
        /// Returns the live HeroData when the hero is owned. Otherwise it returns a freshly built
        /// default that is not stored, so changes to it do not persist.
        /// </summary>
        public HeroData GetHeroDetail()
        {
            if (HeroData != null)
            {
                return HeroData;
            }
            return GetDefaultHeroData(); 
        }

        public HeroData GetDefaultHeroData()
        {
            return new HeroData(Id);
        }

        #region Server Request and Response

        /// <summary>
        /// 熔炼英雄
        /// </summary>
        /// <param name="callBack"></param>
        public void FuseHero(UnityAction<bool, string> callBack)
        {
            // Sends the request with no local shard check. Shards are deducted only after the
            // server accepts.
            OnFuseHeroRequest(callBack);
        }

        /// <summary>
        /// 向服务器请求熔炼英雄
        /// </summary>
        /// <param name="callBack"></param>
        private void OnFuseHeroRequest(UnityAction<bool, string> callBack)
        {
            var request = FuseHeroReq.CreateBuilder();
            request.SetId(Id);
            Debug.ModelLog("Send FuseHero Request");
            // The lambda runs when the response arrives and passes it to OnFuseHeroResponse along
            // with the original callback.
            ModelNetService.RequestData<FuseHeroReq, FuseHeroRes>(Cmds.FUSE_HERO, FuseHeroReq.Msg, request.Build(), FuseHeroRes.Msg, FuseHeroMessage =>
            {
                Debug.ModelLog("Revice FuseHero Response");
                OnFuseHeroResponse(FuseHeroMessage, callBack);
            });
        }

        /// <summary>
        /// 服务器熔炼英雄回复
        /// </summary>
        /// <param name="FuseHeroMessage"></param>
        /// <param name="callBack"></param>
        private void OnFuseHeroResponse(Message FuseHeroMessage, UnityAction<bool, string> callBack)
        {
            // On success it unlocks with shard cost, updates ShowStatus and calls back with (true,
            // empty). On failure it only logs, and the callback is not invoked.
            if (NetModel.CheckResponse(FuseHeroMessage))
            {
                var response = FuseHeroMessage.GetExtension(FuseHeroRes.Msg);
                Unlock(true);
                if (ShowStatus == HeroGlobalStatus.CanUnlock)
                {
                    ShowStatus = HeroGlobalStatus.Unlocked;
                }
                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error FuseHero " + FuseHeroMessage.Cmd);
            }
        }

        #endregion

        #region 技能升级

        /// <summary>
        /// 技能升级
        /// </summary>
        /// <param name="skillIndex"></param>
        /// <param name="callback"></param>
        public void SkillLeveUp(int skillIndex,UnityAction<ResponseInfo,AttributeData> callback)
        {
            // Asks for exactly one level, subject to the level and gold checks in
            // TrySendSkillLevelUp.
            TrySendSkillLevelUp(skillIndex, 1, callback);
        }

        /// <summary>
        /// Finds the most levels the skill can gain. The gap to the hero level is the upper bound,
        /// and the count drops until LevelUpCost at the resulting level fits the player's gold. For
        /// example, hero 10 and skill 6 give a gap of 4. If cost(10) and cost(9) exceed gold but
        /// cost(8) does not, times is 2.
        /// </summary>
        public void SkillLevelUpQuick(int skillIndex,UnityAction<ResponseInfo,AttributeData> callBack)
        {
            var skillData = HeroData.SkillList[skillIndex];
            var dLevel = HeroData.Level - skillData.Level;
           // A zero gap means the skill already matches the hero level, so this reports
           // HeroLevelNotEnough without sending anything.
           if(dLevel==0)
           {
               callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.HeroLevelNotEnough),null);
               return;
           }
           int times;
           for (times = dLevel; times > 0;times-- )
           {
               if (skillData.LevelUpCost(skillData.Level+times)<=SingletonBase<PlayerModel>.Instance.GoldNum)
               {
                   break;
               }
           }
           // If the loop ran down to zero, no level count was affordable.
           if (times == 0)
           {
               callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough),null);
               return;
           }
           TrySendSkillLevelUp(skillIndex, times, callBack);
        }

        /// <summary>
        /// Rejects a target skill level above the hero level with HeroLevelNotEnough, and an
        /// unaffordable LevelUpCost at the target level with GoldNotEnough. Both go through the
        /// callback with null attributes. Otherwise it sends the request.
        /// </summary>
        private void TrySendSkillLevelUp(int skillIndex, int times,UnityAction<ResponseInfo,AttributeData> callBack)
        {
            var skill = HeroData.SkillList[skillIndex];
            if (HeroData.SkillList[skillIndex].Level + times > HeroData.Level)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.HeroLevelNotEnough),null);
                return;
            }
            if (SingletonBase<PlayerModel>.Instance.GoldNum < skill.LevelUpCost(skill.Level + times))
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough), null);
                return;
            }
            OnSkillLevelUpRequest(skillIndex, times, callBack);
        }

        /// <summary>
        /// The request carries the hero Id, the level count and the skill index. The same
        /// skillIndex and times are captured for the response handler.
        /// </summary>
        private void OnSkillLevelUpRequest(int skillIndex, int times, UnityAction<ResponseInfo, AttributeData> callBack)
        {
            var request = SkillLevelUpReq.CreateBuilder();
            request.SetId(Id);
            request.SetLevels(times);
            request.SetSkillIndex(skillIndex);
            Debug.ModelLog("Send SkillLevelUp Request");
            ModelNetService.RequestData<SkillLevelUpReq, SkillLevelUpRes>(Cmds.SKILL_LEVEL_UP, SkillLevelUpReq.Msg, request.Build(), SkillLevelUpRes.Msg, SkillLevelUpMessage =>
            {
                Debug.ModelLog("Revice SkillLevelUp Response");
                OnSkillLevelUpResponse(skillIndex,times, SkillLevelUpMessage, callBack);
            });
        }

        /// <summary>
        /// Order matters here. Gold is deducted using LevelUpCost at the pre-upgrade level + times,
        /// and attributes are cloned before LevelUp and RefreshSkillAttributeData. The difference
        /// therefore holds only the gain from these levels, and its CombatRating is computed from
        /// that difference and times. On failure it only logs.
        /// </summary>
        private void OnSkillLevelUpResponse(int skillIndex, int times, Message SkillLevelUpMessage, UnityAction<ResponseInfo, AttributeData> callBack)
        {
            if (NetModel.CheckResponse(SkillLevelUpMessage))
            {
                var response = SkillLevelUpMessage.GetExtension(SkillLevelUpRes.Msg);
                var skillData = HeroData.SkillList[skillIndex];
                SingletonBase<PlayerModel>.Instance.GoldNum -= skillData.LevelUpCost(skillData.Level + times);
                var detaAttribute = HeroData.TotalAttributeData.Clone();
                HeroData.SkillList[skillIndex].LevelUp(times);
                HeroData.RefreshSkillAttributeData();
                detaAttribute = HeroData.TotalAttributeData - detaAttribute;
                detaAttribute.CombatRating = ValueCalculationUtility.GetCombatRating(detaAttribute,
                    (CharacterTypes) HeroTemplate.Type, times);
                callBack(ResponseInfo.SuccessCreate(), detaAttribute);
            }
            else
            {
                Debug.ModelLog("Error SkillLevelUp " + SkillLevelUpMessage.Cmd);
            }
        }

        #endregion

        #region 品阶升级
        /// <summary>
        /// 检查品级升级条件
        /// </summary>
        /// <returns></returns>
        public string CheckHeroQualityUpCondition()
        {
            // Checks run in order: max quality, hero level, gold, then each material against the
            // bag. The first failing message is returned, and null means all checks passed.
            if (HeroData.QualityCount == QualityMax)
            {
                return ErrorConst.HeroQualityMax;
            }
            if (HeroData.Level < QualityUpReqLevel)
            {
                return ErrorConst.LevelNotEnough(QualityUpReqLevel);
            }
            if (SingletonBase<PlayerModel>.Instance.GoldNum < QualityUpCost)
            {
                return ErrorConst.GoldNotEnough;
            }
            var reqMaterial = QulityUpReqMaterial;
            for (int i = 0; i < reqMaterial.Count; i++)
            {
                if (reqMaterial[i].Amount > SingletonBase<BagModel>.Instance.GetItem(reqMaterial[i].Id, ItemType.Material).Amount)
                {
                    return ErrorConst.HeroMaterialNotEndough(reqMaterial[i].Id);
                }
            }
            return null;
        }

        /// <summary>
        /// 使本英雄品级提升
        /// </summary>
        /// <param name="callBack"></param>
        public void HeroQualityUp(UnityAction<bool,AttributeData, string> callBack)
        {
            // A non-null result goes to the callback as (false, null, message), and no request is
            // sent.
            string result = CheckHeroQualityUpCondition();
            Debug.LogError(result);
            if (result != null)
            {
                callBack(false,null, result);
                return;
            }
            OnHeroQualityUpRequest(callBack);
        }

        /// <summary>
        /// 向服务器发送升级请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnHeroQualityUpRequest(UnityAction<bool, AttributeData, string> callBack)
        {
            // Only the hero Id is sent. The server decides the new quality, and the client applies
            // the same +1 on success.
            var request = HeroQualityUpReq.CreateBuilder();
            request.SetId(Id);
            Debug.ModelLog("Send HeroQualityUp Request");
            ModelNetService.RequestData<HeroQualityUpReq, HeroQualityUpRes>(Cmds.HERO_QUALITY_UP, HeroQualityUpReq.Msg, request.Build(), HeroQualityUpRes.Msg, HeroQualityUpMessage =>
            {
                Debug.ModelLog("Revice HeroQualityUp Response");
                OnHeroQualityUpResponse(HeroQualityUpMessage, callBack);
            });
        }

        /// <summary>
        /// 接收服务器升级响应
        /// </summary>
        /// <param name="HeroQualityUpMessage"></param>
        /// <param name="callBack"></param>
        private void OnHeroQualityUpResponse(Message HeroQualityUpMessage, UnityAction<bool, AttributeData, string> callBack)
        {
            // On failure it only logs, and the callback is not invoked.
            if (NetModel.CheckResponse(HeroQualityUpMessage))
            {
                var response = HeroQualityUpMessage.GetExtension(HeroQualityUpRes.Msg);
                // QualityUpCost and QulityUpReqMaterial still describe the step being taken,
                // because QualityCount is incremented only below. Moving the increment earlier
                // would charge the following step's cost instead.
                SingletonBase<PlayerModel>.Instance.GoldNum -= QualityUpCost;
                var materials = QulityUpReqMaterial;
                foreach (var item in materials)
                {
                    SingletonBase<PlayerModel>.Instance.ArticleCost(item,"英雄升品");
                }
                // Attributes and CombatRating are snapshotted before the increment, so the
                // subtraction afterwards yields only this step's gain. Both the quality-up log
                // event and HeroQualityUp fire once per success.
                var deltaAttributes = HeroData.TotalAttributeData.Clone();
                var deltaCombat = HeroData.CombatRating;
                HeroData.QualityCount = HeroData.QualityCount + 1;
                SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyHeroQualityUp, 1);
                deltaAttributes = HeroData.TotalAttributeData - deltaAttributes;
                deltaAttributes.CombatRating = HeroData.CombatRating - deltaCombat;
                SingletonBase<GlobalMessage>.Instance.HeroQualityUp.Invoke(Id);
                callBack(true, deltaAttributes, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error HeroQualityUp " + HeroQualityUpMessage.Cmd);
            }
        }
        #endregion

        #region 英雄升星

        //检查条件：金币，碎片，星数
        private string CheckHeroStarUpCondition()
        {
            // Returns the first failing check among gold, shards and star count, or null. The star
            // cap here compares StarCount with the number of star templates, not with StarMax.
            if (SingletonBase<PlayerModel>.Instance.GoldNum < StarUpCost)
            {
                return ErrorConst.GoldNotEnough;
            }
            if (ShardNum < StarUpReqShard)
            {
                return ErrorConst.ShardNotEnough;
            }
            if (HeroData.StarCount == SingletonBase<TemplateCenter>.Instance.HeroStarTemplateDic.Count)
            {
                return ErrorConst.HeroStarMax;
            }
            return null;
        }

        /// <summary>
        /// 使本英雄怕星数提升
        /// </summary>
        /// <param name="callBack"></param>
        public void HeroStarUp(UnityAction<bool, AttributeData,string> callBack)
        {
            // Any failure message is passed to the callback as (false, null, message) without a
            // request.
            string result = CheckHeroStarUpCondition();
            if (result != null)
            {
                callBack(false,null,result);
                return;
            }
            OnHeroStarUpRequest(callBack);
        }

        /// <summary>
        /// 向服务器发送星数提升的请求
        /// </summary>
        /// <param name="callBack"></param>
        private void OnHeroStarUpRequest(UnityAction<bool, AttributeData,string> callBack)
        {
            // Only the hero Id is sent, and the client applies a single-star increase on success.
            var request = HeroStarUpReq.CreateBuilder();
            request.SetId(Id);
            Debug.ModelLog("Send HeroStarUp Request");
            ModelNetService.RequestData<HeroStarUpReq, HeroStarUpRes>(Cmds.HERO_STAR_UP, HeroStarUpReq.Msg, request.Build(), HeroStarUpRes.Msg, HeroStarUpMessage =>
            {
                Debug.ModelLog("Revice HeroStarUp Response");
                OnHeroStarUpResponse(HeroStarUpMessage, callBack);
            });
        }

        /// <summary>
        /// 接收服务器星数提升的响应
        /// </summary>
        /// <param name="HeroStarUpMessage"></param>
        /// <param name="callBack"></param>
        private void OnHeroStarUpResponse(Message HeroStarUpMessage, UnityAction<bool, AttributeData,string> callBack)
        {
            if (NetModel.CheckResponse(HeroStarUpMessage))
            {
                var response = HeroStarUpMessage.GetExtension(HeroStarUpRes.Msg);
                // Snapshots come first. StarUpCost and StarUpReqShard are read before StarCount
                // rises, so the gold and shards deducted belong to the star being gained.
                var deltaAttributes = HeroData.TotalAttributeData.Clone();
                var deltaCombat = HeroData.CombatRating;
                SingletonBase<PlayerModel>.Instance.GoldNum -= StarUpCost;
                SingletonBase<PlayerModel>.Instance.ArticleCost(ShardModel.Create(Id, StarUpReqShard), "英雄升星");
                HeroData.StarCount = HeroData.StarCount + 1;
                deltaAttributes = HeroData.TotalAttributeData - deltaAttributes;
                deltaAttributes.CombatRating = HeroData.CombatRating - deltaCombat;
                callBack(true, deltaAttributes, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error HeroStarUp " + HeroStarUpMessage.Cmd);
            }
        }

        #endregion

        #region 经验提升

        /// <summary>
        /// Item ids and use counts are parallel lists paired by index, so itemUseNums needs at
        /// least as many entries as itemIds. On success no local state changes here, and the
        /// callback only reports (true, empty).
        /// </summary>
        public void HeroExpUp(List<int> itemIds, List<int> itemUseNums, UnityAction<bool, string> callBack)
        {
            OnHeroExpUpRequest(itemIds, itemUseNums, callBack);
        }

        private void OnHeroExpUpRequest(List<int> itemIds, List<int> itemUseNums, UnityAction<bool, string> callBack)
        {
            var request = HeroExpUpReq.CreateBuilder();
            request.SetId(Id);
            // Each index becomes one IntPair, with One holding the item id and Two holding the use
            // count.
            for (int i = 0; i < itemIds.Count; i++)
            {
                var builder = IntPair.CreateBuilder();
                builder.SetOne(itemIds[i]);
                builder.SetTwo(itemUseNums[i]);
                request.AddItems(builder.Build());  
            }
            Debug.ModelLog("Send HeroExpUp Request");
            ModelNetService.RequestData<HeroExpUpReq, HeroExpUpRes>(Cmds.HERO_EXP_UP, HeroExpUpReq.Msg, request.Build(), HeroExpUpRes.Msg, HeroExpUpMessage =>
            {
                Debug.ModelLog("Revice HeroExpUp Response");
                OnHeroExpUpResponse(itemIds, itemUseNums, HeroExpUpMessage, callBack);
            });
        }

        private void OnHeroExpUpResponse(List<int> itemIds, List<int> itemUseNums, Message HeroExpUpMessage, UnityAction<bool,string> callBack)
        {
            if (NetModel.CheckResponse(HeroExpUpMessage))
            {
                callBack(true,string.Empty);
            }
            else
            {
                Debug.ModelLog("Error HeroExpUp " + HeroExpUpMessage.Cmd);
            }
        }

        #endregion

        #region 用万能碎片兑换本英雄碎片
        /// <summary>
        /// Caps the requested count by the amount of one Misc bag item looked up by a fixed id. A
        /// capped count of zero or less, which includes zero or negative requests, is rejected with
        /// UniversalShardNotEndoug. For example, asking for 5 while holding 3 sends 3.
        /// </summary>
        public void ExchangeShard(int times, UnityAction<bool, string> callBack)
        {
            var timesCanExchange = Math.Min(times, SingletonBase<BagModel>.Instance.GetItem(10, ItemType.Misc).Amount);
            if (timesCanExchange <= 0)
            {
                callBack(false, ErrorConst.UniversalShardNotEndoug);
                return;
            }
            OnExchangeShardRequest(timesCanExchange, callBack);
        }

        private void OnExchangeShardRequest(int times, UnityAction<bool, string> callBack)
        {
            var request = ExchangeShardReq.CreateBuilder();
            request.SetId(Id);
            request.SetCount(times);
            Debug.ModelLog("Send ExchangeShard Request");
            ModelNetService.RequestData<ExchangeShardReq, ExchangeShardRes>(Cmds.EXCHANGE_SHARD, ExchangeShardReq.Msg, request.Build(), ExchangeShardRes.Msg, ExchangeShardMessage =>
            {
                Debug.ModelLog("Revice ExchangeShard Response");
                OnExchangeShardResponse(times, ExchangeShardMessage, callBack);
            });
        }

        /// <summary>
        /// On success it adds `times` shards of this hero and removes the same number of
        /// UNIVERSAL_HERO_SHARD items, one for one. On failure it only logs.
        /// </summary>
        private void OnExchangeShardResponse(int times, Message ExchangeShardMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(ExchangeShardMessage))
            {
                var response = ExchangeShardMessage.GetExtension(ExchangeShardRes.Msg);
                SingletonBase<PlayerModel>.Instance.ArticleGet(ShardModel.Create(Id, times),"兑换万能碎片");
                SingletonBase<PlayerModel>.Instance.ArticleCost(MiscModel.Create(Items.UNIVERSAL_HERO_SHARD, times),"兑换万能碎片");

                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error ExchangeShard " + ExchangeShardMessage.Cmd);
            }
        }
        #endregion

        #region 恢复品级
        /// <summary>
        /// Rebuilds what reaching the current quality cost. For each level from QualityCount down
        /// to 2, it adds that template's gold and rarity-scaled materials, using the upgrade
        /// calculation. Materials are merged by item, gold is appended as one item, and the restore
        /// rate scales every amount. Quality 3 sums templates 3 and 2. Quality 1 yields only a gold
        /// item of 0, which the rate step raises to 1.
        /// </summary>
        public List<ItemModel> GetRestoreQualityReward(bool isAdvanced)
        {
            int costGolds = 0;
            var materialsGot = new List<ItemModel>();
            for (int i = HeroData.QualityCount; i > 1; i--)
            {
                var template = SingletonBase<TemplateCenter>.Instance.HeroAttributeDic[i];
                costGolds += template.Cost;
                materialsGot.AddRange(GetQualityUpNeedMaterials(template));
            }
            materialsGot = ItemModel.MergeItemModels(materialsGot);
            materialsGot.Add(GoldItemModel.CreateGold(costGolds));
            var rate = SingletonBase<TemplateCenter>.Instance.HeroConfig.GetRestoreRateByIsAdvanced(isAdvanced);
            return GetRealRewardsWithRate(materialsGot, rate);
        }

        /// <summary>
        /// An advanced restore first checks that the player holds AdvancedRestorePrice, and reports
        /// DiamondNotEnough without a request if not. A normal restore has no local check.
        /// </summary>
        public void RestoreQuality(bool isAdvanced, UnityAction<ResponseInfo, List<ItemModel>> callback)
        {
            if (isAdvanced && !SingletonBase<HeroManagerModel>.Instance.AdvancedRestorePrice.CheckIsPlayerHaveThisItem())
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough),null);
                return;
            }
            OnHeroQualityResetRequest(isAdvanced, callback);
        }

        private void OnHeroQualityResetRequest(bool isAdvanced,UnityAction<ResponseInfo,List<ItemModel>> callBack)
        {
            var request = HeroQualityResetReq.CreateBuilder();
            request.SetAdv(isAdvanced);
            request.SetId(Id);
            Debug.ModelLog("Send HeroQualityReset Request");
            ModelNetService.RequestData<HeroQualityResetReq, HeroQualityResetRes>(Cmds.HERO_QUALITY_RESET, HeroQualityResetReq.Msg, request.Build(), HeroQualityResetRes.Msg, HeroQualityResetMessage =>
            {
                Debug.ModelLog("Revice HeroQualityReset Response");
                OnHeroQualityResetResponse(HeroQualityResetMessage,isAdvanced,callBack);
            });
        }

        /// <summary>
        /// The reward is computed from the current QualityCount before it is reset to 1. Resetting
        /// first would compute the reward for quality 1. NormalRestorePrice is always charged, and
        /// AdvancedRestorePrice is charged as well for an advanced restore. A failure passes null
        /// rewards.
        /// </summary>
        private void OnHeroQualityResetResponse(Message heroQualityResetMessage, bool isAdvanced, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var responseInfo = new ResponseInfo(heroQualityResetMessage);
            if (responseInfo.IsSuccess)
            {
                var rewards = GetRestoreQualityReward(isAdvanced);
                SingletonBase<PlayerModel>.Instance.ArticleGet(rewards, "品级还原");
                SingletonBase<PlayerModel>.Instance.ArticleCost(SingletonBase<HeroManagerModel>.Instance.NormalRestorePrice, "品级还原");
                if (isAdvanced)
                {
                    SingletonBase<PlayerModel>.Instance.ArticleCost(SingletonBase<HeroManagerModel>.Instance.AdvancedRestorePrice, "品级还原");
                }
                HeroData.QualityCount = 1;
                callBack.SafeInvoke(responseInfo,rewards);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, null);
            }
        }
        #endregion

        #region 恢复等级

        /// <summary>
        /// Totals the experience spent: for each level from 2 to Level, that level's Exp times
        /// RareFactor rounded up, plus CurrentExp. The restore rate then scales the total with
        /// truncation. The result is paid out greedily in experience items, largest Exp first,
        /// taking as many of each as fit. For example, 250 with items worth 100 and 30 gives two
        /// 100s and one 30, and the remaining 20 is dropped.
        /// </summary>
        public List<ItemModel> GetRestoreLevelReward(bool isAdvanced)
        {
            int totalExp = 0;
            for (int i = 2; i <= HeroData.Level; i++)
            {
                totalExp += (int) Math.Ceiling(SingletonBase<TemplateCenter>.Instance.HeroLevelDic[i].Exp*RareFactor);
            }
            totalExp += HeroData.CurrentExp;
            var rate = SingletonBase<TemplateCenter>.Instance.HeroConfig.GetRestoreRateByIsAdvanced(isAdvanced);
            totalExp = (int) (totalExp*rate);
            var result = new List<ItemModel>();
            var templates = new List<ExpItemTemplate>(SingletonBase<TemplateCenter>.Instance.ExpItemTemplateDic.Values);
            // Sorts in descending Exp order, which the greedy split below depends on.
            templates.Sort((a, b) =>
            {
                return -(a.Exp-b.Exp);
            });
            // The index advances only when the current item no longer fits. `continue` retries the
            // same item after the subtraction.
            for (int i = 0; i < templates.Count; )
            {
                if (totalExp >= templates[i].Exp)
                {
                    totalExp -= templates[i].Exp;
                    result.Add(MiscModel.Create((Items) templates[i].ItemId, 1));
                    continue;
                }
                i++;
            }
            result = ItemModel.MergeItemModels(result);
            // When nothing fits, for example a level-1 hero with no experience, one EXP_I item is
            // returned so the reward is never empty.
            if (result.Count == 0)
            {
                result.Add(MiscModel.Create(Items.EXP_I, 1));
            }
            return result;
        }

        /// <summary>
        /// Uses the same advanced-price precheck as RestoreQuality before sending the level reset.
        /// </summary>
        public void RestoreLevel(bool isAdvanced, UnityAction<ResponseInfo,List<ItemModel>> callback)
        {
            if (isAdvanced && !SingletonBase<HeroManagerModel>.Instance.AdvancedRestorePrice.CheckIsPlayerHaveThisItem())
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), null);
                return;
            }
            OnHeroLevelResetRequest(isAdvanced, callback);
        }

        //检查！金币、钻石，等重要资源不能当作奖励！也不能消耗成功时给奖。如果这样做，可能导致数据不一致。如：已经花了金币，但服务器返回错误，可，给两次钱
        private void OnHeroLevelResetRequest(bool isAdvanced, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var request = HeroLevelResetReq.CreateBuilder();
            request.SetAdv(isAdvanced).SetId(Id);
            Debug.ModelLog("Send HeroLevelReset Request");
            ModelNetService.RequestData<HeroLevelResetReq, HeroLevelResetRes>(Cmds.HERO_LEVEL_RESET, HeroLevelResetReq.Msg, request.Build(), HeroLevelResetRes.Msg, HeroLevelResetMessage =>
            {
                Debug.ModelLog("Revice HeroLevelReset Response");
                OnHeroLevelResetResponse(HeroLevelResetMessage,isAdvanced,callBack);
            });
        }

        /// <summary>
        /// The reward is derived from Level and CurrentExp, so it is computed before they are reset
        /// to 1 and 0. A failure passes null rewards.
        /// </summary>
        private void OnHeroLevelResetResponse(Message heroLevelResetMessage, bool isAdvanced, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var responseInfo = new ResponseInfo(heroLevelResetMessage);
            if (responseInfo.IsSuccess)
            {
                var rewards = GetRestoreLevelReward(isAdvanced);
                SingletonBase<PlayerModel>.Instance.ArticleGet(rewards, "等级还原");
                SingletonBase<PlayerModel>.Instance.ArticleCost(SingletonBase<HeroManagerModel>.Instance.NormalRestorePrice, "等级还原");
                if (isAdvanced)
                {
                    SingletonBase<PlayerModel>.Instance.ArticleCost(SingletonBase<HeroManagerModel>.Instance.AdvancedRestorePrice, "等级还原");
                }
                HeroData.Level = 1;
                HeroData.CurrentExp = 0;
                callBack.SafeInvoke(responseInfo, rewards);
            }
            else
            {
                callBack(responseInfo, null);
            }
        }
        #endregion

        #region 恢复本英雄的装备
        /// <summary>
        /// Collects each equip model's return materials before any rate is applied, merges them by
        /// item, and then applies the restore rate with a floor of 1.
        /// </summary>
        public List<ItemModel> GetRestoreEquipReward(bool isAdvanced)
        {
            List<ItemModel> originResult = new List<ItemModel>();
            for (int i = 0; i < HeroData.EquipModels.Length; i++)
            {
                originResult.AddRange(HeroData.EquipModels[i].GetRestoreReturnMaterialsWithoutRate());
            }
            originResult = ItemModel.MergeItemModels(originResult);
            var rate = SingletonBase<TemplateCenter>.Instance.HeroConfig.GetRestoreRateByIsAdvanced(isAdvanced);
            originResult = GetRealRewardsWithRate(originResult, rate);
            return originResult;
        }

        /// <summary>
        /// Uses the same advanced-price precheck as the other restores before sending the equip
        /// reset.
        /// </summary>
        public void RestoreEquip(bool isAdvanced, UnityAction<ResponseInfo, List<ItemModel>> callback)
        {
            if (isAdvanced && !SingletonBase<HeroManagerModel>.Instance.AdvancedRestorePrice.CheckIsPlayerHaveThisItem())
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), null);
                return;
            }
            OnEquipResetRequest(isAdvanced, callback);
        }

        private void OnEquipResetRequest(bool isAdvanced, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var request = EquipResetReq.CreateBuilder();
            request.SetAdv(isAdvanced).SetId(Id);
            Debug.ModelLog("Send EquipReset Request");
            ModelNetService.RequestData<EquipResetReq, EquipResetRes>(Cmds.EQUIP_RESET, EquipResetReq.Msg, request.Build(), EquipResetRes.Msg, equipResetMessage =>
            {
                Debug.ModelLog("Revice EquipReset Response");
                OnEquipResetResponse(equipResetMessage, isAdvanced, callBack);
            });
        }

        /// <summary>
        /// Rewards are computed before each equip model's Restore call, because
        /// GetRestoreEquipReward reads the equipment's current state. Both restore prices are
        /// charged as in the other restores.
        /// </summary>
        private void OnEquipResetResponse(Message equipResetMessage, bool isAdvanced, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var responseInfo = new ResponseInfo(equipResetMessage);
            if (responseInfo.IsSuccess)
            {
                var rewards = GetRestoreEquipReward(isAdvanced);
                SingletonBase<PlayerModel>.Instance.ArticleGet(rewards, "等级还原");
                SingletonBase<PlayerModel>.Instance.ArticleCost(SingletonBase<HeroManagerModel>.Instance.NormalRestorePrice, "等级还原");
                if (isAdvanced)
                {
                    SingletonBase<PlayerModel>.Instance.ArticleCost(SingletonBase<HeroManagerModel>.Instance.AdvancedRestorePrice, "等级还原");
                }
                for (int i = 0; i < HeroData.EquipModels.Length; i++)
                {
                    HeroData.EquipModels[i].Restore();
                }
                callBack.SafeInvoke(responseInfo, rewards);
            }
            else
            {
                callBack.SafeInvoke(responseInfo, null);
            }
        }


        #endregion
        //真实归还道具,最少为1
        private List<ItemModel> GetRealRewardsWithRate(List<ItemModel> inputReward, double rate)
        {
            // Scales each amount in place and returns the same list. Products under 1 become 1,
            // and the rest are truncated. For example, amount 7 at rate 0.8 gives 5.6, which
            // becomes 5, and amount 1 at rate 0.5 gives 1.
            for (int i = 0; i < inputReward.Count; i++)
            {
                var amount = inputReward[i].Amount;
                inputReward[i].Amount = amount*rate < 1 ? 1 : (int)(amount*rate);
            }
            return inputReward;
        }
        /// <summary>
        /// Computes the new level and experience from HeroData through ExpLevelIncrement, applies
        /// them, and returns the increment so callers can read LevelIncrement.
        /// </summary>
        public ExpLevelIncrement AddExp(int value)
        {
            var increment = ExpLevelIncrement.GetHeroExpLevelIncrement(value, HeroData);
            AddExp(increment);
            return increment;
        }

        /// <summary>
        /// Logs the number of levels gained only when the level actually rises, then overwrites
        /// Level and CurrentExp with the increment's values.
        /// </summary>
        public void AddExp(ExpLevelIncrement increment)
        {
            if (increment.NewLevel > HeroData.Level)
            {
                SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyHeroLevelUp, increment.NewLevel - HeroData.Level);
            }
            HeroData.Level = increment.NewLevel;
            HeroData.CurrentExp = increment.NewExp;
        }

        /// <summary>
        /// Consumes one item and applies its Exp. To report gains per level, it rewinds Level by
        /// LevelIncrement and steps back up one level at a time, recording the attribute difference
        /// at each step. Going from 5 to 7 yields two entries, for 5 to 6 and 6 to 7, and Level
        /// ends at 7 again. The out list is empty when no level was gained.
        /// </summary>
        public ExpLevelIncrement UseExpItem(int itemId, out List<AttributeData> increment)
        {
            increment = new List<AttributeData>();
            SingletonBase<PlayerModel>.Instance.ArticleCost(MiscModel.Create((Items) itemId, 1),"暂不准确");
            var result = AddExp(SingletonBase<TemplateCenter>.Instance.ExpItemTemplateDic[itemId].Exp);
            if (result.LevelIncrement > 0)
            {
                HeroData.Level -= result.LevelIncrement;
                var lastAttribute = HeroData.TotalAttributeData.Clone();
                for (int i = 0; i < result.LevelIncrement; i++)
                {
                    HeroData.Level += 1;
                    var deta = HeroData.TotalAttributeData - lastAttribute;
                    // Each step's CombatRating passes 0 as the third argument, whereas the skill
                    // upgrade passes its level count.
                    deta.CombatRating = ValueCalculationUtility.GetCombatRating(deta, (CharacterTypes)HeroTemplate.Type, 0);
                    increment.Add(deta);
                    lastAttribute = HeroData.TotalAttributeData.Clone();
                }
            }
            return result;
        }

        /// <summary>
        /// Orders by the numeric value of UnlockStatus first, then by ascending Id. For example,
        /// two heroes with the same status and Ids 7 and 3 sort with 3 first.
        /// </summary>
        public int CompareTo(HeroModel other)
        {
            if (UnlockStatus != other.UnlockStatus)
            {
                return (int) UnlockStatus - (int) other.UnlockStatus;
            }
            return Id - other.Id;
        }
    }
}
