/*
 * Drives the skill-equipment bag screen. On the left, a scroll list shows the player's equipment
 * in rows of four, filtered by a slot tab and a hide-used toggle. On the right is either the
 * replace panel or the strengthen panel, chosen by isStrengthen. OnOpen reads the open parameter
 * and sets the hero and the mode, then InitView picks a tab, which rebuilds the static row data
 * through RefreshDataList and redraws through UpdateView. An item delivered by the static
 * _changeItemEvent either goes to the strengthen panel or opens one or two info dialogs, whose
 * equip, unequip and upgrade callbacks come back here to rebuild the list.
 */
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    // 装备背包界面
    public class SkillEquipBagView : NodeView
    {
        /// <summary>
        /// Parent under which the replace and strengthen panels are instantiated the first time
        /// they are requested.
        /// </summary>
        public Transform _panelParen;
        public Toggle _isHideUsedIcon;
        public Button[] OpenLabelBts;
        public Button[] CloseLabelBts;
        public GameObject _nullObj;
        public GameObject _normalNode;
        public CanvasGroup backGround;
        public CanvasGroup _foreGroundCanvasGroup;
        public Transform foreGround;
        public LoopVerticalScrollRect _LoppScrollRect;
        public RectTransform ItemInfoDialogPos1;
        public RectTransform ItemInfoDialogPos2;
        public Button ItemIconInfoDialogCloseButton;
        public Button _closeButton;
        public Image _hotImage;
        /// <summary>
        /// Static, so the selected item is shared beyond this instance. It is cleared on close,
        /// after equip or unequip, and when the dialogs are dismissed.
        /// </summary>
        public static SkillEquipModel _currentModel;
        public GameObject _replacePanelViewPrefab;
        public GameObject _strengthenPanelViewPrefab;
        /// <summary>
        /// Set in Awake, so the most recently awakened bag view is the one exposed.
        /// </summary>
        public static SkillEquipBagView Instance;

        /// <summary>
        /// 事件,当点击列表中的一个条目后，该参数为需要传出的数据
        /// </summary>
        public static MessageEvent<SkillEquipModel> _changeItemEvent = new MessageEvent<SkillEquipModel>();

        /// <summary>
        /// 展示的数据
        /// </summary>
        private static List<List<SkillEquipModel>> _tabDatas = new List<List<SkillEquipModel>>();

        /// <summary>
        /// Main info dialog for the clicked item, placed at ItemInfoDialogPos1. It is created on
        /// the first click and destroyed by ItemIconInfoDialogCloseButton_Handle.
        /// </summary>
        private SkillEquipItemInfoDialog infoDialogView1;
        /// <summary>
        /// Comparison dialog at ItemInfoDialogPos2 for the item the hero already has in the same
        /// slot. It is built without callbacks, so its button row stays hidden.
        /// </summary>
        private SkillEquipItemInfoDialog infoDialogView2;
        /// <summary>
        /// Chooses the right panel that UpdateRightPanel and ChangeItem_Event use: true for
        /// strengthen, false for replace.
        /// </summary>
        private bool isStrengthen;
        /// <summary>
        /// Tab index last passed to ChangeShowType. 0 means all slots; any other value is a slot
        /// number equal to SlotsIndex + 1.
        /// </summary>
        private int currentShowType;
        private HeroModel _heroModel;
        private SkillEquipReplacePanelView _replacePanelView;
        /// <summary>
        /// Lazily instantiates the replace panel under _panelParen. CloseButton_Click destroys it
        /// and clears the field, so the next call builds a new one.
        /// </summary>
        public SkillEquipReplacePanelView ReplacePanelView()
        {
            if (_replacePanelView == null)
            {
                _replacePanelView = (DataConvertUtility.AddUIChild(_panelParen, _replacePanelViewPrefab)).GetComponent<SkillEquipReplacePanelView>();
            }
            return _replacePanelView;
        }

        private SkillEquipStrengthenPanelView _strengthenPanelView;
        /// <summary>
        /// Same lazy pattern as ReplacePanelView, for the strengthen panel.
        /// </summary>
        public SkillEquipStrengthenPanelView StrengthenPanelView()
        {
            if (_strengthenPanelView == null)
            {
                _strengthenPanelView = (DataConvertUtility.AddUIChild(_panelParen, _strengthenPanelViewPrefab)).GetComponent<SkillEquipStrengthenPanelView>();
            }
            return _strengthenPanelView;
        }

        /// <summary>
        /// 获取页签的数据
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static List<SkillEquipModel> GetItemDataByIndex(int index)
        {
            // A row index at or past the row count logs an error and returns null instead of
            // throwing.
            if (index >= _tabDatas.Count)
            {
                Debug.LogError("Bug  不应该有这个越界");
                return null;
            }
            return _tabDatas[index];
        }

        private void Start()
        {
            //初始化按钮事件
            ItemIconInfoDialogCloseButton.gameObject.SetActive(false);
            // _changeItemEvent is static, so this listener is added on every Start and is
            // removed in OnDestroy.
            _closeButton.onClick.AddListener(CloseButton_Click);
            _changeItemEvent.AddListener(ChangeItem_Event);
            ItemIconInfoDialogCloseButton.onClick.AddListener(InfoDialogsClose_Click);
            _isHideUsedIcon.onValueChanged.AddListener(IsHideUsedIconToggle_Changed);

            //装备英雄推荐
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], "feature_9999",
                (Sprite s) => { _hotImage.sprite = s; });
        }

        private void OnDestroy()
        {
            _changeItemEvent.RemoveListener(ChangeItem_Event);
        }

        /// <summary>
        /// 信息窗口关闭按钮
        /// </summary>
        void ItemIconInfoDialogCloseButton_Handle()
        {
            // Destroys both dialogs rather than hiding them, so the next ChangeItem_Event
            // recreates them through Craete. It runs before every equip, unequip or upgrade
            // follow-up.
            ItemIconInfoDialogCloseButton.gameObject.SetActive(false);
            if (infoDialogView1)
            {
                Destroy(infoDialogView1.gameObject);
                infoDialogView1 = null;
            }
            if (infoDialogView2)
            {
                Destroy(infoDialogView2.gameObject);
                infoDialogView2 = null;
            }
        }

        /// <summary>
        /// 当是否隐藏已使用图标切换时候
        /// </summary>
        /// <param name="select"></param>
        private void IsHideUsedIconToggle_Changed(bool select)
        {
            // The toggle changes the source list, so rows are rebuilt and the list is refilled
            // from the top rather than updated in place.
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            //背包里面有数据，那么直接刷新界面
            RefreshDataList(currentShowType);
            UpdateView(true);
        }

        /// <summary>
        /// 当背包中的点击物品的事件
        /// </summary>
        private void ChangeItem_Event(SkillEquipModel model)
        {
            // Recorded before either branch, so the strengthen panel and later UpdateRightPanel
            // calls see the same item.
            _currentModel = model;
            if (isStrengthen)
            {
                StrengthenPanelView().InitView(model);
            }
            else
            {
                // The main dialog gets all three callbacks, so its buttons show. Passing false
                // hides its own close button, leaving ItemIconInfoDialogCloseButton as the way to
                // dismiss both dialogs.
                SkillEquipItemInfoDialogParam param = new SkillEquipItemInfoDialogParam(model, ItemInfoDialogPos1, false, ItemInfoDialog_UpGradeAction, ItemInfoDialog_UseEquipAction, ItemInfoDialog_UnUseEquipAction, null, _heroModel);
                if (infoDialogView1)
                {
                    // An existing dialog is re-initialised with the new item instead of stacking
                    // another instance.
                    infoDialogView1.InitView(param);
                }
                else
                {
                    infoDialogView1 = SkillEquipItemInfoDialog.Craete(transform, param);
                }

                //开启关闭按钮
                ItemIconInfoDialogCloseButton.gameObject.SetActive(true);

                //生成炼糅卡的装备信息窗口
                SkillEquipModel _oldItemModel = _heroModel.HeroData.SkillEquipSlotsManager.Slots[model.SlotsIndex];
                // The comparison shows only when the hero's slot for this SlotsIndex is occupied
                // and the clicked item's owner is not this hero. Otherwise any earlier comparison
                // dialog is hidden, not destroyed.
                if (_oldItemModel != null && _heroModel.Id != model.CurrentOwnerId)
                {
                    SkillEquipItemInfoDialogParam param2 = new SkillEquipItemInfoDialogParam(_oldItemModel, ItemInfoDialogPos2, false);
                    if (infoDialogView2)
                    {
                        infoDialogView2.InitView(param2);
                        infoDialogView2.gameObject.SetActive(true);
                    }
                    else
                    {
                        infoDialogView2 = SkillEquipItemInfoDialog.Craete(transform, param2);
                    }
                }
                else
                {
                    if (infoDialogView2)
                    {
                        infoDialogView2.gameObject.SetActive(false);
                    }
                }
            }

        }

        /// <summary>
        /// 精炼按钮的点击事件
        /// </summary>
        private void ItemInfoDialog_UpGradeAction(ItemModel itemModel)
        {
            // Dialogs are torn down first, so none stays open after switching to the strengthen
            // panel.
            ItemIconInfoDialogCloseButton_Handle();
            SwitchToStrengthUI(itemModel);
        }

        /// <summary>
        /// 关闭面板
        /// </summary>
        void InfoDialogsClose_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            _currentModel = null;
            UpdateView(false);
            ItemIconInfoDialogCloseButton_Handle();
        }

        /// <summary>
        /// 点击精炼时候需要切换的UI界面
        /// </summary>
        public void SwitchToStrengthUI(ItemModel itemModel)
        {
            // The mode flag is set first, so later UpdateRightPanel calls go to the strengthen
            // panel. The replace panel is only hidden, not destroyed.
            isStrengthen = true;
            SkillEquipReplacePanelView rPanelView = ReplacePanelView();
            rPanelView.gameObject.SetActive(false);
            SkillEquipStrengthenPanelView strengthenView = StrengthenPanelView();
            // The as-cast yields null for an item that is not a SkillEquipModel, while the
            // strengthen panel still receives the original ItemModel.
            _currentModel = itemModel as SkillEquipModel;
            strengthenView.InitView(itemModel);
            strengthenView.gameObject.SetActive(true);
        }


        /// <summary>
        /// 使用装备的回调
        /// </summary>
        private void ItemInfoDialog_UseEquipAction(ItemModel itemModel, FakeItemModel suitModel)
        {
            ItemIconInfoDialogCloseButton_Handle();
            _currentModel = null;
            // Equipping changes which items count as used, so rows are rebuilt from the manager
            // and the list is redrawn from the top.
            RefreshDataList(currentShowType);
            UpdateView(true);

            // A non-null suit model from the equip response passes its Id to the replace panel's
            // ShowSuitActivityEffect, but only in replace mode.
            if (suitModel != null)
            {
                if (!isStrengthen)
                {
                    SkillEquipReplacePanelView rPanelView = ReplacePanelView();
                    rPanelView.ShowSuitActivityEffect(suitModel.Id);
                }
            }
        }

        /// <summary>
        /// 卸载装备的回调
        /// </summary>
        private void ItemInfoDialog_UnUseEquipAction(ItemModel itemModel)
        {
            ItemIconInfoDialogCloseButton_Handle();
            _currentModel = null;
            // Same refresh as after equipping, without the suit effect.
            RefreshDataList(currentShowType);
            UpdateView(true);
        }

        void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            Instance = this;
            // The foreground starts transparent; InitView's animation callback fades it in.
            _foreGroundCanvasGroup.alpha = 0;
        }

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        private void CloseButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // Destroying the lazy panels and nulling the fields forces fresh panels on the next
            // open.
            if (_replacePanelView)
            {
                Destroy(_replacePanelView.gameObject);
                _replacePanelView = null;
            }
            if (_strengthenPanelView)
            {
                Destroy(_strengthenPanelView.gameObject);
                _strengthenPanelView = null;
            }
            _currentModel = null;
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        /// <summary>
        /// 页签点击事件
        /// </summary>
        /// <param name="showType"></param>
        public void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            currentShowType = showType;

            _setLabelView(currentShowType);
            RefreshDataList(currentShowType);

            // When rows exist, strengthen mode preselects the first item of the first row so the
            // strengthen panel has something to show, and replace mode clears the selection. With
            // no rows, _currentModel is left as it was.
            if (_tabDatas.Count > 0 && _tabDatas[0].Count > 0)
            {
                if (isStrengthen)
                {
                    _currentModel = _tabDatas[0][0];
                }
                else
                {
                    _currentModel = null;
                }
            }
            //背包里面有数据，那么直接刷新界面
            UpdateView(true);
        }

        /// <summary>
        /// True rebuilds the scroll list from row 0 with the current row count. False only asks the
        /// active cells to redraw, without resetting the list. The right panel is refreshed either
        /// way.
        /// </summary>
        public void UpdateView(bool isLeftPosition)
        {
            if (isLeftPosition)
            {
                UpdateLeftPanelofPosition();
            }
            else
            {
                UpdateLeftPanelofData();
            }
            UpdateRightPanel();
        }

        public void UpdateLeftPanelofPosition()
        {
            // An empty row list swaps in the _nullObj placeholder and skips the scroll update.
            bool isNullState = _tabDatas.Count == 0;
            _nullObj.SetActive(isNullState);
            _normalNode.SetActive(!isNullState);
            if (!isNullState)
            {
                // totalCount is the number of rows, not items; each row holds up to four models.
                _LoppScrollRect.totalCount = _tabDatas.Count;
                _LoppScrollRect.RefillCells(0);//不能用 RefreshCells()，因为 RefreshCells() 无数据的话还会请求 ScrollTo
            }
        }

        public void UpdateLeftPanelofData()
        {
            // GetComponentsInChildren without includeInactive returns only active cells, so only
            // those are redrawn.
            SkillEquipBagItemsLoopItemIconView[] lis = _LoppScrollRect.content.GetComponentsInChildren<SkillEquipBagItemsLoopItemIconView>();
            foreach (SkillEquipBagItemsLoopItemIconView li in lis)
            {
                li.UpdateUI();
            }
        }

        private void UpdateRightPanel()
        {
            if (!isStrengthen)
            {
                ReplacePanelView().InitView(false, _heroModel);
            }
            else
            {
                StrengthenPanelView().InitView(_currentModel);
            }
        }


        /// <summary>
        /// 页签显示效果
        /// </summary>
        /// <param name="openType"></param>
        private void _setLabelView(int openType)
        {
            // The selected tab shows its open-state button and every other tab shows its
            // closed-state button. For example, openType 2 shows OpenLabelBts[2] and hides
            // CloseLabelBts[2].
            for (int i = 0; i < OpenLabelBts.Length; i++)
            {
                OpenLabelBts[i].gameObject.SetActive(i == openType);
            }

            for (int i = 0; i < CloseLabelBts.Length; i++)
            {
                CloseLabelBts[i].gameObject.SetActive(i != openType);
            }
        }

        /// <summary>
        /// 根据页签类型刷新ScrollerController的数据
        /// </summary>
        /// <param name="showTypes"></param>
        public void RefreshDataList(int showTypes)
        {
            // The toggle is inverted into the manager's first argument: when hide-used is on,
            // false is passed.
            List<SkillEquipModel> newList = SingletonBase<SkillEquipManagerModel>.Instance
                .GetSkillEquipModels(!_isHideUsedIcon.isOn, true);
            // Tab 0 keeps every item; any other tab keeps items whose SlotsIndex + 1 equals it, so
            // tab 3 keeps SlotsIndex 2.
            if (showTypes != 0)
            {
                newList = newList.Where(model => (model.SlotsIndex + 1 == showTypes)).ToList();
            }

            // The static list is cleared in place, so readers of GetItemDataByIndex see the new
            // rows immediately.
            _tabDatas.Clear();            
            if (newList.Count >0)
            {
                // Splits items into rows of four. For example, 10 items give Ceiling(2.5) = 3 rows
                // holding 4, 4 and 2, and the break ends the last partial row.
                for (int rowIndex = 0; rowIndex < System.Math.Ceiling(newList.Count/4f); ++rowIndex)
                {
                    _tabDatas.Add(new List<SkillEquipModel>());
                    for (int coloumIndex = 0; coloumIndex < 4; ++coloumIndex)
                    {
                        int index = rowIndex * 4 + coloumIndex;
                        if (index < newList.Count)
                        {
                            _tabDatas[rowIndex].Add(newList[index]);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 打开时刷新所有的数据
        /// </summary>
        /// <param name="subStoreType"></param>
        public void InitView(int subStoreType, UnityEngine.Events.UnityAction callback)
        {
            // ChangeShowType already plays the tab sound, so opening plays both that sound and
            // ButtonIn.
            ChangeShowType(subStoreType);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The caller's callback and the 0.5-second foreground fade to full alpha run only
            // after the open animation completes.
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, new Vector3(0, 0, 0)
                 , () =>
                 {
                     callback.SafeInvoke();
                     _foreGroundCanvasGroup.DOFade(1, 0.5f);
                 });
        }

        /// <summary>
        /// 打开界面的时候要触发这个事件
        /// </summary>
        /// <param name="param"></param>
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            SingletonBase<GlobalMessage>.Instance.EnterBagEvent.Invoke();
            if (param != null)
            {
                // isStrengthen and _heroModel are set before InitView because ChangeShowType and
                // UpdateRightPanel read them.
                SkillEquipBagViewOpenParam tab = param as SkillEquipBagViewOpenParam;
                _heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(tab.HeroID);
                isStrengthen = tab.IsStrengthen;
                InitView(tab.SubBag, callback);
                if (tab.IsStrengthen)
                {
                    // In strengthen mode, a supplied item is pushed through the static event and
                    // replaces the first-row item ChangeShowType preselected. It reaches every
                    // registered listener.
                    if (tab._SkillEquipModel != null)
                    {
                        _changeItemEvent.Invoke(tab._SkillEquipModel);
                    }
                }
            }
            else
            {
                // Without a parameter, the screen opens in replace mode on tab 0.
                isStrengthen = false;
                InitView(0, callback);
            }
        }

        /// <summary>
        /// 关闭界面的时候要触发这个事件
        /// </summary>
        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            // The response is ignored, and closing does not wait for it.
            SingletonBase<SkillEquipManagerModel>.Instance.TechEquipMark((responseInfo) =>
            {
            });
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround
                 , () =>
                 {
                     callback.SafeInvoke();
                     // Alpha is reset after the close animation, so the next InitView fade starts
                     // from transparent.
                     _foreGroundCanvasGroup.alpha = 0;
                 });
        }
    }

    /// <summary>
    /// Opening parameters read by OnOpen. SubBag is the tab index for ChangeShowType, HeroID is
    /// resolved through HeroManagerModel, and _SkillEquipModel is used only when IsStrengthen is
    /// true.
    /// </summary>
    public class SkillEquipBagViewOpenParam : INodeViewParam
    {
        public int SubBag;
        public bool IsStrengthen;
        public int HeroID;
        public SkillEquipModel _SkillEquipModel;

        public SkillEquipBagViewOpenParam(int subBag, bool isStrengthen, int heroID, SkillEquipModel skillEquipModel = null)
        {
            this.SubBag = subBag;
            this.IsStrengthen = isStrengthen;
            this.HeroID = heroID;
            this._SkillEquipModel = skillEquipModel;
        }
    }
}
