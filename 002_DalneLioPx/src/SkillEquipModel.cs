/*
 * Models one skill equipment piece on the client and drives its level-up, quality-up, wear and
 * take-off requests to the server, updating local state only after a successful reply. Each
 * instance reads its name, icon and level/quality rules from TemplateCenter by suit, slot position
 * and star. A piece is either in the bag, with SlotsManager null, or worn, with SlotsManager
 * pointing at a hero's slot manager. The owner id and position sent in every request come from
 * that state. Requests go through ModelNetService, and each response handler updates this model,
 * the bag or the slots before invoking the caller's callback.
 */
namespace DalneLio.Px
{
    using System;
    using System.Collections.Generic;
    using Google.ProtocolBuffers;
    using UnityEngine.Events;
    using com.zenvovex.px.protocol.protobuf;
    using DalneLio.Px;
    using Px.Item;

    /// <summary>
    /// Item model for one skill equipment piece, whose item id is its suit id with a count of 1.
    /// </summary>
    public class SkillEquipModel : ItemModel, IPlayerGetableItem
    {
        public int Exp;
        public int Level;
        public int Star;
        public int SuitId;
        SkillEquipTemplate _template;
        SkillEquipStarTemplate _starTemplate;
        public List<SkillEquipAttributeData> Attributes;
        public FakeItemModel SuitModel;
        public bool IsNew;
        /// <summary>
        /// Null while the piece sits in the bag. When set, the piece is worn, and CurrentOwnerId
        /// and CurrentOwnerPos switch to hero id and slot index.
        /// </summary>
        public SkillEquipSlotsManagerModel SlotsManager;
        int _quality;

        public SkillEquipModel(TechEquip netData, SkillEquipSlotsManagerModel slotsModel) : this(netData)
        {
            SlotsManager = slotsModel;
        }

        public SkillEquipModel(TechEquip netData, bool isNew) : this(netData)
        {
            IsNew = isNew;
        }

        /// <summary>
        /// Shared by both public network constructors. It copies the server fields and then
        /// resolves templates, so Star and SlotsIndex must be assigned before the lookups below.
        /// </summary>
        private SkillEquipModel(TechEquip netData) : base(netData.SuitId, 1, ItemType.SkillEquip)
        {
            SuitId = netData.SuitId;
            SuitModel = FakeItemModel.CreateSkillEquipSuitModel(SuitId);

            SlotsIndex = netData.Pos;
            Star = netData.Star;
            this._quality = netData.Quality;
            Level = netData.Level;
            Exp = netData.Exp;

            // The template is keyed first by suit and then by slot position, so the same suit has
            // a separate template for each slot.
            _template = TemplateCenter.Instance.SkillEquipDicDic[SuitId][SlotsIndex];
            _starTemplate = TemplateCenter.Instance.SkillEquipStarDic[Star];

            Attributes = new List<SkillEquipAttributeData>(netData.PropertiesCount);

            // The attribute's list index i is handed to each SkillEquipAttributeData along with
            // the effect type and value from the server pair.
            for (int i = 0; i < netData.PropertiesCount; i++)
            {
                var pair = netData.PropertiesList[i];
                var tData = new SkillEquipAttributeData(this, i, (Effs)pair.I, pair.D);
                Attributes.Add(tData);
            }
        }

        /// <summary>
        /// 用于 Manager 的 TechEquip 属性变色 效果 创建临时模型
        /// </summary>
        public SkillEquipModel(int suitId, int pos, int star, int quality, int level, int exp, List<Effs> effs, List<double> values)
            : base(suitId, 1, ItemType.SkillEquip)
        {

            // Builds a detached preview model with no SlotsManager, so IsWear is false and owner
            // id is -1.
            SuitId = suitId;
            SuitModel = FakeItemModel.CreateSkillEquipSuitModel(suitId);

            SlotsIndex = pos;
            Star = star;
            this._quality = quality;  // 注意 这个 _quality 一定要为 传进来的值 否则后面的 Index 计算会出问题
            Level = level;
            Exp = exp;

            _template = TemplateCenter.Instance.SkillEquipDicDic[SuitId][SlotsIndex];
            _starTemplate = TemplateCenter.Instance.SkillEquipStarDic[Star];

            Attributes = new List<SkillEquipAttributeData>();
            // effs and values are paired by index, so values needs at least effs.Count entries.
            for (int i = 0; i < effs.Count; i++)
            {
                Attributes.Add(new SkillEquipAttributeData(this, i, effs[i], values[i]));
            }
        }

