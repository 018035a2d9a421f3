/*
 * Shows the team slots from the StarCraftModel as the existing children of a panel, shows a 3D
 * model of the hero in the first slot, and lets the player press and drag one filled slot onto
 * another to swap their heroes. Each refresh reads `TeamSlots` and rebinds the head views and drag
 * components, which share slot indices with `heroViewList`. The drag handlers are passed as
 * callbacks to each `BattleArrayPosItemView` and share `startPos`, `activityPos`, `downIndex` and
 * the drag clone `_selectedObj`. `DownHandle` must create the clone before `DragUpdate` or
 * `EndHandle` touch it. Swaps and quick-set change the model only locally; `OnClickCloseBtn` saves
 * the slots.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftSelectHeroView ")]
    public class StarcraftSelectHeroView : NodeView
    {

        /// <summary>
        /// Faded together with foreGround by the open and close animations.
        /// </summary>
        [SerializeField] private CanvasGroup backGround;
        [SerializeField] private Transform foreGround;
        [SerializeField] private Button _closeBtn;
        [Header("展示形象相关")]
        [SerializeField] private Text _battleNumText;
        [SerializeField] private Transform characterPosition;//屏幕展示特务位置
        [SerializeField] private int characterSortingOrder;//屏幕展示特务模型SortingOrder
        [Header("上阵特务面板相关")]
        [SerializeField] private Transform _rightBattleContent;
        [SerializeField] private Button _oneKeyToBattleBtn;
        /// <summary>
        /// Taken from this GameObject in Start; DragUpdate uses it to turn the mouse position into
        /// canvas space.
        /// </summary>
        public Canvas _Canvas;

        /// <summary>
        /// The hero model now on screen; it is destroyed and replaced whenever a different hero is
        /// shown.
        /// </summary>
        private GameObject _characterObj;
        /// <summary>
        /// Drag clone made in DownHandle; it is destroyed and cleared by UpHandle, EndHandle or a
        /// swap.
        /// </summary>
        private GameObject _selectedObj;
        private GameObject _cloneObj;
        /// <summary>
        /// Hero whose model is shown, used to skip reloading the same hero; closing saves the slots
        /// only when this is set.
        /// </summary>
        private HeroModel _curShowHero;
        /// <summary>
        /// Head views found under each child's "RoleItem", in the same index order as TeamSlots.
        /// </summary>
        private List<StarcraftTeamRoleHeadItemView> _starcraftRoleItemViewList = new List<StarcraftTeamRoleHeadItemView>();
        private List<StarcraftTeamRoleHeadItemView> _starcraftRoleItemViewTemp = new List<StarcraftTeamRoleHeadItemView>();
        /// <summary>
        /// Drag component on each slot child, in the same index order as TeamSlots, enabled only
        /// while that slot holds a hero.
        /// </summary>
        private List<BattleArrayPosItemView> _starcraftRoleItemsPos = new List<BattleArrayPosItemView>();
        private MessageEvent<int> OnClick_roleItemEvent = new MessageEvent<int>();
        private StarCraftModel _starcraftModel;
        /// <summary>
        /// Ids of the heroes now in slots, in slot order, rebuilt on every refresh and handed to
        /// the selection screen as ids to exclude.
        /// </summary>
        private List<int> heroList = new List<int>();
        /// <summary>
        /// Children of _rightBattleContent in the order they were collected; later sibling
        /// reordering does not change this order, so index i stays bound to slot i.
        /// </summary>
        private List<GameObject> heroViewList = new List<GameObject>();
        private int _curShowTeamIndex;
        private List<int> _selectedTeam = new List<int>();

        private static StarcraftSelectHeroView _instance;

        /// <summary>
        /// Lazily finds the view in the scene; if there is none it logs an error and returns null.
        /// </summary>
        public static StarcraftSelectHeroView Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }
                _instance = FindObjectOfType(typeof(StarcraftSelectHeroView)) as StarcraftSelectHeroView;
                if (_instance == null)
                {
                    Debug.LogError("An _instance of  StarcraftSelectHeroView  is needed in the scene, but there is none.");
                }
                return _instance;
            }
        }

        private void Start()
        {
            _instance = this;
            _curShowTeamIndex = 0;
            _Canvas = gameObject.GetComponent<Canvas>();
            _closeBtn.onClick.AddListener(OnClickCloseBtn);
            _oneKeyToBattleBtn.onClick.AddListener(OnClickOneKeyToBattleBtn);
        }

        private void OnDestroy()
        {
            _instance = null;
            _closeBtn.onClick.RemoveListener(OnClickCloseBtn);
            _oneKeyToBattleBtn.onClick.RemoveListener(OnClickOneKeyToBattleBtn);
        }
        private static UnityAction<ResponseInfo> clm;

        /// <summary>
        /// Must run before any refresh, because the refresh methods read _starcraftModel.
        /// </summary>
        private void Init()
        {
            _starcraftModel = SingletonBase<StarCraftModel>.Instance;
            InitStarcraftBattleNumText();
            InitStarcraftTeamRoleView();
        }



        private void InitStarcraftBattleNumText()
        {
            // Label text, then " : ", then the model's current combat rating.
            _battleNumText.text = TxtConst.Instance.GuildHallRankTotalRating + " : " + SingletonBase<StarCraftModel>.Instance.CurrentTeamCombatRating.ToString();
        }
        /// <summary>
        /// 获取 英雄 父物体下的英雄集合
        /// </summary>
        private void GetHeroViewObjList()
        {
            // Appends to heroViewList without clearing it, renames each child by its position and
            // hides it until a refresh shows the bound ones.
            int rightBattleChildCount = _rightBattleContent.childCount;

            for (int i = 0; i < rightBattleChildCount; i++)
            {
                GameObject heroViewObj = _rightBattleContent.GetChild(i).gameObject;
                heroViewObj.name = "VHero_" + i;
                heroViewList.Add(heroViewObj);
                heroViewObj.SetActive(false);
            }
        }
        private void InitStarcraftTeamRoleView()
        {
            // Bindings are rebuilt only when the slot count changes. This needs at least
            // TeamSlots.Count children: with 5 slots and 6 children, the sixth stays hidden.
            if (_starcraftRoleItemViewList.Count != _starcraftModel.TeamSlots.Count)
            {
                _starcraftRoleItemViewList.Clear();
                GetHeroViewObjList();
                _selectedTeam.Clear();
                _starcraftRoleItemsPos.Clear();
                for (int i = 0; i < _starcraftModel.TeamSlots.Count; i++)
                {
                    _starcraftRoleItemViewList.Add(heroViewList[i].transform.FindChild("RoleItem").GetComponent<StarcraftTeamRoleHeadItemView>());
                    _starcraftRoleItemsPos.Add(heroViewList[i].AddMissingComponent<BattleArrayPosItemView>());
                }
            }
            // Rebuilt in slot order from filled slots only; after this loop the model of slot 0's
            // hero is loaded.
            heroList.Clear();
            for (int i = 0; i < _starcraftModel.TeamSlots.Count; i++)
            {
                StarCraftTeamSlotsData var = _starcraftModel.TeamSlots[i];
                _starcraftRoleItemViewList[i].Init(var, i, OnClick_roleItemEvent, NodeViewEnum.StarcraftHero);
                heroViewList[i].SetActive(true);
                if (var.Hero != null)
                {
                    _starcraftRoleItemsPos[i].enabled = true;
                    // Filled slots move to the end of the sibling order in index order. With slots
                    // 0 and 2 filled and 1 empty, the order becomes 1, 0, 2.
                    _starcraftRoleItemsPos[i].transform.SetAsLastSibling();
                    _starcraftRoleItemsPos[i].InitView(i, DragUpdate, EnterNewItem, EndHandle, StartHandle, DownHandle, UpHandle);
                    heroList.Add(var.Hero.Id);
                }
                else
                {
                    _starcraftRoleItemsPos[i].enabled = false;
                }
            }
            // 刷新出场英雄界面
            InitRoleObject(_starcraftModel.TeamSlots[0].Hero);
        }
        /// <summary>
        /// 初始化展示形象相关
        /// </summary>
        /// <param name="heroModel"></param>
        private void InitRoleObject(HeroModel heroModel)
        {
            // With no hero, the earlier model, if any, stays on screen.
            if (heroModel == null) { return; }
            if (_curShowHero != null && _curShowHero.Id == heroModel.Id) { return; }
            _curShowHero = heroModel;
            // Tweens on the old model are killed before it is destroyed so none keep running on a
            // destroyed object.
            if(_characterObj) { DOTween.Kill(_characterObj); Destroy(_characterObj); }
            // The Resources path is Const.CharacterPrefab followed by the template's prefab name.
            GameObject prefab = Resources.Load<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            _characterObj = UnityEngine.Object.Instantiate<GameObject>(prefab);
            _characterObj.transform.SetParent(characterPosition.parent, false);
            _characterObj.transform.localPosition = characterPosition.localPosition;
            // The template Scale is a percentage of the marker's scale: a Scale of 150 gives 1.5
            // times characterPosition.localScale.
            _characterObj.transform.localScale = characterPosition.localScale * heroModel.HeroTemplate.Scale * 0.01f;

            // Only the Renderer on the model's root object gets the sorting order.
            _characterObj.GetComponent<Renderer>().sortingOrder = characterSortingOrder;
        }
        private void SetViewDataByIndex(int index, int otherindex)
        {
            // Needs both slots to hold heroes: EndHandle rejects an empty target, and drag is
            // enabled only on filled slots.
            _selectedObj.transform.localScale = Vector3.one;
            _selectedObj.transform.position = heroViewList[otherindex].transform.position;
            Destroy(_selectedObj.gameObject);
            // Swaps the heroes held by the two slots, read directly from TeamSlots.
            int indexid = _starcraftModel.TeamSlots[index].Hero.Id;
            int otherid = _starcraftModel.TeamSlots[otherindex].Hero.Id;
            // Both ids are read before either SetHero call, so the second assignment still uses
            // the first slot's original hero.
            _starcraftModel.TeamSlots[index].SetHero(otherid);
            _starcraftModel.TeamSlots[otherindex].SetHero(indexid);
            // The swap changes only the local model; it is saved when the screen is closed.
            InitStarcraftTeamRoleView();
            InitStarcraftBattleNumText();
            startPos = -1;
            activityPos = -1;

        }



        /// <summary>
        /// Init runs first so the slots are filled before the rise animation; the caller's callback
        /// and the close button wait until it ends.
        /// </summary>
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            Init();
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, delegate ()
            {
                callback.Invoke();
                _closeBtn.interactable = true;
            });
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, delegate ()
            {
                _closeBtn.interactable = false;
                callback.Invoke();
            });
        }

        /// <summary>
        /// Refreshes from the cached model without calling Init, so slot changes made while another
        /// view was on top are shown.
        /// </summary>
        public override void OnResume(UnityAction callback)
        {
            InitStarcraftBattleNumText();
            InitStarcraftTeamRoleView();
            callback.Invoke();
        }
        //buttonEvent
        //关闭
        public void OnClickCloseBtn()
        {
            // Disabled at once to block repeat presses. The view closes without waiting for the
            // save reply; a failed save shows only a warning.
            _closeBtn.interactable = false;
            if (_curShowHero != null)
            {
                SingletonBase<StarCraftModel>.Instance.SaveTeamSlots(delegate (ResponseInfo ri)
                {
                    if (ri.IsSuccess)
                    {
                    }
                    else
                    {
                        TipsUtility.WarningTips(ri.Msg, null);
                    }
                });
            }
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();

        }
        //一键上阵
        public void OnClickOneKeyToBattleBtn()
        {
            // Fills the slots locally; nothing is sent until the screen closes.
            _starcraftModel.QuickSetTeamWithoutSave();
            InitStarcraftTeamRoleView();
            InitStarcraftBattleNumText();
        }
        //选择英雄
        public void OnClickHeroToChoose(int teamIndex)
        {

            // Copy of the ids already placed, so the selection screen leaves them out.
            List<int> showexceptIDList = new List<int>();
            for (int i = 0; i < heroList.Count; i++)
            {
                showexceptIDList.Add(heroList[i]);
            }


            if (heroList.Count <= 0)
            {
                // With no heroes placed, the target becomes the first slot's Index value.
                teamIndex = _starcraftModel.TeamSlots[0].Index;
            }
            // The callback captures teamIndex, so the chosen hero goes into the slot picked here.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(new HeroGlobalStatus[1],
                                                                                                           new HeroGlobalStatus[1] { HeroGlobalStatus.ChallengeDead },
                                                                                                           new HeroSortRule[3] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id },
                                                                                                           delegate (int selectID)
                                                                                                           {
                                                                                                               OnChooseFinish(teamIndex, selectID);
                                                                                                           }, showexceptIDList.ToArray(), 1, false));


        }

        private void OnChooseFinish(int teamIndex, int selectID)
        {
            // A negative id means nothing was chosen, and the slots are left unchanged.
            if (selectID < 0) { return; }
            _starcraftModel.TeamSlots[teamIndex].SetHero(selectID);
            InitStarcraftTeamRoleView();
            InitStarcraftBattleNumText();
        }


        private void UpHandle()
        {
            // Once a target slot has been entered, clean-up belongs to EndHandle and this release
            // does nothing.
            if (activityPos != -1)
            {
                return;
            }
            // Undoes DownHandle's graying on the pressed slot; this needs downIndex to still be
            // valid.
            _starcraftRoleItemViewList[downIndex].transform.localScale = Vector3.one;
            SetImagesAlpha(heroViewList[downIndex].gameObject, Color.white);
            #region 拖拽事件
            if (_selectedObj != null)
            {
                Destroy(_selectedObj.gameObject);
                _selectedObj = null;
            }
            #endregion
            _selectedObj = null;
            startPos = -1;
            activityPos = -1;
            downIndex = -1;
        }

        private void DownHandle(int index)
        {
            downIndex = index;
            #region 拖拽事件
            // Copies the whole slot object under the same parent to serve as the dragged image.
            _selectedObj = GameObject.Instantiate(heroViewList[index].gameObject);
            _selectedObj.name = heroViewList[index].name + "_Clone";
            _selectedObj.transform.SetParent(heroViewList[index].transform.parent);
            _selectedObj.transform.localScale = Vector3.one;

            _selectedObj.transform.position = heroViewList[index].transform.position;
            // Turns off the clone's drag component so the clone is not treated as a slot.
            _selectedObj.GetComponent<BattleArrayPosItemView>().enabled = false;//去除格子位置信息类

            _selectedObj.transform.localScale = Vector3.one * 1.1f;
            // Moving it to the last sibling draws the clone above the real slots.
            _selectedObj.transform.SetAsLastSibling();

            // 去除所有UI组件的点击事件  ，
            foreach (var item in _selectedObj.transform.GetComponentsInChildren<Image>())
            {
                // Turning off raycasts and buttons stops the clone from catching pointer events
                // meant for the slots beneath it.
                item.raycastTarget = false;
            }
            foreach (var item in _selectedObj.transform.GetComponentsInChildren<Button>())
            {
                item.enabled = false;
            }

            #endregion
            // Grays the original slot while its clone is dragged.
            SetImagesAlpha(heroViewList[index].gameObject, Color.gray);
        }

        private void SetImagesAlpha(GameObject obj, Color alphaColor)
        {
            // Sets the whole colour, not only alpha: white restores and gray dims. The default
            // GetComponentsInChildren call skips inactive children.
            foreach (var item in obj.transform.GetComponentsInChildren<Image>())
            {
                item.color = alphaColor;
            }
        }


        /// <summary>
        /// Each of these is -1 when unset: the slot the drag started from, the last slot entered
        /// and the slot that was pressed.
        /// </summary>
        int startPos = -1;
        int activityPos = -1;
        int downIndex = -1;
        private void EnterNewItem(int index)
        {
            // Nothing here clears this on exit, so the last slot entered stays the target.
            activityPos = index;
            Debug.Log("进入了 item " + index);
        }
        private void StartHandle(int index)
        {
            // Every slot's drag component is told a drag has begun.
            startPos = index;

            for (int i = 0; i < _starcraftRoleItemsPos.Count; i++)
            {
                _starcraftRoleItemsPos[i].StartHandle();
            }
        }
        private void EndHandle()
        {
            Debug.Log("startpos==" + startPos + "     ;      activityPos==" + activityPos);


            // Every slot is told the drag is over before any result is decided.
            for (int i = 0; i < _starcraftRoleItemsPos.Count; i++)
            {
                _starcraftRoleItemsPos[i].EndHandle();
            }
            // With no target entered, the clone is left for UpHandle to remove.
            if (activityPos == -1)
            {
                return;
            }

            SetImagesAlpha(heroViewList[startPos].gameObject, Color.white);

            // The target must be an existing slot that holds a hero.
            if (activityPos >= _starcraftModel.TeamSlots.Count || activityPos <= -1 || _starcraftModel.TeamSlots[activityPos].Hero == null)
            {
                Debug.Log("不可拖动到无英雄的格子上");
                Destroy(_selectedObj.gameObject);
                _selectedObj = null;
                startPos = -1;
                activityPos = -1;
                return;
            }
            Debug.Log("交换");
            // Dropping on the starting slot just discards the clone.
            if (startPos == activityPos)
            {
                Destroy(_selectedObj);
                _selectedObj = null;
                startPos = -1;
                activityPos = -1;
                return;
            }
            SetViewDataByIndex(startPos, activityPos);
        }



        void DragUpdate()
        {
            Vector2 lPos;
            // Converts the screen mouse point to canvas-local space and then to world space; if
            // conversion fails the clone stays where it is.
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(_Canvas.transform as RectTransform, Input.mousePosition, _Canvas.worldCamera, out lPos))
            {
                // The clone's "RoleItem" child moves, not the clone root.
                _selectedObj.transform.FindChild("RoleItem").position = _Canvas.transform.TransformPoint(lPos);
            }
        }

    }
}
