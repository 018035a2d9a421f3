/*
 * Holds each hero's Hollywood progress and the attribute bonuses it grants. Init gathers every
 * hero's Hollywood data and hooks hero unlocks, which rebuild the group bonus. The per-hero
 * quality bonus is rebuilt whenever experience is sent up. TotalAddtional combines both cached
 * bonuses, building either on first use, and yields an empty result while the feature is locked.
 * QuickHollywoodExpUp spends bag items up to what a hero needs for max level, applies the
 * experience locally, sends the request and reports the change in combat rating.
 */
namespace DalneLio.Px
{
    using System.Collections.Generic;
    using com.zenvovex.px.protocol.protobuf;
    using DalneLio.Px.Item;
    using UnityEngine;
    using UnityEngine.Events;
    using Debug = DalneLio.Debug;

    public class HollywoodModel : SingletonModelBase<HollywoodModel>
    {
        /// <summary>
        /// Null until first needed; RefreshGroupAddtional fills it with the summed bonuses of fully
        /// unlocked groups.
        /// </summary>
        private AttributeData _groupAddtional;

        /// <summary>
        /// Summed quality bonuses of all heroes in HollywoodDatas, rebuilt on each experience
        /// request.
        /// </summary>
        private AttributeData _heroHwLevelAddtional;

        public List<HeroHollywoodData> HollywoodDatas;

        public List<HollywoodGroupTemplate> HollywoodGroups;
        
        public AttributeData TotalAddtional
        {
            get
            {
                AttributeData ad = new AttributeData();
                // Returns a zero AttributeData while the feature is not unlocked, without building
                // the caches.
                if (UnlockManager.Instance.GetUnlockStatus(NodeViewEnum.Hollywood) != NodeViewUnlockStatus.Unlocked)
                {
                    return ad;
                }
                if(_groupAddtional == null)
                {
                    RefreshGroupAddtional();
                }
                if(_heroHwLevelAddtional == null)
                {
                    RefreshHeroHollywoodAddtional();
                }
                ad = _groupAddtional.Clone() + _heroHwLevelAddtional.Clone();
                return _groupAddtional.Clone() + _heroHwLevelAddtional;
            }
        }

        /// <summary>
        /// 获得品质升级的奖励
        /// </summary>
        public List<ItemModel> QueryHollywoodQualityUpReward(int quality)
        {
            return TemplateCenter.Instance.HollywoodQualityTemplates[quality].Reward;
        }

        public List<ItemModel> QueryHollywoodQualityUpReward(int oldQuality, int newQuality)
        {
            List<ItemModel> reward = new List<ItemModel>();
            // Sums rewards for each quality from oldQuality + 1 through newQuality, so 2 to 4
            // collects qualities 3 and 4. If newQuality is not above oldQuality, the list stays
            // empty.
            for (int i = oldQuality + 1; i <= newQuality; i++)
            {
                reward.AddRange(TemplateCenter.Instance.HollywoodQualityTemplates[i].Reward);
            }
            ItemModel.MergeItemModels(reward);
            return reward;
        }

        public void Init()
        {
            //Model数据 与 RunTime数据相结合
            List<HeroModel> allHeros = HeroManagerModel.Instance.GetAllHeroList();
            // Holds references to the heroes' own Hollywood data objects, so changes made through
            // either side show in both.
            HollywoodDatas = new List<HeroHollywoodData>();
            for (var i = 0; i < allHeros.Count; i++)
            {
                HollywoodDatas.Add(allHeros[i].HollywoodData);
            }
            HollywoodGroups = TemplateCenter.Instance.HollywoodGroupTemplates;

            // Removing first keeps a repeated Init from registering the listener twice.
            GlobalMessage.Instance.HeroUnlockEvent.RemoveListener(HeroUnlockListener);
            GlobalMessage.Instance.HeroUnlockEvent.AddListener(HeroUnlockListener);
        }

        private void HeroUnlockListener(int notUse)
        {
            // The unlocked hero id is ignored; the whole group bonus is recomputed.
            RefreshGroupAddtional();
        }

        private void RefreshGroupAddtional()
        {
            _groupAddtional = new AttributeData();
            List<HollywoodGroupTemplate> groups = TemplateCenter.Instance.HollywoodGroupTemplates;
            for(int i = 0; i < groups.Count; i++)
            {
                int[] heros = groups[i].Heros;
                // The flag turns true when any member is not unlocked. A group's attack, defense
                // and HP bonus is added only when every member is unlocked.
                bool groupIsUnlocked = false;
                if(heros.Length < 3)//国服屏蔽了每个群组3个英雄上阵
                {
                    continue;
                }
                for(int j = 0; j < heros.Length; j++)
                {
                    if(HeroManagerModel.Instance.GetHeroModelById(heros[j]).UnlockStatus != GeneralUnlockStatus.Unlocked)
                    {
                        groupIsUnlocked = true;
                        break;
                    }
                }
                if(!groupIsUnlocked)
                {
                    _groupAddtional.RAtk += groups[i].Atk;
                    _groupAddtional.RDef += groups[i].Def;
                    _groupAddtional.RHp += groups[i].Hp;
                }
            }
        }

        private void RefreshHeroHollywoodAddtional()
        {
            _heroHwLevelAddtional = new AttributeData();
            for(int i = 0; i < HollywoodDatas.Count; i++)
            {
                // Each hero's bonus is read from the quality template at its current quality, so a
                // quality with no template throws.
                HollywoodQualityTemplate hqTemp = TemplateCenter.Instance.HollywoodQualityTemplates[HollywoodDatas[i].Quality];
                _heroHwLevelAddtional.RAtk += hqTemp.Atk;
                _heroHwLevelAddtional.RDef += hqTemp.Def;
                _heroHwLevelAddtional.RHp += hqTemp.Hp ;
            }
        }
        