        public int BagIndex { get; set; }
        public int SlotsIndex { get; set; }
        /// <summary>
        /// Experience needed to finish the current level, taken from the level template.
        /// </summary>
        public int MaxExp { get { return CurrentLevelTemplate.ExpToNext; } }
        /// <summary>
        /// Star sell value plus 80% of accumulated experience, rounded up. For example, SellExp
        /// 100, Exp 10 and ExpTotal 240 give 100 + ceil(250 * 0.8) = 300.
        /// </summary>
        public int CurrentSellExp { get { return _starTemplate.SellExp + (int)Math.Ceiling((Exp + CurrentLevelTemplate.ExpTotal) * 0.8); } }
        /// <summary>
        /// Level cap allowed by the current quality, while TotalMaxLevel is the cap for the star
        /// across all qualities.
        /// </summary>
        public int CurrentMaxLevel { get { return CurrentQualityTemplate.LevelMax; } }
        public int TotalMaxLevel { get { return TemplateCenter.Instance.SkillEquipLevelsDic[Star].Count; } }

        private SkillEquipLevelTemplate CurrentLevelTemplate
        {
            get
            {
                // Level is 1-based, so level 1 reads index 0. A level beyond the list returns the
                // last template rather than going out of range.
                var list = TemplateCenter.Instance.SkillEquipLevelsDic[Star];
                var index = Level - 1;
                if (index >= list.Count)
                    return list[list.Count - 1];
                return list[index];
            }
        }

        /// <summary>
        /// Quality is 1-based and indexes the star's quality list. Since _quality changes after a
        /// quality-up, this and QualityUpCost move to the next entry.
        /// </summary>
        private SkillEquipQualityTemplate CurrentQualityTemplate { get { return TemplateCenter.Instance.SkillEquipQualitysDic[Star][Quality - 1]; } }

        public SuitEfftActiveStatus SuitActiveStatus
        {
            get
            {
                // A piece in the bag never reports an active suit effect.
                if (SlotsManager == null) return SuitEfftActiveStatus.None;
                return SlotsManager.CheckSuitStatus(SuitId);
            }
        }

        public bool IsWear
        {
            get
            {
                return SlotsManager != null;
            }
        }

        /// <summary>
        /// Clones a model with a different quality for preview, copying each attribute's type and
        /// value and keeping suit, slot, star, level and exp.
        /// </summary>
        public static SkillEquipModel CreateSkillEquipModelChangeQuality(SkillEquipModel tempSkillEquipModel, int newQuality)
        {
            var tempEffs = new List<Effs>();
            var tempValues = new List<double>();
            for (int i = 0; i < tempSkillEquipModel.Attributes.Count; i++)
            {
                tempEffs.Add(tempSkillEquipModel.Attributes[i].AttributeType);
                tempValues.Add(tempSkillEquipModel.Attributes[i].Value);
            }
            var model = new SkillEquipModel(tempSkillEquipModel.SuitId, tempSkillEquipModel.SlotsIndex,
                tempSkillEquipModel.Star, newQuality, tempSkillEquipModel.Level, tempSkillEquipModel.Exp,
                tempEffs, tempValues);
            return model;
        }

        #region override
        public override string Name { get { return _template.Name; } }

        public override string IconFile { get { return _template.Icon; } }

        public override string Info { get { return string.Empty; } }

        public override int Quality { get { return _quality; } }

        /// <summary>
        /// Items needed to raise quality from the current level. TechEquipQualityUp checks this
        /// list and OnTechEquipQualityUpResponse deducts it.
        /// </summary>
        public List<ItemModel> QualityUpCost { get { return CurrentQualityTemplate.CostToNext; } }

        public override bool CheckIsPlayerHaveThisItem()
        {
            return true;
        }

