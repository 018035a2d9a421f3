/*
 * Shows one store entry: its icon, a quality-colored name wrapped for long names, a price with
 * currency sprite, a green dot and a sold-out mark. StoreItemListView reuses these views, so
 * InitItem resets every piece of layout it changes. Clicks forward the view itself to
 * StoreRootView, except for bought one-time non-Misc items, which show a warning instead.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using DalneLio.Px.Item;
using I2.Loc;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class StoreItemView : MonoBehaviour
    {
        public Text _ItemNameText;
        public ItemIcon _itemIcon;

        Button _button;

        public Image _costTypeImage;
        public Text _costNumText;

        public GameObject SoldOutIcon;
        public GameObject _greenDotObj;
        /// <summary>
        /// 物品
        /// </summary>
        [SerializeField]
        public StoreItemData myStoreItemData;

        int myIndex;
        /// <summary>
        /// Position of this entry in its list, as passed to InitItem.
        /// </summary>
        public int MyIndex { get { return myIndex; } }

        /// <summary>
        /// Designer height of the name text, captured on the first InitItem so later calls can undo
        /// the doubling for long names.
        /// </summary>
        float _initNameHeight;

        void Awake()
        {
            // A Button must be on the same GameObject, since its click is hooked here in Awake.
            _button = GetComponent<Button>();
            _button.onClick.AddListener(OnButton);
        }

        /// <summary>
        /// 显示货币种类及价格
        /// </summary>
        private void ShowPrice(ItemModel price)
        {
            // Shows the raw amount, then picks the sprite from the price type; for Misc it
            // switches on myStoreItemData.Price.Id, so InitItem must assign myStoreItemData before
            // calling this.
            int num = price.Amount;
            _costNumText.text = num.ToString();

            switch (price.Type)
            {
                case ItemType.Diamond:
                    _costTypeImage.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
                    break;
                case ItemType.Misc:
                    switch ((Items)myStoreItemData.Price.Id)
                    {
                        // Every named case builds the same "item_" plus id path as the default, so
                        // all Misc prices resolve the same way.
                        case Items.RUNE_DUST:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_" + (int)Items.RUNE_DUST);
                    
                            break;
                        case Items.EPIC_RUNE_MEDAL:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_" + (int)Items.EPIC_RUNE_MEDAL);
                           
                            break;
                        case Items.PHONE_TICKET:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_" + (int)Items.PHONE_TICKET);
                            break;
                        case Items.WEAPON_SHARD:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_" + (int)Items.WEAPON_SHARD);
                            break;
                        default:
                            _costTypeImage.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + "item_" + myStoreItemData.Price.Id);
                            break;
                    }
                    break;
                case ItemType.Gold:
                    _costTypeImage.sprite = Resources.Load<Sprite>(Const.goldIconPath);
                    break;
                // Any other price type leaves the previous sprite in place.
                default:
                    break;
            }
        }
            

        private void ShowContent(StoreItemData storeItemData)
        {            
               _itemIcon.Init(storeItemData.Item, true);
        }

        /// <summary>
        /// Data is stored before ShowPrice runs, which reads it. Name position, alignment and
        /// height are reset first, because a reused view may still hold the long-name layout.
        /// </summary>
        public void InitItem(StoreItemData storeItemData, int index)
        {
            ShowContent(storeItemData);

            myIndex = index;
            myStoreItemData = storeItemData;

            _ItemNameText.alignment = TextAnchor.MiddleCenter;
            _ItemNameText.transform.localPosition = new Vector2(0, 98);

            if (_initNameHeight <= 0f)
            {
                _initNameHeight = _ItemNameText.rectTransform.sizeDelta.y;
            }
            _ItemNameText.rectTransform.sizeDelta = new Vector2(_ItemNameText.rectTransform.sizeDelta.x, _initNameHeight);

            string itemName = storeItemData.Item.Name;
            // Example: an eight-character name becomes six characters, a newline and two more; the
            // height is doubled, left-aligned and moved to (28, 78).
            if (itemName.Length > 6)
            {
                itemName = itemName.Insert(6, "\n");
                _ItemNameText.rectTransform.sizeDelta = new Vector2(_ItemNameText.rectTransform.sizeDelta.x, _ItemNameText.rectTransform.sizeDelta.y * 2);
                _ItemNameText.alignment = TextAnchor.MiddleLeft;
                _ItemNameText.transform.localPosition = new Vector2(28, 78);
            }
            // The quality is cast to QualityType and then reduced by one before mapping to a
            // color.
            _ItemNameText.text = itemName.SetStringColor(DataConvertUtility.QualityToColor((QualityType)(storeItemData.Item.Quality) - 1));

           
             _greenDotObj.SetActive(myStoreItemData.GreenDot);           
           
            ShowPrice(storeItemData.Price);

            // Cleared first so a reused view doesn't keep a previous entry's sold-out mark.
            SoldOutIcon.SetActive(false);
            if (storeItemData is StoreOnceItemData)
            {
                if ((storeItemData as StoreOnceItemData).Bought)
                {
                    SoldOutIcon.SetActive(true);
                }
            }

        }

        void OnButton()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

            // The bought check applies only to non-Misc items; Misc entries always reach
            // OnClickStoreItem.
            if (myStoreItemData.Item.Type != ItemType.Misc)
            {
                if (myStoreItemData is StoreOnceItemData)
                {
                    if ((myStoreItemData as StoreOnceItemData).Bought)
                    {
                        TipsUtility.WarningTips(ScriptLocalization.Get("View-Store/BoughtTips"));
                        return;
                    }
                }
            }

            StoreRootView.Instance.OnClickStoreItem(this);
        }



    }

}
