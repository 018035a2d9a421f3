/*
 * Shows one row of the resource-fight store: the item name coloured by quality, the item icon, the
 * price icon and amount, either the remaining buys or a locked notice, and a sold-out marker.
 * InitItem must run first, because it stores the row data, the lock flag and the click callback
 * that every later method reads. It draws the static parts once and then calls UpdateView. The
 * owning store view calls UpdateView again after a purchase to refresh the counts. A click passes
 * the lock check and then the sold-out check before the callback receives the row data.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// 资源争夺商店条目View
    /// </summary>
    public class ActivityResourceFightStoreItemView : MonoBehaviour {
        /// <summary> 物品名称 </summary>
        [SerializeField]
        private Text _ItemNameText;
        /// <summary> 物品次数 </summary>
        [SerializeField]
        private Text _remainTimesText;
        /// <summary> 物品Icon </summary>
        [SerializeField]
        private ItemIcon _itemIcon;
        /// <summary> costTypeImage </summary>
        [SerializeField]
        private Image _costTypeImage;
        /// <summary> costNumText </summary>
        [SerializeField]
        private Text _costNumText;
        /// <summary> button </summary>
        [SerializeField]
        private Button _button;
        /// <summary> SoldOutIcon </summary>
        [SerializeField]
        private GameObject SoldOutIcon;

        /// <summary>
        /// Set by InitItem and read by ShowPrice, UpdateView, ShowContent and OnButton, so none of
        /// them may run before InitItem.
        /// </summary>
        private ResourceFightStoreItemData myStoreItemData;

        private UnityEngine.Events.UnityAction<ResourceFightStoreItemData> _clickUnityAction;

        private int myIndex;
        /// <summary>条目序号</summary>
        public int MyIndex { get { return myIndex; } }
        /// <summary> 未解锁 </summary>
        private bool _isLock;

        void Awake() {
            // Registered once for the component's lifetime, while InitItem only swaps the
            // callback, so initialising a row again adds no second listener.
            _button.onClick.AddListener(OnButton);
        }

        /// <summary>
        /// 加载货币类型
        /// </summary>
        private void ShowPrice(ItemModel price)
        {
            var a=price.Amount;
            _costNumText.text = a.ToString();
            switch (price.Type) //货币类型
            {
                //钻石
                case ItemType.Diamond:
                    _costTypeImage.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
                    break;
                //特殊物品
                case ItemType.Misc:
                    // Reads the stored row's price id, not the price argument, so InitItem must
                    // assign myStoreItemData before it calls ShowPrice. Each listed id builds the
                    // same path as the default branch; for example, id 17 loads
                    // CharacterItemSprite + "item_17".
                    switch (myStoreItemData.Price.Id)
                    {
                        case 1:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_1");
                            break;
                        case 2:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_2");
                            break;
                        case 11:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_11");
                            break;
                        case 17:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_17");
                            break;
                        default:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_" + myStoreItemData.Price.Id);
                            break;
                    }
                    break;
                //金币
                case ItemType.Gold:
                    _costTypeImage.sprite = Resources.Load<Sprite>(Const.goldIconPath);
                    break;
                default:
                    // An unknown currency type is only logged, and the price sprite keeps whatever
                    // it showed before.
                    Debug.Log("未处理的类型 costType：" + price.Type);
                    break;
            }
        }

        internal void UpdateView()
        {
            ShowContent(myStoreItemData);
            // Sold out means no buys are left: a LastTimeForBuy of 0 or below shows the marker,
            // and 1 or more hides it.
            SoldOutIcon.SetActive(myStoreItemData.LastTimeForBuy<= 0);
        }

        void ShowContent(ResourceFightStoreItemData storeItemData)
        {
            _itemIcon.Init(storeItemData.Item);
            // An unlocked row fills the format with remaining and maximum buys, for example 2 and
            // 5. A locked row shows the limit notice instead.
            if (!_isLock)
            {
                _remainTimesText.text = string.Format(TxtConst.Instance.ResourceFightBuyLimitCount,myStoreItemData.LastTimeForBuy,myStoreItemData.MaxBuyTimes);
            }
            else
            {
                _remainTimesText.text = TxtConst.Instance.ResourceFightBuyLimitInfo;
            }
        }

        public void InitItem(ResourceFightStoreItemData storeItemData,int index,bool isLock,UnityEngine.Events.UnityAction<ResourceFightStoreItemData> clickUnityAction)
        {
            myIndex = index;
            myStoreItemData = storeItemData;
            _isLock = isLock;
            _clickUnityAction = clickUnityAction;
            var name = storeItemData.Item.Name;
            // Quality is lowered by one before the cast, so an item of Quality 3 is coloured as
            // QualityType value 2.
            _ItemNameText.text = DataConvertUtility.SetStringColor(name,
                DataConvertUtility.QualityToColor((QualityType)(storeItemData.Item.Quality- 1)));
            ShowPrice(storeItemData.Price);
            UpdateView();
        }

        private void OnButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            // Lock is checked before stock, so a row that is both locked and sold out shows the
            // lock notice rather than the bought tip. Only an unlocked row with buys left reaches
            // the callback.
            if (_isLock)
            {
                TipsUtility.WarningTips(TxtConst.Instance.ResourceFightBuyLimitInfo);
                return;
            }

            if (myStoreItemData.LastTimeForBuy <= 0)
            {
                TipsUtility.WarningTips(I2.Loc.ScriptLocalization.Get("View-Store/BoughtTips"));
                return;
            }
            _clickUnityAction.SafeInvoke(myStoreItemData);
        }
    }
}
