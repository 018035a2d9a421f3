/*
 * Models one hero's equipment piece, identified by hero id and template id, with mutable quality,
 * level and star. Costs, material lists, caps and display data are not cached: they are read from
 * TemplateCenter tables on every access, using the current quality, level and star. Each upgrade
 * follows the same chain. A Check method validates the step against the player's gold, level or
 * bag. A protobuf request is then sent through ModelNetService. On a successful response, the
 * local gold and items are deducted and the matching field is incremented. The attribute gain is
 * found by cloning AttributeData before the change and subtracting the clone from the new value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using protocol = com.zenvovex.px.protocol;

namespace DalneLio.Px.Item
{
    public class EquipModel : ItemModel
    {
        /// <summary>
        /// Static, so it is shared by every equipment instance. IsQualityMax and
        /// CheckQualityUpCondition compare the quality against it.
        /// </summary>
        public static int QualityMax;

        private int _heroId;
        private int _quality;
        /// <summary>
        /// Star indexes EquipStarsDic[heroId]. A value of 0 means not awakened, and 1 or more
        /// counts as awakened.
        /// </summary>
        public int Star;

        public EquipModel(int heroId, int id, int quality, int level, int star) : base(id, 1, ItemType.Equip)
        {
            _heroId = heroId;
            _quality = quality;
            Level = level;
            Star = star;
        }

        /// <summary>
        /// Builds the model from an equipment message. Level, quality and star are taken directly
        /// from that message.
        /// </summary>
        public EquipModel(int heroId, com.garratia.trash.TOEquip e) : base(e.Id, 1, ItemType.Equip)
        {
            _heroId = heroId;
            Id = e.Id;
            Level = e.Level;
            _quality = e.Quality;
            Star = e.Star;
        }

        /// <summary>
        /// New equipment built from a template starts at level 1, quality 1 and star 0.
        /// </summary>
        public EquipModel(int heroId, EquipTemplate template) : base(template.Id, 1, ItemType.Equip)
        {
            _heroId = heroId;
            Id = template.Id;
            Level = 1;
            _quality = 1;
            Star = 0;
        }

        #region 数量

        public int Level { get; set; }

        public override int Quality
        {
            get { return this._quality; }
        }

        /// <summary>
        /// Equipment is not counted in the bag. Both checks log an error and return fixed values:
        /// true, and 1.
        /// </summary>
        public override bool CheckIsPlayerHaveThisItem()
        {
            Debug.LogError("装备不可检查");
            return true;
        }

        public override int PlayerHaveHowManyThisItem()
        {
            Debug.LogError("装备不可数");
            return 1;
        }

        #endregion

        #region 装备附加属性

        public com.garratia.trash.TOEquips EquipType
        {
            get { return this.Template.Type; }
        }

        /// <summary>
        /// Maps the slot to the stat it raises: a weapon raises ATK, clothes and trousers raise
        /// DEF, and shoes raise HP. Any other slot throws.
        /// </summary>
        public com.garratia.trash.TOPropertyType RaisePropertyType
        {
            get
            {
                switch (EquipType)
                {
                    case com.garratia.trash.TOEquips.WEAPON:
                        return com.garratia.trash.TOPropertyType.ATK;
                    case com.garratia.trash.TOEquips.CLOTHES:
                    case com.garratia.trash.TOEquips.TROUSERS:
                        return com.garratia.trash.TOPropertyType.DEF;
                    case com.garratia.trash.TOEquips.SHOES:
                        return com.garratia.trash.TOPropertyType.HP;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
        #endregion

        #region 装备模板获取与属性
        /// <summary>
        /// 装备是否已觉醒
        /// </summary>
        public bool IsAwaken
        {
            get { return this.Star >= 1; }
        }

        /// <summary>
        /// 装备模板依情况来动态获
        /// </summary>
        private EquipTemplate Template
        {
            get { return TemplateCenter.Instance.EquipTemplateDic[this.Id]; }
        }

        /// <summary>
        /// 品质是否已达到最大
        /// </summary>
        public bool IsQualityMax
        {
            get { return this.Quality >= EquipModel.QualityMax; }
        }

        /// <summary>
        /// 升品的下一等级模板
        /// </summary>
        private EquipQualityTemplate NextQualityTemplate
        {
            // At max quality, this returns the current quality's template instead of the next one,
            // so the getters that use it still resolve. For example, quality 3 reads key 4, but
            // quality 5 with QualityMax 5 reads key 5.
            get { return IsQualityMax? TemplateCenter.Instance.EquipQualityTemplateDic[this.Quality] : TemplateCenter.Instance.EquipQualityTemplateDic[this.Quality + 1]; }
        }

        /// <summary>
        /// 下一升星等级模板
        /// </summary>
        private EquipStarTemplate NextStarTemplate
        {
            get
            {
                // Clamps the star to StarMax. Star 1 with StarMax 3 reads entry 2, while star 3
                // reads entry 3.
                int star = this.Star + 1 <= this.StarMax ? this.Star + 1 : this.StarMax;
                return TemplateCenter.Instance.EquipStarsDic[this._heroId][star];
            }
        }

        /// <summary>
        /// 升星当前等级模板
        /// </summary>
        private EquipStarTemplate CurrentStarTemplate
        {
            get { return TemplateCenter.Instance.EquipStarsDic[this._heroId][this.Star]; }
        }

        #endregion


        #region 装备进阶相关
        /// <summary>
        /// 品质进阶所需要的材料
        /// </summary>
        public List<ItemModel> QualityUpMaterialList
        {
            get
            {
                List<ItemModel> list = new List<ItemModel>();
                // Returns an empty list at max quality, so callers that loop over it do nothing.
                if (this.IsQualityMax)
                {
                    return list;
                }
                list = GetQualityUpReqMaterialByQualityTemplate(NextQualityTemplate);
                return list;
            }
        }

        private List<ItemModel> GetQualityUpReqMaterialByQualityTemplate(EquipQualityTemplate template)
        {
            // Each quality template holds four material and amount pairs, one entry per pair.
            List<ItemModel> list = new List<ItemModel>
            {
                MaterialModel.Create(template.Material0, template.Amount0),
                MaterialModel.Create(template.Material1, template.Amount1),
                MaterialModel.Create(template.Material2, template.Amount2),
                MaterialModel.Create(template.Material3, template.Amount3),
            };
            // Weapons pay double for the entries at indices 1 to 3, while entry 0 stays unchanged.
            // For example, Amount1 = 5 becomes 10 for a weapon.
            if (this.EquipType == com.garratia.trash.TOEquips.WEAPON)
            {
                for (int i = 1; i < 4; ++i)
                {
                    list[i].Amount *= 2;
                }
            }
            return list;
        }

        /// <summary>
        /// 行到达此品质所需玩家等级
        /// </summary>
        public int QualityUpReqPlayerLevel
        {
            get
            {
                // The required player level comes from the next quality template, in the column
                // that matches the hero's rarity. A rarity outside C, B, A and S throws.
                switch (TemplateCenter.Instance.HeroTemplateDic[_heroId].Rare)
                {
                    case HeroRare.C:
                        {
                            return NextQualityTemplate.CLevel;

                        }
                    case HeroRare.B:
                        {
                            return NextQualityTemplate.BLevel;

                        }
                    case HeroRare.A:
                        {
                            return NextQualityTemplate.ALevel;

                        }
                    case HeroRare.S:
                        {
                            return NextQualityTemplate.SLevel;

                        }
                }
                throw new ArgumentOutOfRangeException();
            }
        }

        #endregion

        /// <summary>
        /// 装备等级上限
        /// </summary>
        public int LevelMax
        {
            get { return TemplateCenter.Instance.GetEquipLevelMaxByQuality(this.Quality); }
        }

        /// <summary>
        /// 装备星级上限
        /// </summary>
        public int StarMax
        {
            // Star entries are indexed from 0, so a hero whose table has 4 entries gets StarMax 3.
            get { return TemplateCenter.Instance.EquipStarsDic[_heroId].Count-1; }
        }

        #region 金币
        /// <summary>
        /// 装备升级花费
        /// </summary>
        public int LevelUpGoldCost
        {
            get
            {
                double rate = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_heroId).RareFactor;
                // The base cost of reaching Level + 1 is scaled by the hero's RareFactor and
                // truncated to an int. For example, a base of 1000 at rate 1.5 gives 1500.
                return (int)(TemplateCenter.Instance.GetEquipLevelUpCost(this.Level + 1, this.EquipType) * rate);
            }
        }

        /// <summary>
        /// 装备提品花费
        /// </summary>
        public int QualityUpGoldCost
        {
            get { return NextQualityTemplate.Cost; }
        }
        #endregion

        #region 装备升星

        /// <summary>
        /// 升星所需要的材料
        /// </summary>
        public List<ItemModel> StarUpCost
        {
            get
            {
                switch (EquipType)
                {
                    case com.garratia.trash.TOEquips.WEAPON:
                        return NextStarTemplate.WeaponCost;
                    case com.garratia.trash.TOEquips.CLOTHES:
                        return NextStarTemplate.ClothesCost;
                    case com.garratia.trash.TOEquips.TROUSERS:
                        return NextStarTemplate.TrousersCost;
                    case com.garratia.trash.TOEquips.SHOES:
                        return NextStarTemplate.ShoesCost;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// 星级取消消耗
        /// </summary>
        public int StarDownCost
        {
            // The diamond cost comes from the player's config template and is the same for every
            // piece of equipment.
            get { return SingletonBase<PlayerModel>.Instance.ConfigTemplate.EquipStarDownCost; }
        }

        /// <summary>
        /// 星级取消返回物品
        /// </summary>
        public List<ItemModel> StartDownReturn
        {
            // Reads the current star's cost lists, which is what was paid to reach that star, and
            // returns them as the refund when the star is removed.
            get
            {
                switch (EquipType)
                {
                    case com.garratia.trash.TOEquips.WEAPON:
                        return CurrentStarTemplate.WeaponCost;
                    case com.garratia.trash.TOEquips.CLOTHES:
                        return CurrentStarTemplate.ClothesCost;
                    case com.garratia.trash.TOEquips.TROUSERS:
                        return CurrentStarTemplate.TrousersCost;
                    case com.garratia.trash.TOEquips.SHOES:
                        return CurrentStarTemplate.ShoesCost;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        #endregion

        #region 装备展示信息
        public override string Name
        {
            get { return this.IsAwaken ? this.Template.AwakenName : this.Template.Name; }
        }

        public override string IconFile
        {
            get { return this.IsAwaken ? this.Template.AwakenIcon : this.Template.Icon; }
        }

        public override string Info
        {
            get { return string.Empty; }
        }

        #endregion


        public AttributeData AttributeData
        {
            get
            {
                // Builds a fresh object on every access. Callers clone it before changing quality,
                // level or star, then subtract the clone afterwards to get the gain.
                AttributeData attributeData = new AttributeData(TemplateCenter.Instance.HeroTemplateDic[this._heroId], this.EquipType, this._quality, this.Level, this.Star);
                return attributeData;
            }
        }

        /// <summary>
        /// 获得能升星下个属性的模型
        /// </summary>
        public EquipModel StarUpEquipModel
        {
            get
            {
                // Returns a preview model one star higher, clamped to StarMax, with the same hero,
                // id, quality and level. This instance is left unchanged.
                int star = this.Star + 1 <= this.StarMax ? this.Star + 1 : this.StarMax;
                return new EquipModel(this._heroId,this.Id,this._quality,this.Level,star);
            }
        }

        /// <summary>
        /// 获得复原返还模型
        /// </summary>
        public List<ItemModel> GetRestoreReturnMaterialsWithoutRate()
        {
            List<ItemModel> list = new List<ItemModel>();
   
            int goldBase = 0;
            // Quality 1 is the starting state, so only steps 2 through the current quality are
            // summed. For example, quality 3 adds the material lists and gold of templates 2 and
            // 3, including the weapon doubling.
            for (int i = 2; i <= this.Quality; ++i)
            {
                EquipQualityTemplate eqt = TemplateCenter.Instance.EquipQualityTemplateDic[i];
                list.AddRange(this.GetQualityUpReqMaterialByQualityTemplate(eqt));
                goldBase += eqt.Cost;
            }
            // Merges entries that share an item, so each material appears once.
            list = ItemModel.MergeItemModels(list);

            double rate = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_heroId).RareFactor;
            int gold = goldBase;

            // Adds the level cost for levels 2 through Level. Each step is scaled by RareFactor
            // and truncated on its own, the same way LevelUpGoldCost is computed.
            for(int i = 2; i <= this.Level; ++i)
            {
                gold += (int)(TemplateCenter.Instance.GetEquipLevelUpCost(i, this.EquipType)*rate);
            }
            list.Add(GoldItemModel.CreateGold(gold));
            return list;
        }

        /// <summary>
        /// 复原
        /// </summary>
        public void Restore()
        {
            // Resets only quality and level, and only locally. Star is not touched and no request
            // is sent.
            this._quality = 1;
            this.Level = 1;
        }

        #region 装备等级提升
        /// <summary>
        /// 装备等级提升的条件验证
        /// </summary>
        public string CheckEquipLevelUpCondition()
        {
            // The checks run in order, so the max-level error takes precedence over the gold
            // error.
            if (this.Level == this.LevelMax)
            {
                return ErrorConst.EquipArriveMaxLevl;
            }
            if (SingletonBase<PlayerModel>.Instance.GoldNum < this.LevelUpGoldCost)
            {
                return ErrorConst.GoldNotEnough;
            }

            return null;
        }

        /// <summary>
        /// 获得装备当前金币能提升等级数
        /// </summary>
        private int GetGoldLevel(int levelMax)
        {
            int result = 0;
            // Simulates consecutive level-ups with the player's current gold, paying each level's
            // scaled cost until the gold runs out or the level passes LevelMax. For example, gold
            // 250 with costs 100, 120 and 140 pays 100 and then 120, leaves 30, and returns 2.
            long goldRemain = SingletonBase<PlayerModel>.Instance.GoldNum;
            double rate = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_heroId).RareFactor;
            int level = this.Level + 1;
            // Returns 0 when the next level is already past the cap.
            if(level > levelMax)
                return 0;
            int cost = (int)(TemplateCenter.Instance.GetEquipLevelUpCost(level, this.EquipType) * rate);
            while (cost <= goldRemain)
            {
                goldRemain -= cost;
                ++result;
                ++level;
                if (level > this.LevelMax)
                {
                    return result;
                }
                cost = (int)(TemplateCenter.Instance.GetEquipLevelUpCost(level, this.EquipType) * rate);
            }
            return result;
        }

        /// <summary>
        /// 装备一键强化
        /// </summary>
        public void EquipQuickLevelUp(UnityAction<bool, List<AttributeData>, string> callBack)
        {
            // The number of levels requested is the smaller of the affordable levels and the
            // levels left before the cap.
            int goldLevel = GetGoldLevel(this.LevelMax);
            int equipLevel = this.LevelMax - this.Level;
            Debug.Log(goldLevel + " " + equipLevel);
            // The cap is checked before gold, so at max level the caller gets the max-level error
            // rather than the gold error.
            if (equipLevel == 0)
            {
                callBack(false, null, ErrorConst.EquipArriveMaxLevl);
                return;
            }

            if (goldLevel == 0)
            {
                callBack(false, null, ErrorConst.GoldNotEnough);
                return;
            }
            this.OnEquipLevelUpRequest(Mathf.Min(goldLevel, equipLevel), callBack);
        }

        /// <summary>
        /// 提升装备等级
        /// </summary>
        public void EquipLevelUp(UnityAction<bool, List<AttributeData>, string> callBack)
        {
            string conditionError = CheckEquipLevelUpCondition();
            if (conditionError != null)
            {
                callBack(false, null, conditionError);
                return;
            }
            this.OnEquipLevelUpRequest(1, callBack);
        }

        /// <summary>
        /// 发送装备等级提升请求
        /// </summary>
        /// <param name="num">次数</param>
        private void OnEquipLevelUpRequest(int num, UnityAction<bool,List<AttributeData>, string> callBack)
        {
            // The equipment is identified by the template's HeroId and the slot index, which is
            // EquipType cast to int. The request also carries the number of levels.
            com.garratia.trash.TOEquipLevelUpReq.Builder builder = com.garratia.trash.TOEquipLevelUpReq.CreateBuilder();
            builder.SetHeroId(this.Template.HeroId);
            builder.SetIndex((int)this.EquipType);
            builder.SetLevels(num);
            Debug.ModelLog("Send EquipLevelUp Request");
            ModelNetService.RequestData<com.garratia.trash.TOEquipLevelUpReq, com.garratia.trash.TOEquipLevelUpRes>(
                com.garratia.trash.TOCmds.EQUIP_LEVEL_UP,
                com.garratia.trash.TOEquipLevelUpReq.Msg,
                builder.Build(),
                com.garratia.trash.TOEquipLevelUpRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice EquipLevelUp Response");
                    // The lambda captures num, so the response handler knows how many levels to
                    // apply locally.
                    this.OnEquipLevelUpResponse(num, message, callBack);
                });
        }

        /// <summary>
        /// 装备等级提升回应
        /// </summary>
        private void OnEquipLevelUpResponse(int num, com.garratia.trash.TOMessage EquipLevelUpMessage, UnityAction<bool,List<AttributeData>, string> callBack)
        {
            // On failure this only logs, and the callback is not invoked.
            if (NetModel.CheckResponse(EquipLevelUpMessage, true))
            {
                com.garratia.trash.TOEquipLevelUpRes equipLevelUpRes = EquipLevelUpMessage.GetExtension(com.garratia.trash.TOEquipLevelUpRes.Msg);
                List<AttributeData> listData = new List<AttributeData>();

                AttributeData attrib = this.AttributeData.Clone();
                // Records the number of levels gained for the daily equipment level-up log.
                SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyEquipLevelUp, num);

                for (int i = 0; i < num; ++i)
                {
                    // LevelUpGoldCost is read before Level is incremented, so each pass charges
                    // the cost of the level being bought. Each pass then records that level's
                    // attribute gain and combat rating, and takes a new snapshot for the next
                    // pass.
                    SingletonBase<PlayerModel>.Instance.GoldNum -= this.LevelUpGoldCost;
                    this.Level += 1;
                    AttributeData temp = this.AttributeData - attrib;
                    temp.CombatRating = ValueCalculationUtility.GetCombatRating(temp, (CharacterTypes)SingletonBase<TemplateCenter>.Instance.HeroTemplateDic[this._heroId].Type);
                    listData.Add(temp);
                    attrib = this.AttributeData.Clone();
                }
                callBack(true, listData, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error EquipLevelUp " + EquipLevelUpMessage.Cmd);
            }
        }
        #endregion

        #region 装备品质提升
        /// <summary>
        /// 品质提升条件检测
        /// </summary>
        public string CheckQualityUpCondition()
        {
            // The checks run in a fixed order: quality cap, gold, player level, equipment level
            // cap, then materials. The first one that fails decides which error the caller sees.
            if (this.Quality == EquipModel.QualityMax)
            {
                return ErrorConst.EquipArriveMaxQuality;
            }

            if (SingletonBase<PlayerModel>.Instance.GoldNum < this.QualityUpGoldCost)
            {
                return ErrorConst.GoldNotEnough;
            }

            if (SingletonBase<PlayerModel>.Instance.Level < this.QualityUpReqPlayerLevel)
            {
                // The hint text is formatted with the required player level.
                return string.Format(ErrorConst.PlayerLevelNeedHint, this.QualityUpReqPlayerLevel);                
            }

            if (this.Level < this.LevelMax)
            {
                return ErrorConst.EquipNotArriveMaxLevel;
            }

            List<ItemModel> itemList = this.QualityUpMaterialList;
            for (int i = 0; i < itemList.Count; ++i)
            {
                // Each material's required amount is compared with the bag's count for that id
                // under the Material type.
                if (itemList[i].Amount > SingletonBase<BagModel>.Instance.GetItem(itemList[i].Id, ItemType.Material).Amount)
                    return ErrorConst.EquipMaterialNotEndough(itemList[i].Id);
            }
            return null;
        }

        /// <summary>
        /// 装备升品检测
        /// </summary>
        public void EquipQualityUp(UnityAction<bool, AttributeData, string> callBack)
        {
            string conditionError = this.CheckQualityUpCondition();
            if (conditionError != null)
            {
                callBack(false, null, conditionError);
                return;
            }
            this.OnEquipQualityUpRequest(callBack);
        }

        /// <summary>
        /// 发送装备进阶请求
        /// </summary>
        private void OnEquipQualityUpRequest(UnityAction<bool,AttributeData, string> callBack)
        {
            com.garratia.trash.TOEquipQualityUpReq.Builder builder = com.garratia.trash.TOEquipQualityUpReq.CreateBuilder();
            builder.SetHeroId(this.Template.HeroId);
            builder.SetIndex((int)this.EquipType);
            Debug.ModelLog("Send EquipQualityUp Request");
            ModelNetService.RequestData<com.garratia.trash.TOEquipQualityUpReq, com.garratia.trash.TOEquipQualityUpRes>(
                com.garratia.trash.TOCmds.EQUIP_QUALITY_UP,
                com.garratia.trash.TOEquipQualityUpReq.Msg,
                builder.Build(),
                com.garratia.trash.TOEquipQualityUpRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice EquipQualityUp Response");
                    this.OnEquipQualityUpResponse(message,callBack);
                });
        }

        /// <summary>
        /// 装备升品审核
        /// </summary>
        private void OnEquipQualityUpResponse(com.garratia.trash.TOMessage EquipQualityUpMessage, UnityAction<bool,AttributeData, string> callBack)
        {
            if (NetModel.CheckResponse(EquipQualityUpMessage, true))
            {
                com.garratia.trash.TOEquipQualityUpRes equipQualityUpRes = EquipQualityUpMessage.GetExtension(com.garratia.trash.TOEquipQualityUpRes.Msg);


                // The gold cost and material list are read before _quality is incremented, so they
                // describe the step just bought. Incrementing first would charge the following
                // step instead.
                SingletonBase<PlayerModel>.Instance.GoldNum -= this.QualityUpGoldCost;
                List<ItemModel> itemList = this.QualityUpMaterialList;
                for (int i = 0; i < itemList.Count; ++i)
                {
                    PlayerModel.Instance.ArticleCost(itemList[i], "装备升品");
                }

                AttributeData attrib = this.AttributeData.Clone();
                // The snapshot is taken before the increment, so the subtraction below yields only
                // the gain from this quality step.
                this._quality++;
                AttributeData temp = this.AttributeData - attrib;

                temp.CombatRating = ValueCalculationUtility.GetCombatRating(temp, (CharacterTypes)SingletonBase<TemplateCenter>.Instance.HeroTemplateDic[this._heroId].Type);

                callBack(true, temp, string.Empty);

            }
            else
            {
                Debug.ModelLog("Error EquipQualityUp " + EquipQualityUpMessage.Cmd);
            }
        }

        #endregion

        #region 装备升星

        /// <summary>
        /// 装备升星检测
        /// </summary>
        public string CheckStarUpCondition()
        {
            // Returns the literal string "Error" when the equipment is already at the top star.
            if (this.Star + 1 > this.StarMax)
            {
                return "Error";
            }
            // CheckItemsIsEnough yields one bool per cost item, so any false means at least one
            // material is short.
            if (SingletonBase<PlayerModel>.Instance.CheckItemsIsEnough(this.StarUpCost).Contains(false))
            {
                return ErrorConst.EquipStarUpMaterialNotEnough;
            }
            return null;
        }

        /// <summary>
        /// 装备升星
        /// </summary>
        public void EquipStarUp(UnityAction<ResponseInfo, AttributeData> callBack)
        {
            string conditionError = this.CheckStarUpCondition();
            // When the check fails, no request is sent. The error is wrapped by
            // ResponseInfo.ClientForbiddenCreate and passed to the callback with null attributes.
            if (conditionError == null)
                this.OnEquipStarUpRequest(callBack);
            else
                callBack(ResponseInfo.ClientForbiddenCreate(conditionError), null);
        }

        /// <summary>
        /// 发送装备升星请求
        /// </summary>
        private void OnEquipStarUpRequest(UnityAction<ResponseInfo, AttributeData> callBack)
        {
            com.garratia.trash.TOEquipStarUpReq.Builder builder = com.garratia.trash.TOEquipStarUpReq.CreateBuilder();
            builder.SetHeroId(this._heroId);
            builder.SetIndex((int)this.EquipType);
            Debug.ModelLog("Send EquipStarUp Request");
            ModelNetService.RequestData<com.garratia.trash.TOEquipStarUpReq, com.garratia.trash.TOEquipStarUpRes>(
                com.garratia.trash.TOCmds.EQUIP_STAR_UP,
                com.garratia.trash.TOEquipStarUpReq.Msg,
                builder.Build(),
                com.garratia.trash.TOEquipStarUpRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice EquipStarUp Response");
                    this.OnEquipStarUpResponse(message, callBack);
                });
        }

        /// <summary>
        /// 装备升星回应
        /// </summary>
        private void OnEquipStarUpResponse(com.garratia.trash.TOMessage EquipStarUpMessage, UnityAction<ResponseInfo, AttributeData> callBack)
        {
            // Unlike the level and quality paths, this handler calls the callback on failure too,
            // passing null attributes.
            ResponseInfo info = new ResponseInfo(EquipStarUpMessage);
            if (info.IsSuccess)
            {
                com.garratia.trash.TOEquipStarUpRes equipStarUpRes = EquipStarUpMessage.GetExtension(com.garratia.trash.TOEquipStarUpRes.Msg);
                // StarUpCost is read while Star is still the old value, so the cost charged is the
                // one for the star being reached.
                SingletonBase<PlayerModel>.Instance.ArticleCost(StarUpCost, "装备升星");
                AttributeData attrib = this.AttributeData.Clone();
                this.Star++;
                AttributeData temp = this.AttributeData - attrib;
                temp.CombatRating = ValueCalculationUtility.GetCombatRating(temp, (CharacterTypes)SingletonBase<TemplateCenter>.Instance.HeroTemplateDic[this._heroId].Type);
                callBack(info, temp);
            }
            else
            {
                callBack(info, null);
            }
        }
        #endregion

        #region 装备星级取消(降)
        public void EquipStarDown(UnityAction<ResponseInfo, int> callBack)
        {
            // Only the diamond balance is checked before the request is sent.
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < this.StarDownCost)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), 0);
                return;
            }
            this.OnEquipStarDownRequest(callBack);
        }

        private void OnEquipStarDownRequest(UnityAction<ResponseInfo, int> callBack)
        {
            com.garratia.trash.TOEquipStarDownReq.Builder builder = com.garratia.trash.TOEquipStarDownReq.CreateBuilder();
            builder.SetHeroId(this._heroId);
            builder.SetIndex((int)this.EquipType);
            Debug.ModelLog("Send EquipStarDown Request");
            ModelNetService.RequestData<com.garratia.trash.TOEquipStarDownReq, com.garratia.trash.TOEquipStarDownRes>(
                com.garratia.trash.TOCmds.EQUIP_STAR_DOWN,
                com.garratia.trash.TOEquipStarDownReq.Msg,
                builder.Build(),
                com.garratia.trash.TOEquipStarDownRes.Msg,
                message =>
                {
                    Debug.ModelLog("Revice EquipStarDown Response");
                    this.OnEquipStarDownResponse(message,callBack);
                });
        }

        private void OnEquipStarDownResponse(com.garratia.trash.TOMessage EquipStarDownMessage, UnityAction<ResponseInfo, int> callBack)
        {
            ResponseInfo info = new ResponseInfo(EquipStarDownMessage);
            int dif = 0;
            if (info.IsSuccess)
            {
                // The refund list is read before Star is decremented, so it returns the cost of
                // the star being removed.
                SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(this.StarDownCost),"装备降星");
                SingletonBase<PlayerModel>.Instance.ArticleGet(this.StartDownReturn, "装备降星");
                // The change in combat rating is the hero's rating after the decrement minus the
                // rating before it. It stays 0 when the response fails.
                int old = HeroManagerModel.Instance.GetHeroModelById(this._heroId).HeroData.CombatRating;
                this.Star--;
                dif = HeroManagerModel.Instance.GetHeroModelById(this._heroId).HeroData.CombatRating - old;
            }
            callBack(info, dif);
        }
        #endregion

    }
}
