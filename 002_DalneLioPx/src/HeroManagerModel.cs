/*
 * Builds the hero models the rest of the game queries and answers lookups over them. Init first
 * runs InitTemplate, which creates one HeroModel per hero template in _heroModelDic and builds the
 * karma maps and config lists. It then runs InitByNetData, which fills each model's HeroData and
 * HollywoodData from server Character records. The static helpers filter a list by
 * HeroGlobalStatus values, where a hero passes if it matches any listed status, and sort it with
 * HeroModelComparer. Most instance queries read _heroModelDic and chain these helpers: include,
 * then exclude, then sort. Several methods sort or edit the lists passed to them in place rather
 * than copying them.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
/// <summary>
/// 英雄管理器
/// 提供出数据外其他接口
/// </summary>
namespace DalneLio.Px
{ 

    public class HeroManagerModel : SingletonModelBase<HeroManagerModel>
    {
        #region 数据接口

        /// <summary>
        /// 英雄数据
        /// key:heroId
        /// </summary>
        Dictionary<int, HeroModel> _heroModelDic;
        /// <summary>
        /// 给某个英雄点亮命缘数据
        /// </summary>
        public Dictionary<int, List<KarmaData>> KarmaDatasOfHero;
        /// <summary>
        /// 参与某个英雄点亮命缘数据
        /// </summary>
        public Dictionary<int, List<KarmaData>> KarmaDatasAllOfHero;
        #region 接口属性
        /// <summary>
        /// Filled lazily on first read and then kept, so later changes to HeroLevelDic are not
        /// picked up.
        /// </summary>
        private List<int> _expToNextList;
        /// <summary>
        /// 英雄升级到下一级所需经验值,下标0给0级 return 下标0等于0
        /// </summary>
        public List<int> ExpToNextList
        {
            get
            {
                if (_expToNextList == null)
                {
                    //英雄模型数据初始化
                    _expToNextList = new List<int>();
                    // Position i takes the Exp of entry i + 1. With entries 1..N the list has N
                    // values, and ExpToNextList[k] is the Exp stored for key k + 1; the loop
                    // expects every key from 1 to Count to exist.
                    for (int i = 0;
                         i < SingletonBase<TemplateCenter>.Instance.HeroLevelDic.Count();
                         i++)
                    {
                        _expToNextList.Add(
                            SingletonBase<TemplateCenter>.Instance.HeroLevelDic[i + 1].Exp);
                    }
                }

                return _expToNextList;
            }

        }

        /// <summary>
        /// Read through to HeroConfig on each access; nothing is cached here.
        /// </summary>
        public ItemModel NormalRestorePrice
        {
            get { return SingletonBase<TemplateCenter>.Instance.HeroConfig.NormalRestorePrice; }
        }
        public ItemModel AdvancedRestorePrice
        {
            get { return SingletonBase<TemplateCenter>.Instance.HeroConfig.AdvancedRestoreAddtionalPrice; }
        }
        #endregion
        #region 获取数据接口

        /// <summary>
        /// 获取英雄列表，按条件包含，按显示条件排序
        /// </summary>
        /// <param name="show">显示条件</param>
        /// <param name="showButUnable">强制显示，但是不能上阵</param>
        /// <param name="SortRules">排序条件</param>
        /// <returns></returns>
        public List<HeroModel> GetHeroModelListByConditionGroupAndSetShowStatus(List<HeroGlobalStatus> show,
                                                                                List<HeroGlobalStatus> showButUnable = null, List<HeroSortRule> SortRules = null)
        {
            // Null lists become empty. With no showButUnable, each hero takes the first status in
            // show that it matches; with no rules, the comparer gets an empty rule list.
            if (showButUnable == null)
            {
                showButUnable = new List<HeroGlobalStatus>();
            }
            if (SortRules == null)
            {
                SortRules = new List<HeroSortRule>();
            }
            //得到包含的英雄
            List<HeroModel> heros = GetHeroModelListByCondition(new List<HeroModel>(_heroModelDic.Values), show);
            //强制显示的不用filter
            for (int i = 0; i < showButUnable.Count(); i++)
            {
                // Statuses that are also in showButUnable are taken out of show, which edits the
                // caller's list. Heroes were already filtered with the full show list, so a hero
                // that only matched such a status is still included and is labelled in the loop
                // below. Remove drops only the first copy of a repeated status.
                if (show.Contains(showButUnable[i]))
                {
                    show.Remove(showButUnable[i]);
                }
            }
            //遍历检查显示优先级，并设置显示状态
            for (int i = 0; i < heros.Count(); i++)
            {
                // Each status list is a priority order: the first showButUnable status the hero
                // matches wins, and only if none matches is the first matching show status used.
                // Every returned hero matched some status of the original show list, so one of the
                // two loops always sets ShowStatus. Example: with show [Unlocked, Locked] and
                // showButUnable [Locked], a Locked hero gets Locked and any other Unlocked hero
                // gets Unlocked.
                bool flag = true;
                //遍历强制显示
                for (int j = 0; j < showButUnable.Count(); j++)
                {
                    if (heros[i].CheckHeroGlobalStatus(showButUnable[j]))
                    {
                        flag = false;
                        heros[i].ShowStatus = showButUnable[j];
                        break;
                    }
                }
                if (flag)
                {
                    for (int j = 0; j < show.Count(); j++)
                    {
                        if (heros[i].CheckHeroGlobalStatus(show[j]))
                        {
                            heros[i].ShowStatus = show[j];
                            break;
                        }
                    }
                }
            }
            //排序
            return SortHeroListBySortRule(heros, SortRules);
        }

        /// <summary>
        /// 通过状态获取，先转Model，再获取
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public static List<HeroModel> GetHeroModelListByCondition(List<HeroModel> orginHeroModels,
                                                                  List<HeroGlobalStatus> conditions)
        {
            // A hero is kept if it matches any condition, input order is kept, and an empty
            // condition list yields an empty result.
            List<HeroModel> heros = new List<HeroModel>();
            for (int j = 0; j < orginHeroModels.Count(); j++)
            {
                for (int i = 0; i < conditions.Count(); i++)
                {
                    // The loop stops after the first match, so a hero that matches several
                    // conditions is added only once.
                    if (orginHeroModels[j].CheckHeroGlobalStatus(conditions[i]))
                    {
                        heros.Add(orginHeroModels[j]);
                        break;
                    }
                }
            }
            return heros;
        }

        /// <summary>
        /// 通过全局状态和排除状态获
        /// </summary>
        /// <param name="conditions">包含条件</param>
        /// <param name="exclusionConditions">排除条件</param>
        /// <returns></returns>
        public static List<HeroModel> GetHeroModelListByConditionAndExclusionConditions(
            Dictionary<int, HeroModel> orginHeroModels,
            List<HeroGlobalStatus> conditions,
            List<HeroGlobalStatus> exclusionConditions)
        {
            // Includes first, then excludes, so a hero matching both an included and an excluded
            // status is dropped.
            return GetHeroModelListByExclusionConditions(
                GetHeroModelListByCondition(new List<HeroModel>(orginHeroModels.Values), conditions),
                exclusionConditions);
        }

        /// <summary>
        /// 通过全局状态获取
        /// </summary>
        /// <param name="exclusionConditions"></param>
        /// <returns></returns>
        public static List<HeroModel> GetHeroModelListByExclusionConditions(List<HeroModel> orginHeroModels,
                                                                            List<HeroGlobalStatus> exclusionConditions)
        {
            // Works on a copy, so the input list is left unchanged. An empty exclusion list
            // returns a plain copy, which GetAllHeroList relies on.
            List<HeroModel> heros = new List<HeroModel>(orginHeroModels);
            for (int j = 0; j < orginHeroModels.Count(); j++)
            {
                for (int i = 0; i < exclusionConditions.Count; i++)
                {
                    if (orginHeroModels[j].CheckHeroGlobalStatus(exclusionConditions[i]))
                    {
                        heros.Remove(orginHeroModels[j]);
                        break;
                    }
                }
            }
            return heros;
        }

        /// <summary>
        /// 获取id获取英雄Model
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public HeroModel GetHeroModelById(int id)
        {
            // Unknown ids log an error and return null instead of throwing; InitByNetData checks
            // for that null.
            if (_heroModelDic.ContainsKey(id))
            {
                return _heroModelDic[id];
            }
            else
            {
                Debug.LogError("heroId NotFound" + id);
                return null;
            }
        }
        /// <summary>
        /// 获取id获取英雄Template
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public HeroTemplate GetHeroTemplateById(int id)
        {
            // Unlike GetHeroModelById, this indexes the dictionary directly, so an unknown id
            // throws KeyNotFoundException rather than returning null.
            return _heroModelDic[id].HeroTemplate;
        }
        /// <summary>
        /// 根据id列表获取英雄Model列表
        /// </summary>
        /// <param name="heroIds"></param>
        /// <returns></returns>
        public List<HeroModel> GetHeroListByIdList(IList<int> heroIds)
        {
            // Results line up with heroIds by position. An unknown id leaves a null in its slot,
            // and a repeated id yields the same model twice.
            List<HeroModel> heroes = new List<HeroModel>();
            for (int i = 0; i < heroIds.Count; i++)
            {
                heroes.Add(GetHeroModelById(heroIds[i]));
            }
            return heroes;
        }
        /// <summary>
        /// 获取全部英雄
        /// 按id排序
        /// </summary>
        /// <returns></returns>
        public List<HeroModel> GetAllHeroList()
        {
            // Excluding nothing just copies every model, locked ones included, before sorting by
            // Id.
            List<HeroModel> heroes = GetHeroModelListByExclusionConditions(new List<HeroModel>(_heroModelDic.Values),
                new List<HeroGlobalStatus>());
            List<HeroSortRule> SortRules = new List<HeroSortRule>();
            SortRules.Add(HeroSortRule.Id);
            return SortHeroListBySortRule(heroes, SortRules);
        }
        /// <summary>
        /// 获取可用英雄
        /// 不含非主线以外的其他检测
        /// </summary>
        /// <returns></returns>
        public List<HeroModel> GetUsableHeroModelList(List<HeroSortRule> sortRules = null)
        {
            // Keeps heroes with the Unlocked status; the empty exclusion list removes nothing.
            // Without sortRules the result is sorted by Id.
            List<HeroModel> heroes = GetHeroModelListByConditionAndExclusionConditions(_heroModelDic,
                                                                                       new List<HeroGlobalStatus>
                {
                    HeroGlobalStatus.Unlocked
                },
                                                                                       new List<HeroGlobalStatus>
                {

                });
            if (sortRules == null)
            {
                List<HeroSortRule> SortRules = new List<HeroSortRule>();
                SortRules.Add(HeroSortRule.Id);
                return SortHeroListBySortRule(heroes, SortRules);
            }
            return SortHeroListBySortRule(heroes, sortRules);
        }
        /// <summary>
        /// 获取已拥有的英雄
        /// 高度业务化的方法，这个方法很多地方都不适用，应该统一使用特定条件下获取
        /// </summary>
        /// <returns></returns>
        public List<HeroModel> GetOwnedHeroModelList()
        {
            // Returns unlocked heroes in dictionary enumeration order, unsorted. Callers that need
            // an order sort it themselves, as GetHeroModelListWithRemoveList and
            // GetMaximumCombatRating do.
            List<HeroModel> heroes = new List<HeroModel>(_heroModelDic.Values);
            return GetHeroModelListByCondition(heroes, new List<HeroGlobalStatus> { HeroGlobalStatus.Unlocked });
        }
        /// <summary>
        /// 0 为全部
        /// </summary>
        /// <returns></returns>
        public List<HeroModel> GetHeroModelListByType(int type)
        {
            // Type 0 means every hero sorted by Id. Any other value filters on HeroTemplate.Type
            // regardless of lock state and leaves the result unsorted, in dictionary order.
            if (type == 0)
            {
                return GetAllHeroList();
            }
            List<HeroModel> targetHeros = new List<HeroModel>();
            List<int> keyList = new List<int>(_heroModelDic.Keys);
            for (int i = 0; i < keyList.Count(); i++)
            {
                if (type == _heroModelDic[keyList[i]].HeroTemplate.Type)
                {
                    targetHeros.Add(_heroModelDic[keyList[i]]);
                }
            }
            return targetHeros;
        }

        public List<HeroModel> GetHeroModelListWithRemoveList(List<int> removeIds)
        {
            // Sorts the caller's removeIds in place so that both lists are ascending and can be
            // walked together in one pass.
            removeIds.Sort();
            List<HeroModel> originHeroes = GetOwnedHeroModelList();
            originHeroes.Sort((a, b) => a.Id.CompareTo(b.Id));
            if (removeIds.IsNullOrEmpty())
            {
                return originHeroes;
            }
            else
            {
                int removeIndex = 0;
                List<HeroModel> targetHeroes = new List<HeroModel>();
                for (int i = 0; i < originHeroes.Count; i++)
                {
                    // Example: owned [1,3,5,7] and remove [3,4,7] give [1,5]. Hero 1 is kept, 3 is
                    // matched, 4 is skipped at hero 5, 5 is kept, and 7 is matched. A repeated
                    // remove id is harmless because its extra copy is skipped here.
                    while (removeIndex < removeIds.Count && removeIds[removeIndex] < originHeroes[i].Id)
                    {
                        removeIndex++;
                    }
                    if (removeIndex >= removeIds.Count || originHeroes[i].Id != removeIds[removeIndex])
                    {
                        targetHeroes.Add(originHeroes[i]);
                    }

                    else
                    {
                        // After a match the next remove id becomes the target. Ids with no owned
                        // hero are skipped at the top of the loop.
                        removeIndex++;
                    }
                }
                return targetHeroes;
            }
        }

        /// <summary>
        /// 按照排序规则排序英雄
        /// </summary>
        /// <param name="orginHeroModels"></param>
        /// <param name="sortRules"></param>
        /// <returns></returns>
        public static List<HeroModel> SortHeroListBySortRule(List<HeroModel> orginHeroModels,
                                                             List<HeroSortRule> sortRules)
        {
            // Sorts the given list in place and returns the same instance, so a caller passing a
            // shared list sees it reordered. List.Sort is not stable, so heroes the comparer ranks
            // equal may swap places.
            orginHeroModels.Sort(new HeroModelComparer(sortRules));

            return orginHeroModels;
        }

        /// <summary>
        /// 获取英雄列表使用 所有未隐藏英雄的id列表
        /// </summary>
        /// <returns></returns>
        public List<int> GetHeroIdListAllWithNotHide()
        {
            // Collects the Id of every model in _heroModelDic with no status filter, then sorts
            // them ascending.
            List<int> heroIds = new List<int>();
            foreach (HeroModel heroModel in _heroModelDic.Values)
            {
                heroIds.Add(heroModel.Id);
            }
            heroIds.Sort();
            Debug.ModelLog("获取到" + heroIds.Count + "个英雄");
            return heroIds;
        }

        /// <summary>
        /// 获取最大战力
        /// </summary>
        /// <returns></returns>
        public int GetMaximumCombatRating()
        {
            // Sums CombatRating over the first six owned heroes after sorting with the Rating
            // rule. With fewer than six owned heroes all of them are summed, and with none the
            // result is 0.
            List<HeroModel> heroList = GetOwnedHeroModelList();
            List<HeroSortRule> sortRule = new List<HeroSortRule>();
            sortRule.Add(HeroSortRule.Rating);
            List<HeroModel> sortedHeroList = SortHeroListBySortRule(heroList, sortRule);
            int num = Math.Min(sortedHeroList.Count, 6);
            int sum = 0;
            for (int i = 0; i < num; ++i)
            {
                sum += sortedHeroList[i].HeroData.CombatRating;
            }

            return sum;
        }
        #endregion

        /// <summary>
        /// 获取英雄亲密度等级激活的命缘
        /// </summary>
        /// <param name="heroId"></param>
        public List<KarmaTemplate> GetActiveKarmaDatas(int heroId)
        {
            var heroModel = GetHeroModelById(heroId);
            List<KarmaTemplate> result = new List<KarmaTemplate>();

            List<KarmaData> heroKarmaDataList;
            // Uses KarmaDatasAllOfHero, so karmas the hero only takes part in count too.
            // TryGetValue leaves the list null when the hero has none.
            KarmaDatasAllOfHero.TryGetValue(heroId, out heroKarmaDataList);
            if(heroKarmaDataList != null)
            {
                for (int i = 0; i < heroKarmaDataList.Count; i++)
                {
                    if (heroKarmaDataList[i].IsReach)
                    {
                        result.Add(heroKarmaDataList[i].Template);
                    }
                }
            }
            
            // Returns null rather than an empty list when no karma is reached, so callers must
            // check for null.
            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// 获取某个英雄当前等级的经验值
        /// </summary>
        /// <param name="id"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public int GetHeroMaxExp(int id, int level)
        {
            // An unknown id throws KeyNotFoundException here.
            double heroRareFactor = _heroModelDic[id].RareFactor;
            // Scales the Exp of the entry for level + 1 by RareFactor and rounds up. For example,
            // Exp 101 with RareFactor 1.5 gives 151.5, which is returned as 152.
            return (int)Math.Ceiling(SingletonBase<TemplateCenter>.Instance.HeroLevelDic[level + 1].Exp * heroRareFactor);
        }

        /// <summary>
        /// 解锁英雄,需要自己判断之前是否已解锁,是否需要触发合成黄金弹头提示
        /// </summary>
        public void UnlockHero(int id,HeroData hero, bool isCostShard)
        {
            // Only hero.StarCount is passed on. An unknown id makes GetHeroModelById return null,
            // and this line then throws.
            GetHeroModelById(id).Unlock(isCostShard, hero.StarCount);
        }
        #endregion
        #region 公共接口
        public void Init(IList<Character> heroList)
        {
            // Order matters because InitByNetData looks up models that InitTemplate creates.
            // Calling Init again rebuilds every model and drops earlier HeroData.
            InitTemplate();
            InitByNetData(heroList);
        }

        public void InitByNetData(IList<Character> heroList)
        {
            //初始化数据
            for (int i = 0; i < heroList.Count; i++)
            {
                
                // The hero's own data arrives as the Hero protobuf extension on each Character.
                Hero hero = heroList[i].GetExtension(Hero.Character);
                HeroModel hm = GetHeroModelById(heroList[i].Id);
                // Ids without a hero template were already logged by GetHeroModelById and are
                // skipped.
                if (hm == null)
                    continue;
                // Replaces the model's data objects wholesale. Calling InitByNetData again with a
                // fresh list refreshes those heroes and leaves heroes absent from the list
                // unchanged.
                hm.HeroData = new HeroData(heroList[i].Id,hero);
                hm.HollywoodData = new HeroHollywoodData(heroList[i].Id, hero.HwLevel, hero.HwExp);
            }
        }

        /// <summary>
        /// Filled by InitTemplate from ConfigFileCenter through out parameters, and null until
        /// then.
        /// </summary>
        public CharacterTypeTemplate[] CharacterTypeTemplateList;
        public CharacterGenderTemplate[] CharacterGenderTemplateList;
        public HeroAttributeTypeTemplate[] heroAttributeTypeTemplateList;
        public Dictionary<string, HeroSoundTemplate> HeroSoundTemplateDic; 

        public void InitTemplate()
        {
            InitHeroModelAndTemplate();
            InitKarmaData();
            CharacterTypeTemplate.InitCharacterTypeTemplateList(out CharacterTypeTemplateList, SingletonBase<ConfigFileCenter>.Instance.CharacterType);
            CharacterGenderTemplate.InitCharacterGenderTemplateList(out CharacterGenderTemplateList, SingletonBase<ConfigFileCenter>.Instance.CharacterGender);
            HeroAttributeTypeTemplate.InitHeroAttributeTypeTemplateList(out heroAttributeTypeTemplateList,
                                                                        SingletonBase<ConfigFileCenter>.Instance.
                                                                            HeroAttributeType);
            HeroSoundTemplate.InitHeroSoundTemplateList(out HeroSoundTemplateDic, SingletonBase<ConfigFileCenter>.Instance.HeroSoundConfig);
        }

        private void InitHeroModelAndTemplate()
        {
            KarmaDatasOfHero = new Dictionary<int, List<KarmaData>>();
            List<HeroTemplate> heroTemplates = new List<HeroTemplate>(SingletonBase<TemplateCenter>.Instance.HeroTemplateDic.Values);
            _heroModelDic = new Dictionary<int, HeroModel>();

            for (int j = 0; j < heroTemplates.Count; j++)
            {
                HeroModel heroModel = new HeroModel(heroTemplates[j].Id);
                // Dictionary.Add throws ArgumentException if two templates share an Id, so ids in
                // HeroTemplateDic values must be unique.
                _heroModelDic.Add(heroTemplates[j].Id, heroModel);
            }
        }
        private void InitKarmaData()
        {

            KarmaDatasOfHero = new Dictionary<int, List<KarmaData>>();
            KarmaDatasAllOfHero = new Dictionary<int, List<KarmaData>>();
            foreach (KarmaTemplate karmaTemplate in SingletonBase<TemplateCenter>.Instance.HeroKarmaTemplateArray)
            {
                // One KarmaData per template, listed under its owner HeroId and under each id in
                // template.Heros.
                KarmaData karmaData = new KarmaData(karmaTemplate);
                KarmaDatasOfHero.AddIfNotExists(karmaData.Template.HeroId, new List<KarmaData>());
                KarmaDatasOfHero[karmaData.Template.HeroId].Add(karmaData);
                foreach (var heroId in karmaData.Template.Heros)
                {
                    KarmaDatasAllOfHero.AddIfNotExists(heroId, new List<KarmaData>());
                    KarmaDatasAllOfHero[heroId].AddExclusively(karmaData);
                }
            }
            List<int> KarmaDatasKeyList = new List<int>(KarmaDatasOfHero.Keys);
            for (int i = 0; i < KarmaDatasKeyList.Count; i++)
            {
                int heroId = KarmaDatasKeyList[i];
                // Pads each owner's list up to the number of entries that
                // HeroKarmaUndeterminedTemplateDic holds for that hero. For example, 5 entries
                // there and 3 real karmas appends 2 nulls, giving a length of 5; if the real
                // karmas already reach that count, nothing is added. Only heroes owning at least
                // one karma template are padded, and the lookup expects each of them to have an
                // entry there.
                int less = SingletonBase<TemplateCenter>.Instance.HeroKarmaUndeterminedTemplateDic[heroId].Count - KarmaDatasOfHero[heroId].Count;
                if (less > 0)
                {
                    for (int j = 0; j < less; j++)
                    {
                        KarmaDatasOfHero[heroId].Add(null);
                    }
                }
            }
        }
        #endregion
    }
}
