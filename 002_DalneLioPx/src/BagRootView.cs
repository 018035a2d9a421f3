/*
 * Drives the bag screen. It pulls the items for the chosen tab from BagModel and sorts them so
 * that chests come first, then higher quality, then lower Id. It then splits them into rows of
 * four and stores them in a static list, which the looping scroll rect reads one row at a time
 * through GetItemDataByIndex. The selected item lives in the static _currentModel and is drawn in
 * the centre panel. Opening runs OnOpen, InitView, ChangeShowType, RefreshDataList and then
 * UpdateView. Using an item from a dialog, or returning to this view, repeats the refresh and
 * selects the first item again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class BagRootView : NodeView
    {
        /// <summary>
        /// Indexed by the integer value of BagShowType. _setLabelView turns on only the entry whose
        /// index equals the current tab.
        /// </summary>
        public Button[] OpenLabelBts; //选中状态下的按钮

        /// <summary>
        /// Also indexed by BagShowType. Every entry except the current tab's index is turned on, so
        /// each tab shows either its open button or its closed button.
        /// </summary>
        public Button[] CloseLabelBts; //没有选中状态下的按钮

        [SerializeField]
        private Button closeButton;

        [SerializeField]
        private Button _useItemIconBtn; //分解选中装备或者进阶选中装备按钮

        [SerializeField]
        private CanvasGroup backGround; //界面的前景和背景图

        [SerializeField]
        private Transform foreGround; //界面的前景和背景图

        [SerializeField]
        private ItemIcon _itemIcon; //背包中心图显示的物品信息

        [SerializeField]
        private Text _itemIconName; //物品名字

        [SerializeField]
        private Text _itemIconNumTxt; //物品数量

        [SerializeField]
        private Text _itmeIconInfoTxt; //物品信息文本

        [SerializeField]
        private Slider _progressSlider; //分解和进阶的进度条

        public GameObject _nullObj; //背包为空时显示的物体

        public GameObject _normalNode; //背包有物体时显示的物体

        public Transform _secondNodeParent;

        public LoopVerticalScrollRect _LoppScrollRect;

        private BagShowType currentShowType; // 记录当前点击的类型

        /// <summary>
        /// Static and shared with other code. It is set on tab change, on resume, after a dialog
        /// use, and on every ShowCurrenItemIconInfo call. It is null when ChangeShowType finds an
        /// empty tab.
        /// </summary>
        public static Item.ItemModel _currentModel;

        public static MessageEvent<Item.ItemModel> _changeItemEvent = new MessageEvent<Item.ItemModel>();

        /// <summary>
        /// Each inner list is one scroll row of up to four sorted items. For example, 10 items give
        /// three rows holding 4, 4 and 2.
        /// </summary>
        private static List<List<Item.ItemModel>> _tabDatas = new List<List<ItemModel>>();

        public static BagRootView Instance;

        /// <summary>
        /// An index at or past the row count logs an error and returns null. A negative index is
        /// not checked here and reaches the List indexer.
        /// </summary>
        public static List<Item.ItemModel> GetItemDataByIndex(int index)
        {
            if (index >= _tabDatas.Count)
            {
                Debug.LogError("Bug  不应该有这个越界");
                return null;
            }

            return _tabDatas[index];
        }

        void Awake()
        {
            var canvas = this.GetComponent<Canvas>();
            canvas.worldCamera = Camera.main;
            // Static, so the most recently awakened bag view is the one reachable through
            // Instance.
            Instance = this;
        }

        void Start()
        {
            closeButton.onClick.AddListener(CloseButton_Click);
            _useItemIconBtn.onClick.AddListener(UseItemIconBtn_Click);
            // The event is static and outlives this view. OnDestroy removes the listener so the
            // event never calls into a destroyed view.
            _changeItemEvent.AddListener(ChangeItem_Event);
        }

        void OnDestroy()
        {
            _changeItemEvent.RemoveListener(ChangeItem_Event);
        }
        
        private void ChangeItem_Event(ItemModel model)
        {
            ShowCurrenItemIconInfo(model);
        }

        void UseItemIconBtn_Click()
        {
            // The IGotoable check comes first, so any item implementing it navigates rather than
            // opening a use dialog, whatever its class.
            if (_currentModel is IGotoable)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                Singleton<GeneralView>.Instance.OpenNodeView((_currentModel as IGotoable).Goto);
            }
            else if (_currentModel is RandomChestModel || _currentModel is SkillEquipChestModel)
            {
                // After the dialog is used, the list is rebuilt for the same tab and the first
                // item is reselected. If the tab is now empty, _currentModel keeps its old value,
                // but UpdateView hides the detail panel.
                BagRandomChessItemUseDialogView.Craete(_secondNodeParent, _currentModel, () =>
                {
                    RefreshDataList(ShowType2ItemTypes(currentShowType));
                    if (_tabDatas.Count > 0 && _tabDatas[0].Count > 0)
                    {
                        _currentModel = _tabDatas[0][0];
                    }

                    UpdateView();
                });
            }
            else
            {
                BagChessItemUseDialogView.Craete(_secondNodeParent, _currentModel, () =>
                {
                    RefreshDataList(ShowType2ItemTypes(currentShowType));
                    if (_tabDatas.Count > 0 && _tabDatas[0].Count > 0)
                    {
                        _currentModel = _tabDatas[0][0];
                    }

                    UpdateView();
                });
            }
        }

        void CloseButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);

            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        /// <summary>
        /// 切换背包道具显示类型
        /// </summary>
        public void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            // A value outside BagShowType reaches the default branch of ShowType2ItemTypes, which
            // throws ArgumentOutOfRangeException.
            currentShowType = (BagShowType) showType;
            _setLabelView(currentShowType);
            RefreshDataList(ShowType2ItemTypes(currentShowType));
            // When the tab is empty, _currentModel is cleared and no item is shown.
            if (_tabDatas.Count > 0 && _tabDatas[0].Count > 0)
            {
                _currentModel = _tabDatas[0][0];
            }
            else
            {
                _currentModel = null;
            }

            // UpdateView already draws the selection. Invoking the event afterwards tells other
            // listeners, and through ChangeItem_Event it draws the same item again.
            UpdateView();
            if (_currentModel != null)
            {
                _changeItemEvent.Invoke(_currentModel);
            }
        }

        public void UpdateView()
        {
            // The check is on row count, so an empty tab shows _nullObj and hides the list and the
            // detail panel.
            var isZero = _tabDatas.Count == 0;

            // The placeholder sprite is requested on every call and assigned in the callback,
            // whether or not the bag is empty.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], "feature_9999", (s) =>
                {
                    _nullObj.GetComponent<Image>().sprite = s;
                });
            _nullObj.SetActive(isZero);
            _normalNode.SetActive(!isZero);

            if (!isZero)
            {
                ShowCurrenItemIconInfo(_currentModel);
                // totalCount is the number of rows of four, not the number of items.
                // RefillCells(0) rebuilds from the first row.
                _LoppScrollRect.totalCount = _tabDatas.Count;
                _LoppScrollRect.RefillCells(0);
            }
        }

        /// <summary>
        /// Maps a row index to 0..1 over the rows. For example, with 5 rows, index 2 gives 2 / 4 =
        /// 0.5. With zero or one row, the value is 0, which also keeps the divisor from being zero.
        /// </summary>
        public void UpdateSlider(float index)
        {
            if (_tabDatas != null && _tabDatas.Count > 1)
            {
                if (_LoppScrollRect.ItemTypeStart == 0)
                {
                    _progressSlider.value = 0;
                }
                else
                {
                    _progressSlider.value = (float) index / (float) (_tabDatas.Count - 1);
                }
            }
            else
            {
                _progressSlider.value = 0;
            }
        }
        /// <summary>
        /// 显示被选中物品的物品信息
        /// </summary>
        public void ShowCurrenItemIconInfo(Item.ItemModel itemIcon)
        {
            // The argument is dereferenced below, so it must be non-null.
            _currentModel = itemIcon;
            _itemIcon.Init(itemIcon, false ,null);
            // Quality is shifted down by one before the colour lookup, so quality 1 uses
            // QualityType value 0.
            _itemIconName.text = DataConvertUtility.SetStringColor(itemIcon.Name, DataConvertUtility.QualityToColor((QualityType) (itemIcon.Quality - 1)));
            _itemIconNumTxt.text = itemIcon.Amount.ToString();
            _itmeIconInfoTxt.text = itemIcon.Info;
            // The use button shows for a gotoable item with a non-empty Goto, or for the three
            // chest item types. Other items, such as plain materials, show no use button.
            _useItemIconBtn.gameObject.SetActive(
                (itemIcon is IGotoable && (itemIcon as IGotoable).Goto.IsNOTNullOrEmpty()) ||
                (itemIcon.Type == ItemType.Chest || itemIcon.Type == ItemType.RandomChest) ||
                (itemIcon.Type == ItemType.SkillEquipChets));
        }


        void _setLabelView(BagShowType openType)
        {
            for (var i = 0; i < OpenLabelBts.Length; i++)
            {
                OpenLabelBts[i].gameObject.SetActive(i == ((int) openType));
            }

            for (var i = 0; i < CloseLabelBts.Length; i++)
            {
                CloseLabelBts[i].gameObject.SetActive(!(i == ((int) openType)));
            }
        }

        /// <summary>
        /// 刷新背包物品数据
        /// </summary>
        public void RefreshDataList(ItemType[] showTypes)
        {
            // Items are gathered type by type in the order of showTypes, then sorted, so that
            // order does not decide the final order.
            List<Item.ItemModel> itemModelList = new List<ItemModel>();

            for (int i = 0; i < showTypes.Length; i++)
            {
                itemModelList.AddRange(SingletonBase<BagModel>.Instance.GetItems(showTypes[i]));
            }

            // The shared rows are cleared even when nothing is found. An empty tab therefore
            // leaves zero rows rather than the previous tab's data.
            _tabDatas.Clear();

            if (itemModelList.Count > 0)
            {
                itemModelList.Sort(BagItemSortComparison);

                // The row count rounds up. For example, 9 items give 9 / 4.0 = 2.25, which becomes
                // 3 rows. The inner break stops the last row once the items run out.
                for (int i = 0; i < Math.Ceiling(itemModelList.Count / 4.0f); i++)
                {
                    _tabDatas.Add(new List<ItemModel>());
                    for (int j = 0; j < 4; j++)
                    {
                        var index = i * 4 + j;
                        if (index < itemModelList.Count)
                        {
                            _tabDatas[i].Add(itemModelList[index]);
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
        /// 背包物品的排序规则
        /// 将所有宝箱类的物体都放在背包最前面部分
        /// 剩下的物体按照品质排序（品质不同的在品质排序，品质相同的在Id排序）
        /// </summary>
        private int BagItemSortComparison(ItemModel x, ItemModel y)
        {
            // True for chest-like classes. The grouping is by model class, not by the Type field.
            var a = (x is ChestModel || x is RandomChestModel || x is SkillEquipChestModel);
            var b = (y is ChestModel || y is RandomChestModel || y is SkillEquipChestModel);
            // When exactly one of the two items is chest-like, that item sorts first.
            if (a != b)
            {
                if (!a)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (x.Quality != y.Quality)
                {
                    // Negated, so higher quality comes first. For example, x at 5 and y at 3 gives
                    // -2, so x goes first.
                    return -(x.Quality - y.Quality);
                }
                else
                {
                    // Items of equal group and quality fall back to ascending Id.
                    return x.Id - y.Id;
                }
            }
        }

        /// <summary>
        /// 按类别显示道具
        /// </summary>
        private static ItemType[] ShowType2ItemTypes(BagShowType type)
        {
            // The Material tab maps only to Jewel. Misc takes every type in All except Shard and
            // Material.
            switch (type)
            {
                case BagShowType.All:
                    return new[]
                    {
                        ItemType.Chest, ItemType.RandomChest, ItemType.SkillEquipChets, ItemType.Misc,
                        ItemType.HollyWood, ItemType.Shard, ItemType.Material, ItemType.Jewel
                    };
                case BagShowType.Material:
                    return new[] {ItemType.Jewel};
                case BagShowType.Shard:
                    return new[] {ItemType.Shard};
                case BagShowType.Misc:
                    return new[]
                    {
                        ItemType.Chest, ItemType.SkillEquipChets, ItemType.RandomChest, ItemType.Misc,
                        ItemType.HollyWood, ItemType.Jewel
                    };
                default:
                    throw new ArgumentOutOfRangeException("type", type, null);
            }
        }

        public void InitView(BagShowType subStoreType, UnityAction callback)
        {
            // ChangeShowType plays the tab sound, and the open sound follows right after.
            ChangeShowType((int) subStoreType);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The caller's callback is passed to the rise animation and is not invoked here.
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, callback);
        }

        public static BagViewOpenParam CreateParam(BagShowType subStore)
        {
            return new BagViewOpenParam(subStore);
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // The enter-bag message is sent before any data is loaded.
            SingletonBase<GlobalMessage>.Instance.EnterBagEvent.Invoke();
            if (param != null)
            {
                // A non-null param is read as BagViewOpenParam for its SubBag tab. With no param,
                // the bag opens on the All tab.
                InitView((param as BagViewOpenParam).SubBag, callback);
            }
            else
            {
                InitView(BagShowType.All, callback);
            }
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, callback);
        }

        public override void OnResume(UnityAction callback)
        {
            // Keeps the current tab and reselects its first item, but does not update the tab
            // buttons or raise _changeItemEvent. The callback then runs at once, with no
            // animation.
            RefreshDataList(ShowType2ItemTypes(currentShowType));
            if (_tabDatas.Count > 0 && _tabDatas[0].Count > 0)
            {
                _currentModel = _tabDatas[0][0];
            }

            UpdateView();
            callback.Invoke();
        }
    }
}
