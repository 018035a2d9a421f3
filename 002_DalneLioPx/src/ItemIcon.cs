/*
 * Renders a pooled icon for an item model. CreateIcon spawns it from the pool, resets the colour
 * and size left by a previous use, parents it and calls Init. Init clears per-use state, then
 * InitUIElements picks the sprite source, amount, quality frame, gems, stars and badges by item
 * type, and InitOnClick chooses the click handler. Clicks arrive through LongPress.onClick, play a
 * sound and invoke _clickCallback. Despawn drops the callback before returning the icon to the
 * pool.
 */
using System;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 0649
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ItemIcon ")]
    public class ItemIcon : MonoBehaviour
    {
        [SerializeField] Image _imageIcon;
        [SerializeField] Image _qualityFrame;
        /// <summary>
        /// SetGems indexes entries 0 to 4, so five are needed.
        /// </summary>
        [SerializeField] GameObject[] _goGems;
        [SerializeField] LongPress _longPress;
        [SerializeField] GameObject _goShard;
        [SerializeField] GameObject _goInfo;
        [SerializeField] Text _infoName;
        [SerializeField] Text _infoText;
        [SerializeField] Text _textAmount;
        [SerializeField] GameObject _goAmount;
        /// <summary>
        /// Shared by hero and skill-equip star ranks and by equipment awakening stars.
        /// </summary>
        [SerializeField] GameObject[] _stars;  
        [SerializeField] GameObject _jewelLevelNode;
        [SerializeField] Text _jewelLevelText;
        [SerializeField] Text _jewelTypeText;

        /// <summary>
        /// Slot marker created on demand for skill equips and destroyed on the next Init, so a
        /// reused icon never keeps a stale marker.
        /// </summary>
        private Transform skillEquipPosNode;

        private ItemModel _itemModel;
        private Action _clickCallback;
        /// <summary>
        /// 是否显示数量
        /// </summary>
        private bool _showAmount;
        /// <summary>
        /// Resets run before Init because a pooled icon keeps the text colour and size set during
        /// its last use; the default size is 154x154.
        /// </summary>
        public static ItemIcon CreateIcon(ItemModel item, Transform parent, bool showAmount = true, Action clickCallback = null)
        {
            var go = PoolController.Spawn("ItemIcon").gameObject;
            go.GetComponent<ItemIcon>().ResetAmountTextColor();
            go.GetComponent<ItemIcon>().ResetIconSize();
            go.transform.SetParent(parent, false);
            var item_icon = go.GetComponent<ItemIcon>();
            item_icon.Init(item, showAmount, clickCallback);
            return item_icon;
        }

        /// <summary>
        /// Logs and refuses any transform without an ItemIcon. The callback is cleared so a pooled
        /// icon does not keep the previous owner's handler.
        /// </summary>
        public static void Despawn(Transform tfItemIcon)
        {
            var item_icon = tfItemIcon.GetComponent<ItemIcon>();
            if (item_icon == null)
            {
                Debug.LogError("只能Despawn ItemIcon");
                return;
            }

            item_icon._clickCallback = null;
            PoolController.Despawn(tfItemIcon, 0);
        }

        /// <summary>
        /// Order matters: clear leftovers first, then build the visuals, then pick the click
        /// handler, which reads the same _itemModel.
        /// </summary>
        public void Init(ItemModel itemModel, bool showAmount = true, Action clickCallback = null)
        {
            _itemModel = itemModel;
            _showAmount = showAmount;
            if (_goInfo != null)
            {
                _goInfo.gameObject.SetActive(false);
            }

            // Destroy takes effect at the end of the frame, so the field is nulled to make
            // SetSkillEquipPosition build a fresh node instead of reusing the dying one.
            if (skillEquipPosNode)
            {
                Destroy(skillEquipPosNode.gameObject); 
                skillEquipPosNode = null;
            }
            

            InitUIElements();

            //点击
            InitOnClick(clickCallback);
            }

        private void ResetAmountTextColor()
        {
            _textAmount.color = Color.white;
        }

        private void ResetIconSize()
        {
            transform.GetComponent<RectTransform>().sizeDelta = new Vector2(154, 154);
        }

        /// <summary>
        /// Also forces the amount visible even when the amount is 0 or _showAmount is false, until
        /// the next Init recalculates it.
        /// </summary>
        public void SetAmountTextColor(Color color)
        {
            _textAmount.color = color;
            _goAmount.SetActive(true);
        }

        private void SetInfoName(string infoName)
        {
            if (_infoName)
            {
                _infoName.text = infoName;
            }
        }

        private void SetInfoText(string text)
        {
            if (_infoText)
            {
                _infoText.text = text;
            }
        }

        /// <summary>
        /// The caller's callback is replaced for Hero, Shard, SkillEquip and FakeItem models. Other
        /// types keep it with OnClickShowItemInfo appended to the multicast delegate, so the
        /// caller's code runs first and the info window second; a null callback leaves only the
        /// info window. A FakeItem whose model is not a FakeItemModel falls through to the
        /// appending branch.
        /// </summary>
        private void InitOnClick(Action clickCallback)
        {
            _clickCallback = clickCallback;

            // 为英雄或碎片类型需要默认弹出英雄或碎片信息
            if (_itemModel.Type == ItemType.Hero || _itemModel.Type == ItemType.Shard)
            {
                _clickCallback = OnClickHeroOrShardIcon;
            }
            else if (_itemModel.Type == ItemType.SkillEquip)
            {
                _clickCallback = OnClickSkillEquipItemInfo;
            }
            else if (_itemModel.Type == ItemType.FakeItem && _itemModel is FakeItemModel)
            {
                FakeItemModel item = _itemModel as FakeItemModel;
                switch (item.SubType)
                {
                    case FakeItemSubType.SkillEquipSuit:
                        _clickCallback = OnClickSkillEquipSuitItemInfo;
                        break;
                    case FakeItemSubType.ReliqueBuff:
                        _clickCallback = OnClickShowItemInfo;
                        break;
                    default:
                        // Unlisted FakeItem subtypes throw during Init.
                        throw new ArgumentOutOfRangeException();
                }
            }
            else
            {
                _clickCallback += OnClickShowItemInfo;
            }

            // Clearing first keeps a reused icon from stacking a second OnClick listener.
            _longPress.onClick.RemoveAllListeners();
            _longPress.onClick.AddListener(OnClick);
        }

        /// <summary>
        /// Stars and jewel labels are hidden first so a reused icon keeps none from its last item.
        /// Amount and frame default to the model's values and are overridden per type.
        /// </summary>
        private void InitUIElements()
        {
            if (_stars != null)
            {
                for (int i = 0; i < _stars.Length; i++)
                {
                    _stars[i].SetActive(false);
                }
            }

            if (_jewelLevelNode != null)
            {
                _jewelLevelNode.SetActive(false);
                _jewelTypeText.gameObject.SetActive(false);
            }


            string resourceFloder = string.Empty;
            int amount = _itemModel.Amount;
            int qualityFrameNum = _itemModel.Quality;
            int gems = 0;
            bool isShowShardIcon = false;

            switch (_itemModel.Type)
            {
                case ItemType.Equip:
                    // Equipment hides its count and derives both frame and gem count from quality.
                    // If IntToQuality yields an enum value of 2, the frame is 3, and SetGems maps
                    // 3 - 1 back to the same quality for the gem sprite.
                    EquipModel equipItem = (EquipModel)_itemModel;
                    amount = 0;
                    QualityType qt = DataConvertUtility.IntToQuality(equipItem.Quality, out gems);
                    qualityFrameNum = (int) qt + 1;
                    ShowEquipaWakeStar(equipItem);
                    break;
                case ItemType.Material:
                    break;
                case ItemType.Shard:
                    isShowShardIcon = true;
                    break;
                case ItemType.Misc:
                    resourceFloder = Const.CharacterItemSprite;
                    break;
                case ItemType.Gold:
                case ItemType.Diamond:
                case ItemType.Popcorn:
                    resourceFloder = Const.CommonIconPath;
                    break;
                case ItemType.Hero:
                    // Heroes show their star rank instead of a count.
                    SetStars((_itemModel as HeroItemModel).Star);
                    amount = 0;
                    break;
                case ItemType.HollyWood:
                    resourceFloder = "Hollywood/HWMiscIcon/";
                    break;
                case ItemType.Chest:
                    resourceFloder = "Bag/BagChest/";
                    break;
                case ItemType.RandomChest:
                // Random and skill-equip chests share the chest sprite folder.
                case ItemType.SkillEquipChets:
                    resourceFloder = "Bag/BagChest/";
                    break;
                case ItemType.SkillEquip:
                    resourceFloder = "SkillEquip/SkillEquipIcon/";
                    // 加载 节能技能装备 槽位置
                    SetSkillEquipPosition();
                    SetStars((_itemModel as SkillEquipModel).Star);
                    break;
                case ItemType.FakeItem:
                    resourceFloder = (_itemModel as FakeItemModel).IconFloder;
                    break;
                case ItemType.Jewel:
                        resourceFloder = Const.IconJewelPath;
                    // Jewel labels are filled only when the icon prefab has the node.
                    if (_jewelLevelNode != null)
                    {
                        _jewelLevelText.text = string.Format(TxtConst.Instance.JewelLevel, (_itemModel as GemItemModel).Level);
                        _jewelTypeText.text = EnumConverter.JewelType2Name((_itemModel as GemItemModel).TypeForJewel);
                        _jewelLevelNode.SetActive(true);
                        _jewelTypeText.gameObject.SetActive(true);
                    }
                    break;
                default:
                    break;
            }

            // Material, Shard, Equip and Hero keep an empty folder, and SetIcon loads them from
            // the character bundle by IconFile alone, ignoring this path.
            SetIcon(resourceFloder + _itemModel.IconFile);
            SetAmount(amount);
            SetQualityFrame(qualityFrameNum);
            // Only Equip sets a gem count, so for other types all five gems are hidden.
            SetGems(qualityFrameNum, gems);
            SetShardIcon(isShowShardIcon);
            SetInfoName(_itemModel.Name);
            SetInfoText(_itemModel.Info);
        }

        /// <summary>
        /// Keeps exactly the child whose index equals SlotsIndex active; an index outside the child
        /// range hides them all.
        /// </summary>
        private void SetSkillEquipPosition()
        {
            if (skillEquipPosNode == null)
            {
                skillEquipPosNode = DataConvertUtility.AddUIChild(transform, Resources.Load<GameObject>("SkillEquip/SkillEquipPosNode"));
            }

            var position = (_itemModel as SkillEquipModel).SlotsIndex;

            for (int i = 0; i < skillEquipPosNode.childCount; i++)
            {
                skillEquipPosNode.GetChild(i).gameObject.SetActive(i == position);
            }
        }

        /// <summary>
        /// Activates the first star entries: 3 with five objects shows the first three, and a value
        /// above the length shows them all.
        /// </summary>
        private void SetStars(int star)
        {
            for (int i = 0; i < _stars.Length; i++)
            {
                _stars[i].SetActive(star > i);
            }
        }

        /// <summary>
        /// Relies on InitUIElements having hidden all stars. It stops with an error log once Star
        /// exceeds the number of star objects.
        /// </summary>
        private void ShowEquipaWakeStar(EquipModel equipModel)
        {
            for (int i = 0; i < equipModel.Star; i++)
            {
                if (_stars.Length - 1 < i)
                {
                    Debug.LogError("装备的 ItemIcon 缺少 觉醒星星");
                    return;
                }
                _stars[i].SetActive(true);
            }
        }

        /// <summary>
        /// Loops a fixed five times; each visible gem uses the quality one below the frame number.
        /// </summary>
        private void SetGems(int qualityFrame, int gems)
        {
            for (int i = 0; i < 5; i++)
            {
                if (gems > i)
                {
                    _goGems[i].GetComponent<Image>().sprite = DataConvertUtility.QualityToStarSprite((QualityType)(qualityFrame - 1));
                    _goGems[i].SetActive(true);
                }
                else
                {
                    _goGems[i].SetActive(false);
                }
            }
        }

        private void SetShardIcon(bool isShowShardIcon)
        {
            _goShard.SetActive(isShowShardIcon);
        }

        /// <summary>
        /// Loads the frame from Resources at QualityItemSprite followed by the number, e.g. frame 3
        /// appends "3".
        /// </summary>
        private void SetQualityFrame(int quality)
        {
            _qualityFrame.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.QualityItemSprite, quality));
        }

        private void SetIcon(string filePath)
        {
            switch (_itemModel.Type)
            {
                case ItemType.Material:
                case ItemType.Shard:
                case ItemType.Equip:
                case ItemType.Hero:
                    // The sprite is assigned in the loader's callback, using the bundle registered
                    // under CharacterBundleName.
                    Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                        Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                        _itemModel.IconFile,
                        ((s) =>
                        {
                            _imageIcon.sprite = s;
                        })
                    );
                    break;
                case ItemType.Misc:
                default:
                    _imageIcon.sprite = Resources.Load<Sprite>(filePath);
                    break;
            }
        }

        /// <summary>
        /// The count is visible only when it is above 0 and _showAmount is set; the text is
        /// formatted either way.
        /// </summary>
        private void SetAmount(int amount)
        {
            _goAmount.SetActive(amount > 0 && _showAmount);
            _textAmount.text = DataConvertUtility.FormatNumberToWAN(amount);
        }

        /// <summary>
        /// The sound plays only when a handler is set.
        /// </summary>
        private void OnClick(GameObject clicked)
        {
            if (_clickCallback != null)
            {
                //播放UI音效
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

                _clickCallback();
            }
        }

        /// <summary>
        /// Opens the window under the first Canvas found below the root, and does nothing without
        /// one.
        /// </summary>
        private void OnClickHeroOrShardIcon()
        {
            Canvas canvas = transform.root.GetComponentInChildren<Canvas>();
            if (canvas)
            {
                Transform p = canvas.transform;
                RewardShowHeroOrShardInfoWindow.Craete(_itemModel, p, null);
            }
        }

        /// <summary>
        /// Equipment opens no info window.
        /// </summary>
        private void OnClickShowItemInfo()
        {
            if (_itemModel.Type == ItemType.Equip)
            {
                return;
            }

            Canvas canvas = transform.root.GetComponentInChildren<Canvas>();
            if (canvas)
            {
                Transform p = canvas.transform;
                ItemInfoWindow.Craete(_itemModel, p, null);
            }
        }

        private void OnClickSkillEquipItemInfo()
        {
            if (_itemModel.Type == ItemType.Equip)
            {
                return;
            }

            var skillEquipModel = _itemModel as SkillEquipModel;

            // The dialog is anchored to ScrollerManager rather than to a canvas near the icon.
            SkillEquipItemInfoDialogParam param = new SkillEquipItemInfoDialogParam(skillEquipModel,
                ScrollerManager.Instance.rectTransform(),
                true);
            SkillEquipItemInfoDialog.Craete(ScrollerManager.Instance.transform, param);
        }

        /// <summary>
        /// A Canvas under the root is required before opening, though the dialog is given the
        /// ScrollerManager's rect transform.
        /// </summary>
        private void OnClickSkillEquipSuitItemInfo()
        {
            Canvas canvas = transform.root.GetComponentInChildren<Canvas>();
            if (canvas)
            {
                Transform p = canvas.transform;

                FakeItemModel item = _itemModel as FakeItemModel;

                SkillEquipSleevedInfoDialog.Craete(item, ScrollerManager.Instance.rectTransform(), null, null, SuitEfftActiveStatus.None);
            }
        }

        /// <summary>
        /// The sound depends on isOn, but in both cases the info node ends up hidden.
        /// </summary>
        private void ToggleInfo(bool isOn)
        {
            if (_goInfo == null)
            {
                return;
            }

            if (isOn)
            {
                //播放UI音效
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.FlipPage);
            }
            _goInfo.SetActive(false);
        }

        /// <summary>
        /// Returns the model from the last Init, or null before the first.
        /// </summary>
        public ItemModel GetItemModel()
        {
            return _itemModel;
        }

    }
}