        public void QuickHollywoodExpUp(int heroId, UnityAction<ResponseInfo, int> callBack)
        {
            HeroHollywoodData hhd = null;
            int i;
            // The search does not stop at a match, so with duplicates the last one is used.
            for (i = 0; i < HollywoodDatas.Count; i++)
            {
                if (HollywoodDatas[i].HeroId == heroId)
                {
                    hhd = HollywoodDatas[i];
                }
            }
            int maxExpNum = hhd.GetExpNumToMaxLevel();
            int turnInExp = 0;
            List<int> pramItems = new List<int>();
            List<int> pramItemNums = new List<int>();
            bool itemsIsEnough = false;
            // Items are taken in RequiredItemModels order, so earlier items are used up first.
            for (i = 0; i < hhd.RequiredItemModels.Length; i++)
            {
                int id = hhd.RequiredItemModels[i].Id;
                int itemNum = BagModel.Instance.GetItem(id, ItemType.HollyWood).Amount;
                // Items the bag lacks are skipped. Any item present sets itemsIsEnough, even if
                // none of it ends up used.
                if(itemNum <= 0)
                {
                    continue;
                }
                itemsIsEnough = true;
                int incrementPlus = hhd.RequiredItemModels[i].ExpIncrement * itemNum;
                // When the whole stack would pass the cap, items are counted one at a time until
                // the total reaches it. With 100 exp per item, 10 held and 250 needed, the loop
                // stops after 3 items (300 exp), so the last item may overshoot. Once the cap is
                // met, later items are added with a count of zero.
                if(turnInExp + incrementPlus > maxExpNum)
                {
                    incrementPlus = 0;
                    int j = 1;
                    for(; j <= itemNum && turnInExp + incrementPlus < maxExpNum; j++)
                    {
                        incrementPlus += hhd.RequiredItemModels[i].ExpIncrement;
                    }
                    itemNum = j - 1;
                }
                turnInExp += incrementPlus;
                pramItems.Add(id);
                pramItemNums.Add(itemNum);
                // Bag amounts are reduced here, before the request is sent.
                BagModel.Instance.GetItem(hhd.RequiredItemModels[i].Id, ItemType.HollyWood).Amount -= itemNum;//扣除道具需求数量
            }

            // Zero experience means either the bag held none of the items, or the hero needed
            // none; the second case gives the level cap tip.
            if (turnInExp == 0)
            {
                if (itemsIsEnough)
                {
                    callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.HollywoodLevelmaxLimitTip), 0);
                    return;
                }
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.HollywoodNotEnoughItem), 0);
                return;
            }
            else
            {
                HeroModel hm = HeroManagerModel.Instance.GetHeroModelById(heroId);
                // The rating is read before AddExp so the callback can report the gain. The
                // experience is applied locally before the server answers.
                int oldRating = hm.HeroData.CombatRating;
                ExpLevelIncrement eli = hhd.AddExp(turnInExp);
                HollywoodExpUp(heroId, pramItems, pramItemNums, (ri) =>
                {
                    if (ri.IsSuccess)
                    {
                        int newRating = hm.HeroData.CombatRating;
                        // Logs the number of levels gained for the daily record.
                        GlobalMessage.Instance.DataLogEvent.Invoke(DataLogType.DailyHollyWoodLevelUp, eli.LevelIncrement);
                        callBack.SafeInvoke(ri, newRating - oldRating);
                    }
                    else
                    {
                        callBack.SafeInvoke(ri, 0);
                    }
                });
            }
        }

        public void HollywoodExpUp(int heroId, List<int> itemIds, List<int> itemNums, UnityAction<ResponseInfo> callBack)
        {
            List<IdCountPair> items = new List<IdCountPair>();
            // itemIds and itemNums are paired by index, so itemNums must be at least as long.
            for (int i = 0; i < itemIds.Count; i++)
            {
                items.Add(IdCountPair.CreateBuilder().SetId(itemIds[i]).SetCount(itemNums[i]).Build());
            }
            // Rebuilt before sending, so the cached bonus matches each hero's quality at the time
            // of the request.
            RefreshHeroHollywoodAddtional();
            OnHollywoodExpUpRequest(heroId, items, callBack);
        }

        private void OnHollywoodExpUpRequest(int heroId, List<IdCountPair> items, UnityAction<ResponseInfo> callBack)
        {
            var builder = HollywoodExpUpReq.CreateBuilder();
            builder.SetHero(heroId);
            builder.AddRangeItems(items);
            Debug.ModelLog("Send HollywoodExpUp Request");
            ModelNetService.RequestData<HollywoodExpUpReq, HollywoodExpUpRes>(
                Cmds.HOLLYWOOD_EXP_UP,
                HollywoodExpUpReq.Msg,
                builder.Build(),
                HollywoodExpUpRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice HollywoodExpUp Response");
                    OnHollywoodExpUpResponse(message, callBack);
                });
        }

        private void OnHollywoodExpUpResponse(Message HollywoodExpUpMessage, UnityAction<ResponseInfo> callBack)
        {
            var ri = new ResponseInfo(HollywoodExpUpMessage);
            // Only wraps the response; no local state changes here, whether or not it succeeded.
            callBack.SafeInvoke(ri);
        }
    }
}
