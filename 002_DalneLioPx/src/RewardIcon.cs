/*
 * Renders one reward entry as a pooled icon with a sprite, quality frame, shard badge, stars, info
 * text and an optional amount, and wires its long-press click. CreateIcon spawns the pooled
 * "RewardIcon" object, parents it and calls Init. Init clears any skill-equip position node,
 * builds the visuals through InitUI, then picks the click behaviour in InitPress. InitUI uses
 * InitUIItem when the preview data has an Item, which chooses the sprite folder, quality frame and
 * stars by ItemType; otherwise it uses the RewardTypeTemplate. Clicks go through OnClick, which
 * plays a sound and invokes the chosen callback. Despawn clears that callback before returning the
 * object to the pool.
 */
using System;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RewardIcon ")]
    public class RewardIcon : MonoBehaviour
    {
        [SerializeField] private Image _imageIcon;
        [SerializeField] private Image _infoImageIcon;
        [SerializeField] private Image _qualityFrame;
        /// <summary>
        /// Its onClick listeners are replaced on every Init, so only OnClick stays bound.
        /// </summary>
        [SerializeField] private LongPress _longPress;
        [SerializeField] private Text _textAmount;
        [SerializeField] private GameObject _textAmountGameObject;
        [SerializeField] private GameObject _goInfo;
        [SerializeField] private GameObject _goShard;
        [SerializeField] private Text _infoName;
        [SerializeField] private Text _infoText;
        [SerializeField] private GameObject[] _stars;

        /// <summary>
        /// SetSkillEquipPosition creates this child lazily from a Resources prefab. Init destroys
        /// it first, so a reused pooled icon does not keep an earlier skill equip's position
        /// display.
        /// </summary>
        private Transform skillEquipPosNode;

        /// <summary>
        /// 奖励预览数据
        /// </summary>
        private RewardPreviewData _rewardPreviewData;

        //点击之后执行的事件
        private Action _clickCallback;
        /// <summary>
        /// Init forces this to false for heroes, whatever the caller passed.
        /// </summary>
        private bool _showAmount;

        /// <summary>
        /// Create RewardIcon
        /// </summary>
        /// <param name="rewardPreviewData"></param>
        /// <param name="parent"></param>
        /// <param name="showAmount"></param>
        /// <param name="clickCallback"></param>
        public static RewardIcon CreateIcon(RewardPreviewData rewardPreviewData, Transform parent, bool showAmount = false, Action clickCallback = null)
        {
            // The pooled "RewardIcon" prefab must carry this component, or GetComponent returns
            // null and Init fails.
            var RewardIconObj = PoolController.Spawn("RewardIcon").gameObject;
            RewardIconObj.transform.SetParent(parent, false);
            var itemIcon = RewardIconObj.GetComponent<RewardIcon>();
            itemIcon.Init(rewardPreviewData, showAmount, clickCallback);
            return itemIcon;
        }

        /// <summary>
        /// Despawn RewardIcon 
        /// 此方法要在点击回调之前执行,否则在点击回调中执行Spawn 会损坏了tfIcon这个Spawn出来的GameObject
        /// </summary>
        /// <param name="tfIcon"></param>
        public static void Despawn(Transform tfIcon)
        {
            var itemIcon = tfIcon.GetComponent<RewardIcon>();
            if (itemIcon == null)
            {
                Debug.LogError("只能Despawn ItemIcon");
                return;
            }

            // OnClick checks for a null callback, so an icon that is clicked after it is despawned
            // does nothing.
            itemIcon._clickCallback = null;
            PoolController.Despawn(tfIcon);
        }

        /// <summary>
        /// 初始化RewardIcon
        /// </summary>
        /// <param name="rewardPreviewData"></param>
        /// <param name="showAmount"></param>
        /// <param name="clickCallback"></param>
        public void Init(RewardPreviewData rewardPreviewData, bool showAmount = false, Action clickCallback = null)
        {
            _rewardPreviewData = rewardPreviewData;
            _showAmount = showAmount;

            //Skill Equip Position
            if (skillEquipPosNode)
            {
                Destroy(skillEquipPosNode.gameObject);
                skillEquipPosNode = null;
            }

            // Hero rewards never show an amount.
            if (rewardPreviewData.Item.Type == ItemType.Hero)
            {
                _showAmount = false;
            }

            InitUI();

            InitPress(clickCallback);
        }

        /// <summary>
        /// Init Press
        /// </summary>
        /// <param name="clickCallback"></param>
        private void InitPress(Action clickCallback)
        {
            // Heroes and shards open the hero/shard window, and skill equips open the skill-equip
            // dialog; in both cases the caller's callback is dropped. For any other type, the
            // caller's callback and OnClickShowItemInfo are combined, so the caller's callback
            // runs first. If the caller passed null, only the info window opens.
            if (_rewardPreviewData.Item.Type == ItemType.Hero
                || _rewardPreviewData.Item.Type == ItemType.Shard)
            {
                _clickCallback = OnClickHeroOrShardIcon;
            }
            else if (_rewardPreviewData.Item.Type == ItemType.SkillEquip)
            {
                _clickCallback = OnClickSkillEquipItemInfo;
            }
            else
            {
                _clickCallback = clickCallback;
                _clickCallback += OnClickShowItemInfo;
            }
            // Clearing the listeners first stops a re-initialized pooled icon from calling OnClick
            // more than once per click.
            _longPress.onClick.RemoveAllListeners();
            _longPress.onClick.AddListener(OnClick);
        }

        /// <summary>
        /// Init UI
        /// </summary>
        private void InitUI()
        {
            if (_rewardPreviewData.Item != null)
            {
                InitUIItem();
            }
            else
            {
                InitUIRewardType();
            }
        }
        /// <summary>
        /// 初始化带RewardTyp物品的UI
        /// </summary>
        private void InitUIRewardType()
        {
            SetIcon(Const.IconRewardTypePath + _rewardPreviewData.RewardTypeTemplate.IconFile);
            SetInfoName(_rewardPreviewData.RewardTypeTemplate.Name);
            SetInfoText(_rewardPreviewData.RewardTypeTemplate.Info);
            SetShardIcon(_rewardPreviewData.RewardType == RewardType.Shard);
            // Reward-type entries use their template's icon under Const.IconRewardTypePath and
            // always get quality frame 1.
            SetQualityFrame(1);

            var heroReward = (HeroItemModel)_rewardPreviewData.Item;
            if (heroReward != null)
            {
                SetStarNum(heroReward.Star);
            }
            else
            {
                SetStarNum(0);
            }
        }
        /// <summary>
        /// Init Icon view
        /// </summary>
        private void InitUIItem()
        {
            var itemData = _rewardPreviewData.Item;
            var itemFolder = string.Empty;
            // Non-equip items use their own Quality as the frame index; only Equip overrides it
            // below.
            var tmpQuality = itemData.Quality; //阶
            var eLevelIndex = 0; //等级差
            bool isShardIcon = false; //碎片

            var starValue = 0;


            // The folder chosen here is prefixed to IconFile. Equip, Material, Shard and Hero keep
            // an empty folder, which matches SetIcon loading those types from the character bundle
            // by IconFile alone.
            switch (itemData.Type)
            {
                case ItemType.Equip:
                    var equip = (EquipModel)itemData;
                    var qualityType = DataConvertUtility.IntToQuality(equip.Quality, out eLevelIndex);
                    // The quality enum's integer value plus one becomes the frame index, e.g. an
                    // enum value of 2 selects frame 3.
                    tmpQuality = ((int)qualityType) + 1;
                    break;
                case ItemType.Material:
                    break;
                case ItemType.Shard:
                    isShardIcon = true;
                    break;

                case ItemType.Hero:
                    var heroReward = (HeroItemModel)itemData;
                    starValue = heroReward.Star;
                    break;
                case ItemType.Misc:
                    itemFolder = Const.CharacterItemSprite;
                    break;
                case ItemType.HollyWood:
                    itemFolder = "Hollywood/HWMiscIcon/";
                    break;
                case ItemType.Chest:
                    itemFolder = "Bag/BagChest/";
                    break;
                case ItemType.RandomChest:
                case ItemType.SkillEquipChets:
                    itemFolder = "Bag/BagChest/";
                    break;
                case ItemType.SkillEquip:
                    itemFolder = "SkillEquip/SkillEquipIcon/";
                    // The position node is shown before the star count is read from the same
                    // SkillEquipModel.
                    SetSkillEquipPosition(itemData);
                    starValue = ((itemData as SkillEquipModel)).Star;
                    break;
                case ItemType.FakeItem:
                    itemFolder = (itemData as FakeItemModel).IconFloder;
                    break;
                case ItemType.Gold:
                case ItemType.Diamond:
                case ItemType.Popcorn:
                    itemFolder = Const.CommonIconPath;
                    break;
                default:
                    itemFolder = string.Empty;
                    break;
            }

            SetIcon(itemFolder + itemData.IconFile);
            SetInfoName(itemData.Name);
            SetInfoText(itemData.Info);
            SetQualityFrame(tmpQuality);
            SetShardIcon(isShardIcon);
            SetStarNum(starValue);

            // The amount appears only when the caller asked for it and the item is not a hero.
            if (_showAmount)
            {
                _textAmountGameObject.SetActive(true);
                SetAmount(itemData.Amount);
            }
            else
            {
                _textAmountGameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 展示SkillEquip的装备位置
        /// </summary>
        /// <param name="itemModel"></param>
        private void SetSkillEquipPosition(ItemModel itemModel)
        {
            if (skillEquipPosNode == null)
            {
                // The node is created once and reused while this icon lives; Init destroys it on
                // the next setup.
                skillEquipPosNode = DataConvertUtility.AddUIChild(this.transform, Resources.Load<GameObject>("SkillEquip/SkillEquipPosNode"));
            }
            var index = ((itemModel as SkillEquipModel)).SlotsIndex;
            // Only the child whose index equals SlotsIndex is shown. If SlotsIndex is outside the
            // child range, every child is hidden.
            for (int i = 0; i < skillEquipPosNode.childCount; i++)
            {
                skillEquipPosNode.GetChild(i).gameObject.SetActive(i == index);
            }
        }
        /// <summary>
        /// Set Icon 包内素材使用AssetBundle
        /// </summary>
        /// <param name="filePath"></param>
        private void SetIcon(string filePath)
        {
            // Bundle types ignore filePath and look up IconFile in the character bundle, assigning
            // the sprite to both images inside the callback. Misc and all other types load
            // filePath from Resources.
            switch (_rewardPreviewData.Item.Type)
            {
                case ItemType.Material:
                case ItemType.Shard:
                case ItemType.Equip:
                case ItemType.Hero:
                    AssetBundleLoader.Instance.GetAssetFromLoadedBundle<Sprite>(AssetBundleLoader.Instance.BundleDic[Const.CharacterBundleName],
                        _rewardPreviewData.Item.IconFile,
                        s =>
                        {
                            _imageIcon.sprite = s;
                            _infoImageIcon.sprite = s;
                        });
                    break;
                case ItemType.Misc:
                default:
                    _imageIcon.sprite = Resources.Load<Sprite>(filePath);
                    _infoImageIcon.sprite = Resources.Load<Sprite>(filePath);
                    break;
            }
        }

        private void SetQualityFrame(int quality)
        {
            // The sprite path is Const.QualityItemSprite followed by the number, e.g. quality 3
            // loads that prefix plus "3".
            _qualityFrame.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.QualityItemSprite, quality));
        }

        /// <summary>
        /// 设置是否要显示碎片图标
        /// </summary>
        private void SetShardIcon(bool isShowShardIcon)
        {
            _goShard.SetActive(isShowShardIcon);
        }

        /// <summary>
        /// Set star number
        /// </summary>
        /// <param name="num"></param>
        private void SetStarNum(int num)
        {
            //Show
            for (var i = 0; i < num; i++)
            {
                // For num within range, e.g. 3 of 5, stars 0-2 show and 3-4 hide. A num above the
                // array length logs a warning and changes no star, because this check fails on the
                // first pass and the closing loop does not run.
                if (num > _stars.Length)
                {
                    Debug.LogWarning("Display star number out of range!");
                    break;
                }
                _stars[i].SetActive(true);
            }

            //Close
            for (var i = num; i < _stars.Length; i++)
            {
                _stars[i].SetActive(false);
            }
        }

        private void SetInfoName(string infoName)
        {
            _infoName.text = infoName;
        }

        private void SetInfoText(string text)
        {
            _infoText.text = text;
        }

        /// <summary>
        /// Set amount
        /// </summary>
        /// <param name="amount"></param>
        private void SetAmount(int amount)
        {
            _textAmount.text = DataConvertUtility.FormatNumberToWAN(amount);
        }

        #region event

        /// <summary>
        /// The button sound plays only when a callback is set.
        /// </summary>
        private void OnClick(GameObject clicked)
        {
            if (_clickCallback != null)
            {
                SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
                _clickCallback();
            }
        }

        private void OnClickHeroOrShardIcon()
        {
            // The window is parented to the nearest Canvas above this icon; without one, nothing
            // opens.
            var canvas = transform.GetComponentInParent<Canvas>();
            if (canvas)
            {
                var canvasTransform = canvas.transform;
                RewardShowHeroOrShardInfoWindow.Craete(_rewardPreviewData.Item, canvasTransform);
            }
        }

        /// <summary>
        /// 点击SkillEquip详情，弹出SkillEquip的信息界面
        /// </summary>
        private void OnClickSkillEquipItemInfo()
        {
            if (_rewardPreviewData.Item.Type == ItemType.Equip)
            {
                return;
            }
            // The dialog is parented under ScrollerManager's transform rather than the icon's
            // canvas.
            var param = new SkillEquipItemInfoDialogParam(_rewardPreviewData.Item as SkillEquipModel,
                ScrollerManager.Instance.rectTransform(),
                true);
            SkillEquipItemInfoDialog.Craete(ScrollerManager.Instance.transform, param);
        }

        private void OnClickShowItemInfo()
        {
            if (_rewardPreviewData.Item.Type == ItemType.Equip)
            {
                return;
            }
            // Unlike the hero window, this searches down from the root for the first Canvas. Equip
            // items return above without opening anything, so for equips only the caller's
            // callback takes effect.
            var canvas = transform.root.GetComponentInChildren<Canvas>();
            if (canvas)
            {
                var canvasTransform = canvas.transform;
                ItemInfoWindow.Craete(_rewardPreviewData.Item, canvasTransform);
            }
        }

        private void ToggleInfo(bool isOn)
        {
            if (isOn)
            {
                // The flip sound plays only when the info panel opens, not when it closes.
                SoundManager.Instance.Play(SoundManager.SoundType.FlipPage);
            }
            _goInfo.SetActive(isOn);
        }

        #endregion
    }
}