        /// <summary>
        /// 技能装备不可数 这里会返回 1
        /// </summary>
        public override int PlayerHaveHowManyThisItem()
        {
            Debug.LogError("技能装备不可数");
            return 1;
        }
        #endregion

        /// <summary>
        /// Hero id when worn, otherwise -1. Requests send this with CurrentOwnerPos to tell the
        /// server where the piece is.
        /// </summary>
        public int CurrentOwnerId { get { return IsWear ? SlotsManager.Hero.Id : -1; } }
        /// <summary>
        /// Slot index when worn, bag index otherwise.
        /// </summary>
        private int CurrentOwnerPos { get { return IsWear ? SlotsIndex : BagIndex; } }

        public void TakeOffFromHero()
        {
            // Requires a worn piece. The slot is cleared first, which refreshes suits and
            // attributes, and then the reference is dropped so IsWear turns false.
            SlotsManager.TakeOffEquipForData(SlotsIndex);
            SlotsManager = null;
        }

        public void LevelUp(bool isAllIn, UnityAction<ResponseInfo, List<double>, int, int> callBack)
        {
            var levelUpResource = SingletonBase<SkillEquipManagerModel>.Instance.LevelUpResource;//玩家素材数量
            // With no level-up material at all, the callback gets a client-side error and no
            // request is sent.
            if (levelUpResource == 0)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.SkillEquipLevelUpResourceNotEnough), null, 0, 0);
                return;
            }

            int useExp = 0;
            // All-in first spends what the current level still needs, then walks later level
            // templates while the material covers each full level. It stops at one level below the
            // quality cap. For example, Level 3, Exp 10, MaxExp 50 and 100 material spend 40,
            // leaving 60. If list[3].ExpToNext is 80, the remaining 60 is added and useExp becomes
            // 100.
            if (isAllIn)
            {
                if (levelUpResource >= MaxExp - Exp)
                {
                    levelUpResource -= MaxExp - Exp;
                    useExp += MaxExp - Exp;
                }
                var list = TemplateCenter.Instance.SkillEquipLevelsDic[Star];
                for (int i = Level; i < CurrentMaxLevel - 1; i++)
                {
                    if (levelUpResource < list[i].ExpToNext)
                    {
                        useExp += levelUpResource;
                        break;
                    }
                    levelUpResource -= list[i].ExpToNext;
                    useExp += list[i].ExpToNext;
                }
            }
            else
            {
                // A single step spends at most one full level's experience, never more than the
                // material held.
                useExp = Math.Min(levelUpResource, MaxExp);
            }

            OnTechEquipLevelUpRequest(useExp, callBack);
        }

        #region request
        private void OnTechEquipLevelUpRequest(int useExp, UnityAction<ResponseInfo, List<double>, int, int> callBack)
        {
            var builder = TechEquipLevelUpReq.CreateBuilder();
            // The server is told how much experience to spend and where the piece is. Local state
            // changes only in the response.
            builder.SetHeroId(CurrentOwnerId).SetExp(useExp).SetPos(CurrentOwnerPos);
            Debug.ModelLog("Send TechEquipLevelUp Request");
            ModelNetService.RequestData(Cmds.TECH_EQUIP_LEVEL_UP, TechEquipLevelUpReq.Msg, builder.Build(), TechEquipLevelUpRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice TechEquipLevelUp Response");
                    OnTechEquipLevelUpResponse(useExp, message, callBack);
                });
        }

        private void OnTechEquipLevelUpResponse(int useExp, Message TechEquipLevelUpMessage, UnityAction<ResponseInfo, List<double>, int, int> callBack)
        {
            var info = new ResponseInfo(TechEquipLevelUpMessage);
            if (info.IsSuccess)
            {
                var res = TechEquipLevelUpMessage.GetExtension(TechEquipLevelUpRes.Msg);
                // Combat rating is read before attributes change so the power gain can be computed
                // afterwards. It is only read when the piece is worn.
                var oldPower = 0;
                var powerIncrement = 0;
                if (CurrentOwnerId >= 0) oldPower = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(CurrentOwnerId).HeroData.CombatRating;
                var changeValueList = new List<double>();
                for (int i = 0; i < res.PropertiesCount; i++)
                {
                    // The delta is taken against RValue before Value is overwritten. Reversing
                    // these two lines would make every reported change zero.
                    changeValueList.Add(res.GetProperties(i) - Attributes[i].RValue);
                    Attributes[i].Value = res.GetProperties(i);
                }

                // Deducts the spent experience material locally to match what the server consumed.
                var useExpItem = MiscModel.Create(Items.TECH_EQUIP_EXP, useExp);
                SingletonBase<PlayerModel>.Instance.ArticleCost(useExpItem, "技能装备升级");

                // Computed while Level still holds the old value, so the increment is measured
                // from the pre-upgrade level.
                var expIncrement = ExpLevelIncrement.GetSkillEquipIncrement(useExp, this);
                // Logs the number of levels gained to the daily data log, only when at least one
                // level was gained.
                var skillArtifactLevelUpCountIncrement = expIncrement.NewLevel - Level;
                if (skillArtifactLevelUpCountIncrement > 0)
                    SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyTechEquipLevel, skillArtifactLevelUpCountIncrement);
                Level = expIncrement.NewLevel;
                Exp = expIncrement.NewExp;

                // 检查玩家是否已经穿戴到 Hero 上身上 这个有可能去为 Hero 当前穿戴的装备升级
                if (SlotsManager != null)
                {
                    // 重新统计在身上的技能装备属性
                    SlotsManager.RefreshAttribute();
                }

                // call back 所有属性的变化值
                if (CurrentOwnerId >= 0)
                {
                    powerIncrement = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(CurrentOwnerId).HeroData.CombatRating - oldPower;
                }

                callBack.SafeInvoke(info, changeValueList, expIncrement.LevelIncrement, powerIncrement);
            }
            else
            {
                callBack.SafeInvoke(info, null, 0, 0);
            }
        }


        public void TechEquipQualityUp(UnityAction<ResponseInfo> callBack)
        {
            // The result list is read by the same index as QualityUpCost, so each flag belongs to
            // the cost item at that position. The first missing item decides the error, which is a
            // gold message for gold and a named-item message otherwise.
            var boolList = SingletonBase<PlayerModel>.Instance.CheckItemsIsEnough(QualityUpCost);
            for (int i = 0; i < boolList.Count; i++)
            {
                if (!boolList[i])
                {
                    if (QualityUpCost[i].Type == ItemType.Gold)
                        callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough));
                    else
                        callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.StnNotEnough, QualityUpCost[i].Name)));

                    return;
                }
            }

            // Reached only when every cost item is available.
            OnTechEquipQualityUpRequest(callBack);
        }

        private void OnTechEquipQualityUpRequest(UnityAction<ResponseInfo> callBack)
        {
            var builder = TechEquipQualityUpReq.CreateBuilder();
            builder.SetHeroId(CurrentOwnerId).SetPos(CurrentOwnerPos);
            Debug.ModelLog("Send TechEquipQualityUp Request");
            ModelNetService.RequestData(Cmds.TECH_EQUIP_QUALITY_UP, TechEquipQualityUpReq.Msg, builder.Build(), TechEquipQualityUpRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice TechEquipQualityUp Response");
                    OnTechEquipQualityUpResponse(message, callBack);
                });
        }

        private void OnTechEquipQualityUpResponse(Message TechEquipQualityUpMessage,
            UnityAction<ResponseInfo> callBack)
        {
            var info = new ResponseInfo(TechEquipQualityUpMessage);
            if (info.IsSuccess)
            {

                // The cost is deducted before _quality is incremented because QualityUpCost reads
                // the template of the current quality. Reversing the order would deduct the next
                // tier's cost.
                SingletonBase<PlayerModel>.Instance.ArticleCost(QualityUpCost, "技能装备升品");
                _quality += 1;
            }

            callBack.SafeInvoke(info);
        }
        #endregion

        public void TechEquipOn(int heroId, UnityAction<ResponseInfo, FakeItemModel, int> callBack)
        {
            OnTechEquipOnRequest(heroId, callBack);
        }

        #region request

        /// <summary>
        /// 其实就是对装备进行换装操作
        /// </summary>
        private void OnTechEquipOnRequest(int heroId, UnityAction<ResponseInfo, FakeItemModel, int> callBack)
        {
            var builder = TechEquipOnReq.CreateBuilder();
            // Sends the target hero together with the piece's current owner and position, so a
            // piece can move from the bag or from another hero in one request.
            builder.SetToHero(heroId);
            builder.SetFrom(CurrentOwnerId);
            builder.SetFromPos(CurrentOwnerPos);
            Debug.ModelLog("Send TechEquipOn Request");
            ModelNetService.RequestData(Cmds.TECH_EQUIP_ON, TechEquipOnReq.Msg, builder.Build(), TechEquipOnRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice TechEquipOn Response");
                    OnTechEquipOnResponse(heroId, message, callBack);
                });
        }

        private void OnTechEquipOnResponse(int heroId, Message TechEquipOnMessage, UnityAction<ResponseInfo, FakeItemModel, int> callBack)
        {
            var info = new ResponseInfo(TechEquipOnMessage);
            FakeItemModel suitModel = null;
            int powerIncrement = 0;
            if (info.IsSuccess)
            {
                // The piece is first detached from wherever it was, either another hero's slots or
                // the bag.
                if (IsWear)
                {
                    TakeOffFromHero();
                }
                else
                {
                    SingletonBase<SkillEquipManagerModel>.Instance.GetEquipOutBag(this);
                }

                // heroId is the target from the request, not CurrentOwnerId, which has just been
                // cleared by the detach.
                var heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId);
                var heroSlots = heroModel.HeroData.SkillEquipSlotsManager;

                int oldPower = heroModel.HeroData.CombatRating;
                //換掉的装备回背包
                var equipExchange = heroSlots.Slots[SlotsIndex];
                if (equipExchange != null)
                {
                    equipExchange.TakeOffFromHero();
                    SingletonBase<SkillEquipManagerModel>.Instance.PutEquipInBag(equipExchange);
                }
                // SlotsManager is set before WearEquipForData so that the attribute refresh
                // triggered by wearing sees this piece as worn.
                SlotsManager = heroSlots;
                heroSlots.WearEquipForData(this);

                // 计算套装数量
                var suitCount = CheckSuitCount(heroSlots);
                // A suit model is returned only when this piece brings the suit count exactly to 2
                // or 4, the thresholds where CheckSuitStatus changes. At 3 the callback gets null.
                if (suitCount == 2 || suitCount == 4)
                {
                    suitModel = FakeItemModel.CreateSkillEquipSuitModel(SuitId);
                }

                // Power change of the target hero only, measured from after the piece left its
                // previous owner.
                powerIncrement = heroModel.HeroData.CombatRating - oldPower;
            }

            callBack.SafeInvoke(info, suitModel, powerIncrement);
        }


        /// <summary>
        /// 统计槽位中与当前装备同套装的数量
        /// </summary>
        private int CheckSuitCount(SkillEquipSlotsManagerModel sesm)
        {
            var result = 0;
            // Counts every occupied slot with the same suit id, including this piece once it is
            // worn.
            for (int i = 0; i < sesm.Slots.Length; i++)
            {
                if (sesm.Slots[i] != null && sesm.Slots[i].SuitId == SuitId)
                {
                    result++;
                }
            }
            return result;
        }


        public void TechEquipOff(UnityAction<ResponseInfo, int> callBack)
        {
            OnTechEquipOffRequest(callBack);
        }

        private void OnTechEquipOffRequest(UnityAction<ResponseInfo, int> callBack)
        {
            var builder = TechEquipOffReq.CreateBuilder();
            builder.SetHeroId(CurrentOwnerId);
            builder.SetPos(CurrentOwnerPos);
            Debug.ModelLog("Send TechEquipOff Request");
            ModelNetService.RequestData(Cmds.TECH_EQUIP_OFF, TechEquipOffReq.Msg, builder.Build(), TechEquipOffRes.Msg, message =>
            {
                Debug.ModelLog("Revice TechEquipOff Response");
                OnTechEquipOffResponse(message, callBack);
            });
        }

        private void OnTechEquipOffResponse(Message TechEquipOffMessage, UnityAction<ResponseInfo, int> callBack)
        {
            var info = new ResponseInfo(TechEquipOffMessage);
            var powerIncrement = 0;
            if (info.IsSuccess)
            {
                // The hero has to be fetched before TakeOffFromHero, because CurrentOwnerId
                // becomes -1 once SlotsManager is cleared.
                var heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(CurrentOwnerId);

                int oldPower = heroModel.HeroData.CombatRating;

                TakeOffFromHero();
                // A taken-off piece always returns to the bag.
                SingletonBase<SkillEquipManagerModel>.Instance.PutEquipInBag(this);

                powerIncrement = heroModel.HeroData.CombatRating - oldPower;
            }

            callBack.SafeInvoke(info, powerIncrement);
        }
        #endregion

        /// <summary>
        /// Registers a newly received piece with the manager. A SlotsManager set at construction
        /// means the server reported the piece as worn, so it is placed into its slot instead of
        /// the bag.
        /// </summary>
        public void PlayerGetThisItem()
        {
            //意味着這個裝備正在hero身上
            if (SlotsManager != null)
            {
                SlotsManager.WearEquipForData(this);
                SingletonBase<SkillEquipManagerModel>.Instance.AddEquipToManager(this);
            }
            else
            {
                SingletonBase<SkillEquipManagerModel>.Instance.PutEquipInBag(this);
                SingletonBase<SkillEquipManagerModel>.Instance.AddEquipToManager(this);
            }
        }
    }

    /// <summary>
    /// Sort order: new pieces first, then worn, then star, then level descending, then suit id and
    /// slot index ascending.
    /// </summary>
    public class SkillEquipModelComparer : IComparer<SkillEquipModel>
    {
        /// <summary>
        /// Static, so constructing any comparer sets the star direction for every comparer
        /// instance.
        /// </summary>
        static bool _starDesc;
        public SkillEquipModelComparer(bool starDesc)
        {
            _starDesc = starDesc;
        }

        private delegate int SkillEquipJudger(SkillEquipModel x, SkillEquipModel y);
        static List<SkillEquipJudger> _judger;

        /// <summary>
        /// The judges run in list order, and the first non-zero result decides the comparison.
        /// </summary>
        static SkillEquipModelComparer()
        {
            var tList = new List<SkillEquipJudger>();
            tList.Add(IsNew);
            tList.Add(IsWear);
            tList.Add(StarJudge);
            tList.Add(LevelJudge);
            tList.Add(SuitJudege);
            tList.Add(PosJudge);

            _judger = tList;
        }

        public int Compare(SkillEquipModel x, SkillEquipModel y)
        {
            for (int i = 0; i < _judger.Count; i++)
            {
                var result = _judger[i](x, y);
                if (result != 0) return result;
            }
            return 0;
        }

        private static int IsNew(SkillEquipModel x, SkillEquipModel y)
        {
            // Returns -1 when only x is new, putting new pieces before old ones. The IsWear judge
            // below follows the same pattern.
            if (x.IsNew && y.IsNew || !x.IsNew && !y.IsNew) return 0;
            return x.IsNew ? -1 : 1;
        }

        private static int IsWear(SkillEquipModel x, SkillEquipModel y)
        {
            if (x.IsWear && y.IsWear || !x.IsWear && !y.IsWear) return 0;
            return x.IsWear ? -1 : 1;
        }

        private static int StarJudge(SkillEquipModel x, SkillEquipModel y)
        {
            // Star is ascending by default and descending when _starDesc is true.
            if (_starDesc) return -(x.Star - y.Star);
            return x.Star - y.Star;
        }

        private static int LevelJudge(SkillEquipModel x, SkillEquipModel y)
        {
            // Negated so that higher levels sort first.
            return -(x.Level - y.Level);
        }

        private static int PosJudge(SkillEquipModel x, SkillEquipModel y)
        {
            return (x.SlotsIndex - y.SlotsIndex);
        }

        private static int SuitJudege(SkillEquipModel x, SkillEquipModel y)
        {
            return (x.SuitId - y.SuitId);
        }
    }
}
