/*
 * Drives a hero selection screen that is opened as a node view with a SelectTeamViewParam and
 * reports one chosen hero id back through a callback when it closes. OnOpen passes the parameters
 * to InitView, which stores them and sets up the character list, the title and the type filter.
 * InitComplete later hides the wait indicator and slides the foreground in. Clicks on hero items
 * are routed by hero status: in office mode an unlocked hero opens a pooled attribute panel, and
 * otherwise picking a hero stores its id and closes the view. OnClose plays the exit animation and
 * only then invokes the stored callback with selectedNumID, which is -1 when nothing was picked.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;
using I2.Loc;
using JsonFx.Json;

using DalneLio.Px.Office;
using DalneLio.Px.PhoneBoothView;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ SelectTeamRootView ")]
    public class SelectTeamRootView : NodeView
    {
        /// <summary>
        /// Set to full opacity in OnOpen, and handed with foreground to the closing animation in
        /// OnClose.
        /// </summary>
        public CanvasGroup background;
        public GameObject foreground;

        [SerializeField] private CharacterTypeView characterTypeView;
        [SerializeField] private GameObject waitObj;

        [SerializeField] private CharactersView charactersView;
        public ScrollRect scrollRect;
        [HideInInspector]
        public CharacterAttributeView characterAttributeView;

        /// <summary>
        /// Local position of the character list, captured in Start. OnClose moves the list back
        /// here so that a reopened view starts from the same place.
        /// </summary>
        Vector3 contentOriginPos;


        [SerializeField]
        GameObject Mask;

        [SerializeField]
        [Header("选择角色相关")]
        Button returnButton;//返回按钮

        [SerializeField] private Text titleText;//标题
        [SerializeField] Slider pageProgressValue;//滚动条

        [SerializeField]
        private Canvas _topCanvas;

        /// <summary>
        /// Hero id handed to callBack on close. -1 means no hero was picked. It is set back to -1
        /// by Reset, and by InitView when an id list is supplied.
        /// </summary>
        private int selectedNumID = -1;
        /// <summary>
        /// Ids already in the team, copied from the open parameters. In normal mode an unlocked
        /// hero in this list cannot be picked again. GetCurrentSelectTeam returns this list, and
        /// Reset sets it to null when the view is disabled.
        /// </summary>
        public List<int> oldSelectedNumID = new List<int>();
        /// <summary>
        /// Stored from the open parameters and put back to the 9999 default by Reset.
        /// </summary>
        private int selectLimit = 9999;
        public bool isResetHeroState;//是否强制重置英雄状态,是重置,默认为false
        public bool isOffice;//是否是训练所
        public bool isSuperWeapon;//是否是超级武器
        /// <summary>
        /// Receives selectedNumID once the closing animation has finished.
        /// </summary>
        UnityAction<int> callBack;
        HeroGlobalStatus[] requiredShowStatus;
        HeroGlobalStatus[] requiredUnSelectStatus;
        HeroSortRule[] sortingRuleTemp;
        int currentSelectType;
        HeroFilters? currentSelectTeamType;

        /// <summary>
        /// Last filter button clicked, either a TypeItemButton or a PropertyClassItemButton.
        /// ResetView reuses it only when it is a TypeItemButton, and OnClose clears it.
        /// </summary>
        public UnityEngine.Object CurrentFilterType;
        public HeroSortRule tempHeroSortRule;

        /// <summary>
        /// Set when an office click opens the attribute panel, so further unlocked-item clicks are
        /// ignored until it is cleared through IsOfficeClickItemLock.
        /// </summary>
        bool isOfficeClickItemLock;//训练所点击处理中状态锁
        private bool _isChangedTeam;

        public bool IsOfficeClickItemLock
        {
            get
            {
                return isOfficeClickItemLock;
            }
            set
            {
                isOfficeClickItemLock = value;
            }
        }

        private static SelectTeamRootView _instance;
        /// <summary>
        /// Returns the cached view and falls back to a scene search when the cache is empty. If no
        /// SelectTeamRootView exists, it logs an error and returns null. Awake, Start and OnDestroy
        /// keep the cache in step with the live component.
        /// </summary>
        public static SelectTeamRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(SelectTeamRootView)) as SelectTeamRootView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(SelectTeamRootView) + " is needed in the scene, but there is none.");
                    }

                }

                return _instance;
            }
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        /// <summary>
        /// Forwards every argument unchanged to the SelectTeamViewParam constructor, with the same
        /// defaults.
        /// </summary>
        public static SelectTeamViewParam CreateParam(HeroGlobalStatus[] requiredShowStatus, HeroGlobalStatus[] requiredUnSelectStatus, HeroSortRule[] sortingRule, UnityEngine.Events.UnityAction<int> callBack, int[] selectedNumID, int selectLimit = 9999, bool isOffice = false, bool isSuperweapon = false, string saveButtonText = "", bool isResetHeroState = false)
        {
            return new SelectTeamViewParam(requiredShowStatus, requiredUnSelectStatus, sortingRule, callBack, selectedNumID, selectLimit, isOffice, isSuperweapon, saveButtonText, isResetHeroState);
        }

        public void Awake()
        {
            _instance = this;
            // The view's canvas uses the main camera as its render camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
            // The scroll list and the top canvas stay hidden until CoEnable shows them one frame
            // after enabling.
            scrollRect.gameObject.SetActive(false);
            
            _topCanvas.gameObject.SetActive(false);
            // The return button stays hidden until the slide-in tween started in InitComplete has
            // finished.
            returnButton.gameObject.SetActive(false);
        }

        public void Start()
        {
            _instance = this;
            this.contentOriginPos = this.charactersView.transform.localPosition;
            this.returnButton.onClick.AddListener(() =>
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
                // Closing through the return button leaves selectedNumID unchanged, so the
                // callback gets -1 unless a hero was picked earlier.
                this._isChangedTeam = false;
                this.OnCloseButtonClick();
            });
            scrollRect.onValueChanged.AddListener((value) =>
            {
                // The scroll rect's normalized y is 1 at the top and 0 at the bottom, so the
                // slider is inverted. For example, a quarter of the way down value.y is 0.75 and
                // the slider shows 0.25.
                pageProgressValue.value = 1 - value.y;
            });
        }

        public void OnEnable()
        {
            StartCoroutine(CoEnable());
            Mask.SetActive(true);
        }

        IEnumerator CoEnable()
        {
            // Waits one frame before showing the scroll list, the top canvas and the mask.
            yield return null;

            scrollRect.gameObject.SetActive(true);
            _topCanvas.gameObject.SetActive(true);
            Mask.SetActive(true);
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // The wait indicator stays on and the foreground stays hidden until InitComplete swaps
            // them.
            waitObj.SetActive(true);
            foreground.SetActive(false);
            background.alpha = 1f;
            background.gameObject.SetActive(true);

            // The parameter must be a SelectTeamViewParam. A null or different type leaves _param
            // null, and reading its first field throws.
            SelectTeamViewParam _param = param as SelectTeamViewParam;
            InitView(
                     _param.IsOffice,
                     _param.IsSuperWeapon,
                     _param.RequiredShowStatus,
                     _param.RequiredUnSelectStatus,
                     _param.SortingRule,
                     _param.CallBack,
                     _param.SelectedNumID,
                     _param.SelectLimit,
                     _param.SaveButtonText,
                     _param.IsResetHeroState);

            // The list cannot be scrolled while GameEventCenter reports that it is running.
            scrollRect.enabled = !Singleton<GameEventCenter>.Instance.IsRunning();

            // The node view callback fires right away, before InitComplete has shown the
            // foreground.
            callback();
        }

        /// <summary>
        /// When an attribute panel exists, fetches the hero model again by id and fires the static
        /// update and red-dot events so that the panel shows current data.
        /// </summary>
        public override void OnReconnected()
        {
            if (!characterAttributeView)
            {
                return;
            }
            HeroModel currentHeroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(this.characterAttributeView.myHeroModel.Id);
            CharacterAttributeView.UpdateUiEvent.Invoke(currentHeroModel);
            CharacterAttributeView.UpdateRedDotEvent.Invoke(currentHeroModel);
        }

        public void OnDisable()
        {
            scrollRect.gameObject.SetActive(false);
            _topCanvas.gameObject.SetActive(false);


            Reset();
        }

        /// <summary>
        /// Puts the selection state back to its defaults. It is called from OnDisable.
        /// </summary>
        void Reset()
        {
            selectLimit = 9999;
            selectedNumID = -1;
            oldSelectedNumID = null;
        }

        void InitView(bool office, bool superWeapon, HeroGlobalStatus[] showStatus, HeroGlobalStatus[] unSelectStatus, HeroSortRule[] sortingRule, UnityAction<int> callBack, int[] selectedNumID, int selectLimit = 9999, string saveButtonText = "", bool isResetHeroState = false)
        {
            isOffice = office;
            isSuperWeapon = superWeapon;
            this.isResetHeroState = isResetHeroState;
            this.callBack = callBack;
            this.requiredShowStatus = showStatus;
            this.requiredUnSelectStatus = unSelectStatus;
            this.sortingRuleTemp = sortingRule;
            // When no id list is given, selectedNumID and oldSelectedNumID keep whatever values
            // they already had.
            if (selectedNumID != null)
            {
                this.selectedNumID = -1;
                this.oldSelectedNumID = selectedNumID.ToList();
            }
            this.selectLimit = selectLimit;
            // The list is always initialised once without a reset. When isResetHeroState is true,
            // the call at the reset branch initialises it a second time with the reset flag.
            charactersView.InitView(isOffice, showStatus, unSelectStatus, sortingRule, false);
            if (isOffice)
            {
                titleText.text = TxtConst.Instance.OfficeTitleName;
            }
            else
            {
                titleText.text = TxtConst.Instance.SelectTeamTitleName;
            }
            if (isResetHeroState)
            {
                charactersView.InitView(isOffice, showStatus, unSelectStatus, sortingRule, isResetHeroState);
            }
            characterTypeView.InitView(isOffice);
        }

        /// <summary>
        /// Raises the global init-complete message, swaps the wait indicator for the foreground,
        /// and animates the foreground into place.
        /// </summary>
        public void InitComplete()
        {
            SingletonBase<GlobalMessage>.Instance.SelectTeamRootViewInitComplete.Invoke();
            waitObj.SetActive(false);
            foreground.SetActive(true);
            foreground.transform.localPosition = Vector3.zero;
            // From() reverses the tween: the foreground starts 1080 units below zero and moves up
            // to zero in 0.1 s. The return button appears when it arrives.
            foreground.transform.DOLocalMoveY(foreground.transform.localPosition.y - (1080), 0.1f).From().SetEase(Ease.Linear).OnComplete(() =>
            {
                returnButton.gameObject.SetActive(true);
            });
        }

        /// <summary>
        /// Refreshes the list with the last type filter. When the last filter was a property button
        /// or there was none, it refreshes with a null filter.
        /// </summary>
        public void ResetView()
        {
            if (CurrentFilterType is TypeItemButton)
            {
                charactersView.RefreshCharacterListUI(CurrentFilterType as TypeItemButton);
            }
            else
            {
                charactersView.RefreshCharacterListUI((TypeItemButton)null);
            }
        }

        /// <summary>
        /// Both the return button and a picked hero close through GeneralView, so they share one
        /// closing path.
        /// </summary>
        public void OnCloseButtonClick()
        {
            Singleton<GeneralView>.Instance.CloseCurrentNodeView(null);
        }

        /// <summary>
        /// Restores the list position, clears the filter, hides the mask and return button, and
        /// closes any open attribute panel. After the exit animation it reports the selection,
        /// despawns the list, and then calls the node view callback, in that order.
        /// </summary>
        public override void OnClose(UnityAction callback)
        {
            charactersView.transform.localPosition = this.contentOriginPos;
            CurrentFilterType = null;

            Mask.SetActive(false);
            returnButton.gameObject.SetActive(false);
            if (this.characterAttributeView && characterAttributeView.gameObject.IsActive())
            {
                this.characterAttributeView.OnCloseButtonClick();
            }

            AnimationUtility.AnimaBGfdFGdecraece(foreground, background, delegate
            {
                CallbackSelection();
                charactersView.OnDespawn();
                callback();
            });
        }
        private void CallbackSelection()
        {
            callBack(selectedNumID);
        }

        /// <summary>
        /// Records the type filter, hides the filter selection, and refreshes the list for that
        /// hero type.
        /// </summary>
        public void OnSelectTypeClassButtonClick(TypeItemButton typeItemButton)
        {
            CurrentFilterType = typeItemButton;
            //显示对应的职业的角色（1-6，分别为攻击，防御，辅助，坦克，射击，爆破）
            currentSelectType = typeItemButton.characterType;
            characterTypeView.ShowSelection(false);

            charactersView.RefreshCharacterListUI(typeItemButton);
        }
        /// <summary>
        /// Same flow as the type filter, but it records a HeroFilters value and refreshes with the
        /// property-based list method.
        /// </summary>
        public void OnSelectPropertyClassButtonClick(PropertyClassItemButton typeItemButton)
        {
            CurrentFilterType = typeItemButton;
            currentSelectTeamType = typeItemButton.FiltersType;
            characterTypeView.ShowSelection(false);
            charactersView.RefreshCharacterListSelectUI(typeItemButton);
        }

        /// <summary>
        /// Spawns the pooled result prefab under the root transform at zero position and unit
        /// scale, and gives its canvas the main camera.
        /// </summary>
        private GameObject GenericObject()
        {
            GameObject result = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            result.transform.SetParent(transform.root, false);
            result.transform.localPosition = Vector3.zero;
            result.transform.localScale = Vector3.one;
            result.GetComponent<Canvas>().worldCamera = Camera.main;

            return result;
        }

        /// <summary>
        /// Fuses the hero through its model. In the completion callback, the draw result view is
        /// shown whether or not the fuse succeeded, and FuseHeroCallBack then updates the item or
        /// shows the failure tip.
        /// </summary>
        public void GetRole(CharacterItemView characterItemView)
        {
            SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(characterItemView.HeroModel.Id).FuseHero((isSuccess, tips) =>
            {
                DrawResult drawResult = DrawResult.GetHeroDrawResult(characterItemView.HeroModel.Id, -1);
                PhoneBoothResultedView resultView = GenericObject().GetComponentInChildren<PhoneBoothResultedView>();
                resultView.InitResultViewSingleOrFree(drawResult, null, null);
                FuseHeroCallBack(characterItemView, isSuccess, tips);
            });
        }

        /// <summary>
        /// Routes an item click by hero status. Unlocked heroes go to OnClickUnlockedItemHandle.
        /// CanUnlock and Locked both open the detail window. Busy or capped statuses show a
        /// localized warning, and any other status does nothing.
        /// </summary>
        public void OnCharacterItemClick(CharacterItemView characterItemView)
        {
            switch (characterItemView.HeroModel.ShowStatus)
            {
                case HeroGlobalStatus.Unlocked:
                    OnClickUnlockedItemHandle(characterItemView);
                    break;
                case HeroGlobalStatus.CanUnlock:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails, new CharacterDetailsWindowOpenParam(characterItemView.myHeroModel, false));
                 
                    break;
                case HeroGlobalStatus.ChallengeDead:
                    TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-Office/SelectWarningTipsChallenge"), null);
                    break;
                case HeroGlobalStatus.Training:
                    TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-Office/SelectWarningTipsTraining"), null);
                    break;
                case HeroGlobalStatus.FieldWorking:
                    TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-Office/SelectWarningTipsFieldWorking"), null);
                    break;

                case HeroGlobalStatus.ExpMax:
                    TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-Office/SelectWarningTipsExpMax"), null);
                    break;
                case HeroGlobalStatus.Locked:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CharacterDetails, new CharacterDetailsWindowOpenParam(characterItemView.myHeroModel, false));

                    break;
            }
        }
        /// <summary>
        /// On success the item view is refreshed. On failure the tip text is both logged and shown
        /// to the player.
        /// </summary>
        void FuseHeroCallBack(CharacterItemView characterItemView, bool isSuccess, string tips)
        {
            if (isSuccess)
            {
                characterItemView.UpdateView(true);
            }
            else
            {
                Debug.LogError("点击解锁失败：" + tips);
                TipsUtility.WarningTips(tips, null);
            }
        }

        /// <summary>
        /// Only one attribute panel exists at a time, tracked through the static CurrentShow. Any
        /// previous panel is despawned before a new one is spawned, parented under this view, and
        /// initialised for the hero and tab index.
        /// </summary>
        public void EnterCharacterAttributeView(HeroModel heroModel, int showLayerPanel = 0)
        {

            //切换角色修理下，切换角色会新建窗口
            if (CharacterAttributeView.CurrentShow)
            {
                PoolController.Despawn(CharacterAttributeView.CurrentShow.transform, 0f);
            }

            GameObject panel = PoolController.Spawn(Const.CharacterAttributePrefab).gameObject;

            CharacterAttributeView.CurrentShow = panel;
            panel.transform.SetParent(transform, false);
            panel.transform.localPosition = Vector3.zero;

            characterAttributeView = panel.GetComponent<CharacterAttributeView>();
            characterAttributeView.InitCharacterAttributeView(heroModel, showLayerPanel, null);
        }
        /// <summary>
        /// 获取Office界面角色ID 
        /// </summary>
        public int GetCharShowInAttributeView()
        {
            // Returns -1 when no attribute panel has been opened or when it is inactive.
            if (this.characterAttributeView == null || !this.characterAttributeView.gameObject.IsActive())
            {
                return -1;
            }
            return this.characterAttributeView.myHeroModel.Id;
        }
        public CharFuncEnum GetCharShowInAttributeViewTabPage()
        {
            if (this.characterAttributeView == null || !this.characterAttributeView.gameObject.IsActive())
            {
                return CharFuncEnum.None;
            }
            // The panel's current tab index is cast straight to CharFuncEnum. It returns None when
            // no active panel exists.
            return (CharFuncEnum)this.characterAttributeView.CurrentTablePanelIndex;
        }

        public GameObject GetCharObjectInSelectTeamView(int charId)
        {
            return this.charactersView.GetCharacterItemViewObject(charId);

        }

        /// <summary>
        /// Returns the current team list unchanged, and outputs the unlocked heroes that are not
        /// yet in it, in list order. For example, with team [3] and unlocked heroes 3, 5 and 7, it
        /// returns [3] and outputs [5, 7].
        /// </summary>
        public List<int> GetCurrentSelectTeam(out List<int> remainCanSelectIDs)
        {
            List<int> list = new List<int>();
            for (int i = 0; i < charactersView.heroModelList.Count; i++)
            {
                if (charactersView.heroModelList[i].ShowStatus == HeroGlobalStatus.Unlocked)
                {
                    if (!oldSelectedNumID.Contains(charactersView.heroModelList[i].Id))
                    {
                        list.Add(charactersView.heroModelList[i].Id);
                    }
                }
            }
            remainCanSelectIDs = list;
            return oldSelectedNumID;
        }

        void OnClickUnlockedItemHandle(CharacterItemView characterItemView)
        {
            // In office mode the click opens the attribute panel instead of selecting. The lock
            // drops repeat clicks until it is cleared.
            if (isOffice)
            {
                if (isOfficeClickItemLock)
                {
                    return;
                }
                isOfficeClickItemLock = true;
                EnterCharacterAttributeView(characterItemView.HeroModel, 0);
                return;
            }
            else
            {
                if (isSuperWeapon)
                {
                    // In super weapon mode any unlocked hero can be picked, even one already in
                    // the team, and the view closes at once.
                    selectedNumID = characterItemView.HeroModel.Id;
                    OnCloseButtonClick();
                }
                else
                {
                    // In normal mode a hero already in the team is refused with a warning. Any
                    // other hero is picked and the view closes.
                    if (!this.oldSelectedNumID.Contains(characterItemView.HeroModel.Id))
                    {
                        selectedNumID = characterItemView.HeroModel.Id;
                        OnCloseButtonClick();
                        return;
                    }
                    else
                    {
                        TipsUtility.WarningTips(TxtConst.Instance.SelectTeamAlreadyInTeam, null);
                        return;
                    }
                }
                characterItemView.UpdateView(true);
            }
        }

        /// <summary>
        /// A view opened without a parameter always passes. Otherwise the parameter is read as an
        /// OfficeViewOpenParam, and the tab it asks for must be unlocked.
        /// </summary>
        public static bool CheckViewParamValid(NodeViewKeywordUtil.NodeViewInfo info, out string tips)
        {
            if (info.Param == null)
            {
                tips = null;
                return true;
            }
            OfficeViewOpenParam param = info.Param as OfficeViewOpenParam;
            var index = (int)param.CharFunc;
            if (!CheckTabUnlocked(index, out tips))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The Skill, Equip, Upgrade and UpStar tabs are each gated by their own unlock type. When
        /// a tab is locked, tips holds the text returned by IsUnlock. Any other tab id passes with
        /// tips set to null.
        /// </summary>
        public static bool CheckTabUnlocked(int tabId, out string tips)
        {
            if (tabId == (int)CharFuncEnum.Skill)
            {
                if (!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.SkillLable, out tips))
                {
                    return false;
                }
            }
            else if (tabId == (int)CharFuncEnum.Equip)
            {
                if (!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.EquipLable, out tips))
                {
                    return false;
                }
            }
            else
            {
                if (tabId == (int)CharFuncEnum.Upgrade)
                {

                    if (!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HeroLevelUpLable, out tips))
                    {
                        return false;
                    }
                }
                else if (tabId == (int)CharFuncEnum.UpStar)
                {
                    if (!SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HeroStarUpLable, out tips))
                    {
                        return false;
                    }
                }
            }
            tips = null;
            return true;
        }
    }

    /// <summary>
    /// Holds the open settings for the selection view. OnOpen reads them back, field by field, into
    /// InitView.
    /// </summary>
    public class SelectTeamViewParam : INodeViewParam
    {
        public HeroGlobalStatus[] RequiredShowStatus;
        public HeroGlobalStatus[] RequiredUnSelectStatus;
        public HeroSortRule[] SortingRule;
        public UnityAction<int> CallBack;
        public int[] SelectedNumID;
        public int SelectLimit;
        public bool IsOffice;
        public bool IsSuperWeapon;
        public string SaveButtonText;
        public bool IsResetHeroState;

        public SelectTeamViewParam(HeroGlobalStatus[] requiredShowStatus, HeroGlobalStatus[] requiredUnSelectStatus, HeroSortRule[] sortingRule, UnityAction<int> callBack, int[] selectedNumID, int selectLimit = 9999, bool isOffice = false,
            bool isSuperweapon = false, string saveButtonText = "", bool isResetHeroState = false)
        {
            this.RequiredShowStatus = requiredShowStatus;
            this.RequiredUnSelectStatus = requiredUnSelectStatus;
            this.SortingRule = sortingRule;
            this.CallBack = callBack;
            this.SelectedNumID = selectedNumID;
            this.SelectLimit = selectLimit;
            this.IsOffice = isOffice;
            this.IsSuperWeapon = isSuperweapon;
            this.SaveButtonText = saveButtonText;
            this.IsResetHeroState = isResetHeroState;
        }
    }
}
