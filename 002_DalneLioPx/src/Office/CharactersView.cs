/*
 * Builds a grid of hero item views from HeroManagerModel, filtered by show and unselect statuses
 * and ordered by sort rules. Items are spawned from the pool, then refreshed one per frame by a
 * coroutine that notifies SelectTeamRootView when all are done. The refresh methods hide, show and
 * reorder the existing items instead of spawning new ones. After each build or refresh, the
 * content height is set to fit a four-column grid.
 */
using DalneLio.Px.Office;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
    public class CharactersView : MonoBehaviour
    {
        [SerializeField]
        private int characterSortingOrder; //该UI的 显示层级
        public List<HeroModel> heroModelList = new List<HeroModel>();

        /// <summary>
        /// Used only in the row-count calculation that sizes the content height.
        /// </summary>
        private int columnNum = 4;
        private List<CharacterItemView> allHeroItems = new List<CharacterItemView>(); //ItemView List

        private HeroGlobalStatus[] requiredShowStatus;
        private HeroGlobalStatus[] requiredUnSelectStatus;
        private HeroSortRule[] sortRules;
        public bool ISResetHeroState = false;

        /// <summary>
        /// Static scratch reference used only inside the match loop of
        /// RefreshCharacterListSelectUI.
        /// </summary>
        private static HeroModel tempHeroModel;

        /// <summary>
        /// Destroys every item GameObject and clears the list, so lookups and refreshes see no
        /// items afterwards.
        /// </summary>
        public void OnDespawn()
        {
            for (int i = 0; i < allHeroItems.Count; i++)
            {
                Destroy(allHeroItems[i].gameObject);
            }
            allHeroItems.Clear();
        }

        /// <summary>
        /// Linear search by hero Id; returns null when no item holds that hero.
        /// </summary>
        public GameObject GetCharacterItemViewObject(int charId)
        {
            for (int i = 0; i < allHeroItems.Count; i++)
            {
                if (allHeroItems[i].myHeroModel.Id == charId)
                {
                    return allHeroItems[i].gameObject;
                }
            }
            return null;
        }

        #region  Interface
        /// <summary>
        /// The arrays are stored before the rebuild because InitAll reads them; a null array would
        /// throw in ToList.
        /// </summary>
        public void InitView(bool isOffice, HeroGlobalStatus[] showStatus, HeroGlobalStatus[] unSelectStatus, HeroSortRule[] sortingRule, bool isResetHeroState = false)
        {
            ISResetHeroState = isResetHeroState;
            sortRules = sortingRule;
            requiredShowStatus = showStatus;
            requiredUnSelectStatus = unSelectStatus;
            OnDespawn();
            InitAll();
        }

        #endregion

        #region 根据规则 构建项

        private void InitAll()
        {
            
            // The manager call both returns the filtered, sorted list and sets each hero's show
            // status.
            this.heroModelList = SingletonBase<HeroManagerModel>.Instance.GetHeroModelListByConditionGroupAndSetShowStatus(requiredShowStatus.ToList(), requiredUnSelectStatus.ToList(), sortRules.ToList());
            for (int i = 0; i < heroModelList.Count; i++)
            {
                CreateCharacterElement(heroModelList[i]);
            }
            // The per-frame updates begin after spawning, while the height below is set right
            // away.
            CoroutineUtil.StartMonoCoroutine(UpdateAllCharacters());
            // Rows are count divided by 4, plus 1: 9 heroes give 3 rows, and 8 also give 3,
            // because an exact multiple still adds a row.
            var num = heroModelList.Count / columnNum + 1;
            var grid = GetComponent<GridLayoutGroup>();
            var posY = (grid.cellSize.y + grid.spacing.y) * num;
            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, posY);
        }

        //起一个协程做一下Update表现
        private IEnumerator UpdateAllCharacters()
        {
            for (int i = 0; i < allHeroItems.Count; i++)
            {
                // Yielding before each update spreads the work over frames; the bounds check
                // covers the list being cleared between frames.
                yield return null;
                if (i < allHeroItems.Count)
                {
                    // Each item is updated with true, and then also with false when
                    // ISResetHeroState is set.
                    allHeroItems[i].UpdateView(true);
                    if(ISResetHeroState)
                    {
                        allHeroItems[i].UpdateView(false);
                    }
                }
               
            }
            // Signals completion only after the loop has reached every item.
            SelectTeamRootView.Instance.InitComplete();
        }

        private void CreateCharacterElement(HeroModel heroModel)
        {
            // Pooled objects keep their old transform, so the parent is set with
            // worldPositionStays false and the local position is reset.
            var characterObj = PoolController.Spawn(Const.CharacterElementPrefabName).gameObject;
            characterObj.name = "Character" + heroModel.Id;
            characterObj.transform.SetParent(transform, false);
            characterObj.transform.localPosition = Vector3.zero;
            characterObj.GetComponent<CharacterItemView>().InitItemView(heroModel, characterSortingOrder);
            allHeroItems.Add(characterObj.GetComponent<CharacterItemView>());
        }

        //刷新 排序 筛选 UI
        public void RefreshCharacterListSelectUI(PropertyClassItemButton typeItemButton)
        {
            // A null button falls back to sorting by Id; filter types other than Level and Rating
            // log an error and return before anything changes.
            if (typeItemButton == null)
            {
                SelectTeamRootView.Instance.tempHeroSortRule = HeroSortRule.Id;
            }
            else {
                switch (typeItemButton.FiltersType)
                {
                    case HeroFilters.Level:
                        SelectTeamRootView.Instance.tempHeroSortRule = HeroSortRule.Level;
                        break;
                    case HeroFilters.Rating:
                        SelectTeamRootView.Instance.tempHeroSortRule = HeroSortRule.Rating;
                        break;
                    default:
                        Debug.LogError(" 还没有处理这个 新的刷选类型呢");
                        return;
                }
            }
            // The chosen rule stays stored on SelectTeamRootView, and the result also replaces
            // this view's heroModelList.
            heroModelList = GetHeroModelByRuleSort(SelectTeamRootView.Instance.tempHeroSortRule);
            
            for (int j = 0; j < allHeroItems.Count; j++)
            {
                allHeroItems[j].gameObject.SetActive(false);
            }
            List<CharacterItemView> tempsss= new List<CharacterItemView>();
            for (int i = 0; i < heroModelList.Count; i++)
            {
                for (int j = 0; j < allHeroItems.Count; j++)
                {
                    tempHeroModel = allHeroItems[j].myHeroModel;
                    // Matching is by reference, so only item views holding the same HeroModel
                    // instances the manager returned are shown.
                    if ((object)heroModelList[i] == (object)tempHeroModel)
                    {
                        tempsss.Add(allHeroItems[j]);
                    }

                }
            }
            for (int i = 0; i < tempsss.Count; i++)
            {
                tempsss[i].gameObject.SetActive(true);
                // Sibling order sets grid order, so index i places each item in sorted position.
                tempsss[i].transform.SetSiblingIndex(i);
                tempsss[i].UpdateView(true);
                
                if (ISResetHeroState)
                {
                    tempsss[i].UpdateView(false);
                }
            }
            var num = heroModelList.Count / columnNum + 1;
            var grid = GetComponent<GridLayoutGroup>();
            var posY = (grid.cellSize.y + grid.spacing.y) * num;
            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, posY);

        }

        private List<HeroModel> GetHeroModelByRuleSort(HeroSortRule tempHeroSortRule)
        {
            var logicModel = SingletonBase<HeroManagerModel>.Instance;
            var requiredShowStatus = this.requiredShowStatus.ToList();
            var requiredUnSelectStatus = this.requiredUnSelectStatus.ToList();
            var requiredRules = new List<HeroSortRule>();

            // The combined order is working status first, then the chosen rule, then star.
            requiredRules.Add(HeroSortRule.WorkingStatus);
            requiredRules.Add(tempHeroSortRule);
            requiredRules.Add(HeroSortRule.Star);
            this.heroModelList = logicModel.GetHeroModelListByConditionGroupAndSetShowStatus(requiredShowStatus, requiredUnSelectStatus, requiredRules);
            return heroModelList;
        }

        
        /// <summary>
        /// Filters by character type, with 0 used when no button is given, then sorts with
        /// OfficeView's rule. The local list shadows the field, so the heroModelList field is not
        /// updated here.
        /// </summary>
        public void RefreshCharacterListUI(TypeItemButton typeItemButton)
        {
            List<HeroModel> heroModelList = new List<HeroModel>();
            if(typeItemButton== null)
            heroModelList =SingletonBase<HeroManagerModel>.Instance.GetHeroModelListByType(0);
            else
            heroModelList = SingletonBase<HeroManagerModel>.Instance.GetHeroModelListByType(typeItemButton.characterType);



            var hero = HeroManagerModel.SortHeroListBySortRule(heroModelList, OfficeView.GetSortRule().ToList());
            //先把类型掩藏
            for (int j = 0; j < allHeroItems.Count; j++)
            {
                allHeroItems[j].gameObject.SetActive(false);
            }
            //把符合条件的显示
            for (int i = 0; i < hero.Count; i++)
            {
                for (int j = 0; j < allHeroItems.Count; j++)
                {
                    if (hero[i].Id == allHeroItems[j].myHeroModel.Id)
                    {
                        allHeroItems[j].gameObject.SetActive(true);
                        // Moving each match to the end in sorted-loop order leaves the shown items
                        // in sorted order.
                        allHeroItems[j].transform.SetAsLastSibling();
                        allHeroItems[j].UpdateView(true);
                        if (ISResetHeroState)
                        {
                            allHeroItems[j].UpdateView(false);
                        }
                    }
                }
            }
            // The height uses the type-filtered count, not the total number of items.
            var num = heroModelList.Count / columnNum + 1;
            var grid = GetComponent<GridLayoutGroup>();
            var posY = (grid.cellSize.y + grid.spacing.y) * num;
            GetComponent<RectTransform>().sizeDelta = new Vector2(GetComponent<RectTransform>().sizeDelta.x, posY);

        }

        #endregion
    }
}
