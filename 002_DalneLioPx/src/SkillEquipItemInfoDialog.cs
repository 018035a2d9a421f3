/*
 * Shows one skill-equipment item in a popup: its icon, name, slot number, level against its
 * current maximum, two- and four-piece suit effects coloured by activation, and its attributes
 * with locked ones marked. Craete loads the prefab from Resources, parents it and calls InitView,
 * which stores the parameter object, fills the texts, places the panel and decides which buttons
 * show. Equip and unequip call TechEquipOn or TechEquipOff on the item model. On success the
 * caller's callback runs and a combat rating promotion view is spawned; on failure the response
 * message is shown as a warning. SkillEquipItemInfoDialogParam carries the item, position, hero
 * and callbacks.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class SkillEquipItemInfoDialog : MonoBehaviour
    {
        [SerializeField]
        private ItemIcon _rewatdIcon;
        [SerializeField]
        private Text _nameText;
        [SerializeField]
        private Text _posText;
        [SerializeField]
        private Text _levelText;
        [SerializeField]
        private Text _infoText;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private GameObject foreObj;

        public SkillEquipAttributeItemView[] AttributeItemViews;
        public Button UpQualityBtn;
        public Button DoEquipBtn;
        public Button UnDoEquipBtn;

        public GameObject BtnNode;

        private SkillEquipItemInfoDialogParam _param;
        /// <summary>
        /// Read once in Awake and used as the format prefix for both suit-effect lines.
        /// </summary>
        private string suitEffectLabel;

        void Awake()
        {
            UpQualityBtn.onClick.AddListener(UpQualityBtn_Click);
            DoEquipBtn.onClick.AddListener(DoEquipBtn_Click);
            UnDoEquipBtn.onClick.AddListener(UnDoEquipBtn_Click);

            suitEffectLabel = TxtConst.Instance.SkilEquipSleevedEffectLabel;

            closeButton.onClick.AddListener(CloseButtonClick);
            // foreObj stays hidden until InitView has filled and positioned it.
            foreObj.SetActive(false);
        }

        void UnDoEquipBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // On success the caller's unequip callback runs first. The rating popup then gets the
            // hero's current rating and the change returned by the call.
            _param._itemModel.TechEquipOff(
                (ResponseInfo respons, int combatRatingChanged) =>
                {
                    if (respons.Status == RequestStatus.SUCCESS)
                    {
                        _param._unUseEquipAction.SafeInvoke(_param._itemModel);

                        CombatRatingPromotionView view = PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>();
                        view.Init(_param._HeroModel.HeroData.CombatRating, combatRatingChanged);
                    }
                    else
                    {
                        TipsUtility.WarningTips(respons.Msg);
                    }
                });

        }

        void DoEquipBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            SkillEquipModel[] skillEquipSlots = _param._HeroModel.HeroData.SkillEquipSlotsManager.Slots;

            SkillEquipModel oldItemModel = skillEquipSlots[_param._itemModel.SlotsIndex];

            // 被镶嵌的时候，要判断是否需要提示玩家  
            bool isWear = _param._itemModel.IsWear && (oldItemModel == null || oldItemModel.Id != _param._itemModel.Id);
            // Confirmation is asked when the item is worn and the hero's slot is empty or holds a
            // different item (for example, the slot holds id 7 and the clicked worn item is id 9).
            // If the slot already holds this exact item, equipping proceeds directly. Cancelling
            // does nothing.
            if (isWear)
            {
                ConfirmWindowView confirmWindowView = ConfirmWindowView.CreateConfirmWindow(transform);
                confirmWindowView.InitWindow(TxtConst.Instance.SkilEquipDoEquipConfirmTips, 0
                    , () =>
                    {
                        DoEquipBtnHandler();
                    }
                    , () =>
                    {

                    }
                , false, false);
                return;
            }
            DoEquipBtnHandler();
        }

        private void DoEquipBtnHandler()
        {
            // The unlock level is queried with the 1-based slot number, so SlotsIndex 0 asks for
            // slot 1. If that slot needs level 20 and the player is level 15, a warning showing 20
            // appears and no request is sent.
            int unLockNeedLv = SingletonBase<UnlockManager>.Instance.GetSkillEquipSlotsUnlockLevel(_param._itemModel.SlotsIndex + 1);
            if (unLockNeedLv > SingletonBase<PlayerModel>.Instance.Level)
            {
                TipsUtility.WarningTips(string.Format(TxtConst.Instance.BuildOptionLevelLock, unLockNeedLv), ScrollerManager.Instance.transform);
                return;
            }

            // Equips onto the dialog's hero; the suitModel from the response is passed on to the
            // caller's callback.
            _param._itemModel.TechEquipOn(_param._HeroModel.Id,
                (ResponseInfo respons, FakeItemModel suitModel, int combatRatingChanged) =>
                {
                    if (respons.Status == RequestStatus.SUCCESS)
                    {
                        _param._useEquipAction.SafeInvoke(_param._itemModel, suitModel);

                        CombatRatingPromotionView view = PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>();
                        view.Init(_param._HeroModel.HeroData.CombatRating, combatRatingChanged);
                    }
                    else
                    {
                        TipsUtility.WarningTips(respons.Msg);
                    }
                });
        }


        private void UpQualityBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // Upgrade sends no request itself; the caller's callback decides what happens.
            _param._upGradeAction.SafeInvoke(_param._itemModel);
        }

        public static SkillEquipItemInfoDialog Craete(Transform parent, SkillEquipItemInfoDialogParam param)
        {
            // Loaded from Resources and instantiated on every call. SetParent with false keeps the
            // prefab's local layout instead of preserving world position.
            GameObject originalClone = Resources.Load<GameObject>(Const.SkillEquipItemInfoDialogPath);
            GameObject clone = Instantiate(originalClone);

            clone.transform.SetParent(parent, false);
            SkillEquipItemInfoDialog script = clone.GetComponent<SkillEquipItemInfoDialog>();
            script.InitView(param);

            return script;
        }

        /// <summary>
        /// Can be called again on an existing dialog to show another item. Every element is
        /// rewritten, including hiding attribute rows beyond the new item's count.
        /// </summary>
        public void InitView(SkillEquipItemInfoDialogParam param)
        {
            _param = param;

            UpdateView();

            SetCanvas();

            RectTransform fore = foreObj.GetComponent<RectTransform>();
            // A _pos carrying a Canvas centres the panel. Otherwise the panel is anchored by its
            // top-left corner and copies _pos.anchoredPosition.
            if (param._pos.GetComponent<Canvas>())
            {
                fore.anchorMin = new Vector2(0.5f, 0.5f);
                fore.anchorMax = new Vector2(0.5f, 0.5f);
                fore.pivot = new Vector2(0.5f, 0.5f);
                fore.anchoredPosition = Vector2.zero;
            }
            else
            {
                fore.anchorMin = new Vector2(0, 1f);
                fore.anchorMax = new Vector2(0, 1f);
                fore.pivot = new Vector2(0, 1f);
                foreObj.GetComponent<RectTransform>().anchoredPosition = param._pos.anchoredPosition;
            }

            foreObj.SetActive(true);

            closeButton.gameObject.SetActive(_param._isUseInCloseButton);

            bool showButtonsState = IsShowButtonsState();
            BtnNode.SetActive(showButtonsState);
            if (showButtonsState)
            {
                // Unequip replaces equip only when the item is worn and its owner is this dialog's
                // hero; an item worn by another hero still shows equip.
                bool _doEquipBtnState = !(_param._itemModel.IsWear && _param._itemModel.CurrentOwnerId == _param._HeroModel.Id);
                DoEquipBtn.gameObject.SetActive(_doEquipBtnState);
                UnDoEquipBtn.gameObject.SetActive(!_doEquipBtnState);
            }

            List<SkillEquipAttributeData> attributes = _param._itemModel.Attributes;

            // One view per attribute. A locked attribute passes its required equipment level
            // negated as the value (needing level 10 passes -10), and surplus views are hidden.
            for (int i = 0; i < AttributeItemViews.Length; i++)
            {
                SkillEquipAttributeItemView skillEquipAttributeItemView = AttributeItemViews[i];
                if (i < attributes.Count)
                {
                    skillEquipAttributeItemView.gameObject.SetActive(true);
                    SkillEquipAttributeData skillEquipAttributeModel = attributes[i];
                    if (skillEquipAttributeModel.IsUnLock)
                    {
                        skillEquipAttributeItemView.InitView(skillEquipAttributeModel.Name, skillEquipAttributeModel.Value, skillEquipAttributeModel.IsPercent);
                    }
                    else
                    {
                        skillEquipAttributeItemView.InitView(skillEquipAttributeModel.Name, -skillEquipAttributeModel.UnlockNeedEquipLevel, skillEquipAttributeModel.IsPercent);
                    }
                }
                else
                {
                    skillEquipAttributeItemView.gameObject.SetActive(false);
                    continue;
                }
            }
        }

        private bool IsShowButtonsState()
        {
            // True when at least one of the three action callbacks is set, so comparison dialogs
            // built without them show no buttons.
            return !(_param._unUseEquipAction == null && _param._upGradeAction == null && _param._useEquipAction == null);
        }

        public void UpdateView()
        {
            SkillEquipModel itemModel = _param._itemModel;
            _rewatdIcon.Init(itemModel, false);
            _rewatdIcon.GetComponent<LongPress>().enabled = false;
            _nameText.text = itemModel.Name;

            _posText.text = string.Format(TxtConst.Instance.SkilEquipSlotIndexLabel, itemModel.SlotsIndex + 1);

            // Level appears as current/max, e.g. 3/10, inserted into the level label format. The
            // slot text above is 1-based.
            _levelText.text = string.Format(TxtConst.Instance.OfficeSkillDetailLevel, string.Format("{0}/{1}", itemModel.Level, itemModel.CurrentMaxLevel));
            UpdateSuitEfftActiveStatus(itemModel);
        }

        /// <summary>
        /// 更新套装效果状态
        /// </summary>
        private void UpdateSuitEfftActiveStatus(SkillEquipModel model)
        {
            SuitEfftActiveStatus suitEfftActiveStatus = model.SuitActiveStatus;
            // Each line is the label formatted with its piece count, followed by the suit's two-
            // or four-piece text.
            string eff2 = string.Format(suitEffectLabel, 2) + model.SuitModel.GetFakeItemExtension<SkillEquipSuitFIE>().Eff2;
            string eff4 = string.Format(suitEffectLabel, 4) + model.SuitModel.GetFakeItemExtension<SkillEquipSuitFIE>().Eff4;

            // None greys both lines, Eff2 greens only the two-piece line, and Eff4 greens both.
            // Any other value logs and calls Debug.Break, leaving the texts uncoloured.
            switch (suitEfftActiveStatus)
            {
                case SuitEfftActiveStatus.None:
                    eff2 = DataConvertUtility.SetGrayColor(eff2);
                    eff4 = DataConvertUtility.SetGrayColor(eff4);
                    break;
                case SuitEfftActiveStatus.Eff2:
                    eff2 = DataConvertUtility.SetGreenColor(eff2);
                    eff4 = DataConvertUtility.SetGrayColor(eff4);
                    break;
                case SuitEfftActiveStatus.Eff4:
                    eff2 = DataConvertUtility.SetGreenColor(eff2);
                    eff4 = DataConvertUtility.SetGreenColor(eff4);
                    break;
                default:
                    Debug.Log("出现未处理的枚举类型： " + suitEfftActiveStatus);
                    UnityEngine.Debug.Break();
                    break;
            }

            _infoText.text = eff2.AppendWithNewLine(eff4);
        }

        /// <summary>
        /// 设置canvas属性
        /// </summary>
        private void SetCanvas()
        {
            Canvas canvas = GetComponent<Canvas>();
            // overrideSorting makes this canvas use its own sortingOrder of 10020 on the main UI
            // sorting layer instead of its parent's ordering.
            canvas.overrideSorting = true;
            canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            canvas.sortingOrder = 10020;
        }

        /// <summary>
        /// 点聚关闭按钮事件
        /// </summary>
        private void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // The close callback runs before the GameObject is destroyed.
            _param._closeAction.SafeInvoke();

            Destroy(gameObject);
        }
    }

    /// <summary>
    /// 装备信息窗口参数对象
    /// </summary>
    public class SkillEquipItemInfoDialogParam
    {
        /// <summary>
        /// Unlike the other members this is a public field, so it can be set after construction.
        /// </summary>
        public UnityEngine.Events.UnityAction _closeAction;

        /// <summary>
        /// Only the item, position and close-button flag are required. Omitted callbacks stay null;
        /// when none is given, the button row is hidden. When buttons show, _HeroModel must be set,
        /// because choosing between the equip and unequip buttons and both equip paths read it.
        /// </summary>
        public SkillEquipItemInfoDialogParam(SkillEquipModel itemModel, RectTransform pos, bool isUseInCloseButton, UnityEngine.Events.UnityAction<SkillEquipModel> upGradeAction = null
            , UnityEngine.Events.UnityAction<SkillEquipModel, FakeItemModel> useEquipAction = null
            , UnityEngine.Events.UnityAction<SkillEquipModel> unUseEquipAction = null, UnityEngine.Events.UnityAction closeAction = null
            , HeroModel heroModel = null)
        {
            _itemModel = itemModel;
            _pos = pos;
            _upGradeAction = upGradeAction;
            _useEquipAction = useEquipAction;
            _unUseEquipAction = unUseEquipAction;
            _closeAction = closeAction;
            _isUseInCloseButton = isUseInCloseButton;
            _HeroModel = heroModel;
        }

        /// <summary>
        /// 物品的模型
        /// </summary>
        public SkillEquipModel _itemModel { get; private set; }

        /// <summary>
        /// 窗口的位置
        /// </summary>
        public RectTransform _pos { get; private set; }

        /// <summary>
        /// 精炼按钮的回调action
        /// </summary>
        public UnityEngine.Events.UnityAction<SkillEquipModel> _upGradeAction { get; private set; }

        /// <summary>
        /// 使用装备的回调
        /// </summary>
        public UnityEngine.Events.UnityAction<SkillEquipModel, FakeItemModel> _useEquipAction { get; private set; }

        /// <summary>
        /// 卸载装备的回调
        /// </summary>
        public UnityEngine.Events.UnityAction<SkillEquipModel> _unUseEquipAction { get; private set; }

        public HeroModel _HeroModel { get; private set; }

        public bool _isUseInCloseButton { get; private set; }
    }
}
