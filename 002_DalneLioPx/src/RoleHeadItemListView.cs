/*
 * Builds the vertical list of unlocked hero portraits next to a character attribute view and keeps
 * the selection in step with that view. InitListView clears the content and spawns one
 * RoleHeadItemView per hero from GetHeroModelList. It places each item by hand and gives all of
 * them one shared MessageEvent<int>. A portrait click raises that event with the hero id: every
 * item's UpdateView moves the highlight, and SwitchSelect re-initialises the attribute view. While
 * enabled, the list also listens to the view's static update events to refresh the changed hero
 * and the level text of the items.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class RoleHeadItemListView : MonoBehaviour
    {
        #region 组件和共享变量；

        [SerializeField] private RectTransform content;
        [SerializeField] private VerticalLayoutGroup verticalLayoutGroup;
        private Office.CharacterAttributeView myCharacterAttributeView;
        /// <summary>
        /// Used only for the content height; the item size itself is set to 240 separately in
        /// InitListView.
        /// </summary>
        public float elementHeight = 240;
        private List<RoleHeadItemView> roleHeadItems = new List<RoleHeadItemView>();
        /// <summary>
        /// Stays -1 until InitListView records the first selected hero.
        /// </summary>
        private int currentRoleID = -1;
        /// <summary>
        /// Shared by every spawned item: their UpdateView handlers and SwitchSelect all subscribe
        /// to it.
        /// </summary>
        private readonly MessageEvent<int> _clickEvent = new MessageEvent<int>();
        /// <summary>
        /// Anchored position of the first item from the top-left corner; each later item moves down
        /// by its height plus spacing.
        /// </summary>
        private Vector2 addStartPos = new Vector2(100f, -126f);
        private float spacing = 19f;

        #endregion

        #region 事件相关；

        void Reset()
        {
            content = transform.Find("content").GetComponent<RectTransform>();
        }


        public void OnValidate()
        {
        }


        void OnEnable()
        {
            Office.CharacterAttributeView.UpdateRedDotEvent.AddListener(UpdateRedDotAction);
            Office.CharacterAttributeView.UpdateUiEvent.AddListener(UpdateUiAction);
        }

        void OnDisable()
        {
            Office.CharacterAttributeView.UpdateRedDotEvent.RemoveListener(UpdateRedDotAction);
            Office.CharacterAttributeView.UpdateUiEvent.RemoveListener(UpdateUiAction);
        }

        void OnDestroy()
        {
            // Repeats the static-event removal, since those static events outlive this object.
            OnDisable();
        }

        void UpdateRedDotAction(HeroModel heroModel)
        {
        }

        void UpdateUiAction(HeroModel heroModel)
        {
            for (int i = 0; i < roleHeadItems.Count; i++)
            {
                // Only the item showing the changed hero is fully re-initialised, but every item
                // refreshes its level through UpdateTeamRole.
                if (roleHeadItems[i].RoleID == heroModel.Id)
                {
                    roleHeadItems[i].InitItem(heroModel);
                }

                roleHeadItems[i].UpdateTeamRole();
            }
        }

        #endregion

        public static List<HeroModel> GetHeroModelList()
        {
            HeroManagerModel heroMangerModel = SingletonBase<HeroManagerModel>.Instance;
            List<HeroModel> heroModelList;
            // Takes heroes with Unlocked status, excludes none, and sorts them by corps
            // membership, then rating, then id.
            heroModelList = heroMangerModel.GetHeroModelListByConditionGroupAndSetShowStatus(
                new List<HeroGlobalStatus>()
                {
                    HeroGlobalStatus.Unlocked
                }, new List<HeroGlobalStatus>()
                {
                },
                new List<HeroSortRule>()
                {
                    HeroSortRule.InCorps,
                    HeroSortRule.Rating,
                    HeroSortRule.Id
                }
            );
            return heroModelList;
        }

        public void InitListView(HeroModel heroModel, Office.CharacterAttributeView characterAttributeView)
        {
            int heroIndex = 0;
            currentRoleID = heroModel.Id;
            myCharacterAttributeView = characterAttributeView;
            // Drops the old items' UpdateView handlers and the previous SwitchSelect before the
            // new items subscribe.
            _clickEvent.RemoveAllListeners();
            var heroModels = GetHeroModelList();


            foreach (Transform item in content)
            {
                Destroy(item.gameObject);
            }

            roleHeadItems.Clear();

            // The visibility checker stays off while items are added and placed, and is turned
            // back on after the layout and selection are set.
            GetComponent<ScrollRectItemVisableChecker>().enabled = false;
            for (int i = 0; i < heroModels.Count; i++)
            {
                var headItem = RoleHeadItemView.CreateIcon(heroModels[i], content, _clickEvent);
                roleHeadItems.Add(headItem);
                if (heroModel.Id == heroModels[i].Id)
                {
                    heroIndex = i;
                }
                headItem.rectTransform().sizeDelta =
                    new Vector2(240, 240);
                headItem.rectTransform().anchorMin = new Vector2(0, 1);
                headItem.rectTransform().anchorMax = new Vector2(0, 1);
                // Each item is 240x240 and anchored top-left, so y = -126 - i*(240+19); for
                // example, i = 2 gives -644.
                headItem.rectTransform().anchoredPosition = new Vector2(addStartPos.x,
                    addStartPos.y - i * (headItem.rectTransform().sizeDelta.y + spacing));
            }

            if (roleHeadItems.Count <= 0)
            {
                Debug.LogError("已获得的角色数量不对！");
            }

            // Content height grows with the count; for example, 10 heroes give (240+19)*10 = 2590.
            content.sizeDelta = new Vector2(content.sizeDelta.x, (elementHeight + spacing) * roleHeadItems.Count);
            _clickEvent.AddListener(SwitchSelect);
            // Invoking with the given id highlights its item; SwitchSelect does nothing here
            // because currentRoleID already equals that id.
            _clickEvent.Invoke(heroModel.Id);

            GetComponent<ScrollRectItemVisableChecker>().enabled = true;
            // Scrolls so that the selected hero comes into view; for example, with 20 heroes and
            // index 7, the position is 1 - 7/15.5, about 0.548.
            GetComponent<ScrollRect>().verticalNormalizedPosition =
                1f - heroIndex * 1f / (heroModels.Count - 4.5f);
        }

        void SwitchSelect(int RoleID)
        {
            // Acts only on a change of hero: it fetches the model, then re-initialises the view
            // before refreshing its current tab.
            if (currentRoleID != RoleID)
            {
                currentRoleID = RoleID;
                HeroModel newHeroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(currentRoleID);
                myCharacterAttributeView.InitView(newHeroModel);
                myCharacterAttributeView.UpdateCurrentTabView();
            }
        }


        public void SetSelectRoleHeadItemFakeLevel(int fakeLevel)
        {
            for (int i = 0; i < roleHeadItems.Count; i++)
            {
                // Only the first item showing the selected hero gets the fake level.
                if (roleHeadItems[i].RoleID == currentRoleID)
                {
                    roleHeadItems[i].SetFakeLevel(fakeLevel);
                    return;
                }
            }
        }

        public void DespawnAllItem()
        {
            for (int i = 0; i < roleHeadItems.Count; i++)
            {
                // Despawn also unsubscribes each item from the shared click event before
                // destroying it.
                RoleHeadItemView.Despawn(roleHeadItems[i].transform);
            }
            roleHeadItems.Clear();
        }
    }
}
