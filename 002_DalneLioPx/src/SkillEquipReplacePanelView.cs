/*
 * Shows a hero's skill-equip slots along the top, and below them either the summed attribute
 * bonuses or the list of suits, chosen by tab buttons. The panel works in two modes set by
 * InitView: inside the hero screen, or alongside the skill-equip bag view. Clicks on slot icons
 * are routed to the handler for the current mode. A single item info dialog is created once,
 * reused for later clicks, and destroyed before any navigation. While the dialog is open, the
 * equips canvas is lifted by a sorting override, and closing or destroying the dialog turns that
 * override off again.
 */
using UnityEngine;
using System;
using DalneLio.Px.Item;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class SkillEquipReplacePanelView : MonoBehaviour
    {

        public RoleHeadItemView _RoleHeadItemView;

        public Button ChangeButton;
        public Button[] OpenLabelBts;
        public Button[] CloseLabelBts;

        public Transform SkillEquipInfoDialogPos;
        public Transform SleevedInfoDialogPos;
        public Transform SkillEquipInfoDialogParent;
        public GameObject AttributeItemsNode;
        public GameObject SleevedItemsNode;
        public Canvas _EquipsNodeCanvas;

        public SkillEquipReplacePanelPositionItemIconView[] PositionItemIconViews;
        public SkillEquipAttributeItemView[] AttributeItemViews;
        public SkillEquipReplacePanelSleevedItemView[] SleevedItemViews;
        public GameObject suitNullTipsObj;

        private bool _isShowInHeroUI;
        private HeroModel _heroModel;
        private SkillEquipManagerModel _SkillEquipManagerModel;
        private SkillEquipSlotsManagerModel slotsManager;


        /// <summary>
        /// Selects the bottom tab: 0 shows the attribute list, and any other value shows the suit
        /// list.
        /// </summary>
        private int currentShowType;

        private SkillEquipBagView skillEquipBagViewInstance;
        /// <summary>
        /// Caches the bag view's static instance. The check uses Unity's object truth test, so a
        /// destroyed bag view is fetched again instead of being kept.
        /// </summary>
        public SkillEquipBagView SkillEquipBagViewInstance
        {
            get
            {
                if (!skillEquipBagViewInstance)
                {
                    skillEquipBagViewInstance = SkillEquipBagView.Instance;
                }

                return skillEquipBagViewInstance;
            }

        }

        void Start()
        {
            ChangeButton.onClick.AddListener(ChangeButton_Click);
        }

        void Awake()
        {
            // Awake runs before Start and before any InitView call, so the panel always opens on
            // the attribute tab with matching label buttons.
            currentShowType = 0;
            _setLabelView(currentShowType);
        }

        public void ShowSuitActivityEffect(int suitID)
        {
            for (int i = 0; i < PositionItemIconViews.Length; i++)
            {
                PositionItemIconViews[i].ShowSuitActivityEffect(suitID);
            }
        }

        public void InitView(bool isShowInHeroUI, HeroModel heroModel)
        {
            _isShowInHeroUI = isShowInHeroUI;
            _heroModel = heroModel;
            slotsManager = _heroModel.HeroData.SkillEquipSlotsManager;
            // Outside the hero screen, the hero's head is shown and the change button is hidden;
            // inside the hero screen it is the other way round.
            if (!isShowInHeroUI)
            {
                _RoleHeadItemView.gameObject.SetActive(true); ;
                _RoleHeadItemView.InitItem(heroModel, null, true);

                ChangeButton.gameObject.SetActive(false);
            }
            else
            {
                _RoleHeadItemView.gameObject.SetActive(false);
                ChangeButton.gameObject.SetActive(true);
            }

            UpdateUI();// Root 界面 每次初始化的时候更新一下 另一个模式切换成Bag 界面初始化的时候更新一次
        }


        public void UpdateUI()
        {
            UpdateTopUI();
            UpdateBottomUI();
        }

        /// <summary>
        /// Passed to every slot icon in UpdateTopUI. The index it receives is the 1-based slot
        /// number (i + 1), not the array position.
        /// </summary>
        void SkillEquipItemIcon_Click(int index, SkillEquipModel itemModel)
        {
            if (_isShowInHeroUI)
            {
                SkillEquipItemIcon_ClickRootHandler(index, itemModel);
            }
            else
            {
                SkillEquipItemIcon_ClickBagRootHandler(index, itemModel);
            }
        }


        void SkillEquipItemIcon_ClickRootHandler(int index, SkillEquipModel itemModel)
        {

            // A filled slot opens or reuses the info dialog with the hero-screen callbacks. An
            // empty slot closes any dialog and opens the bag view aimed at that slot number.
            if (itemModel != null)
            {
                SkillEquipItemInfoDialogParam param = new SkillEquipItemInfoDialogParam(itemModel, SkillEquipInfoDialogPos.rectTransform(), true, ItemInfoDialog_UpGradeAction_InRoot, null,
                    ItemInfoDialog_UnUseEquipAction_InRoot, InfoDialogClose_Action, _heroModel);

                if (_inforDialog)
                {
                    _inforDialog.InitView(param);
                }
                else
                {
                    _inforDialog = SkillEquipItemInfoDialog.Craete(SkillEquipInfoDialogParent, param);
                }


                ShowInfoDailogHandle();

            }
            else
            {
                DestroyInfoDialog();
                Singleton<GeneralView>.Instance
                            .OpenNodeView(NodeViewEnum.SkillEquipBag,new SkillEquipBagViewOpenParam(index,false,_heroModel.Id,null));

            }


        }

        void InfoDialogClose_Action()
        {
            // Only the sorting override is reset here; the dialog object itself is left alone.
            _EquipsNodeCanvas.overrideSorting = false; //  这里需要还原sortOrder

        }

        void ItemInfoDialog_UnUseEquipAction_InRoot(SkillEquipModel itemModel)
        {
            DestroyInfoDialog();
            UpdateUI();
        }

        void ItemInfoDialog_UpGradeAction_InRoot(SkillEquipModel itemModel)
        {
            DestroyInfoDialog();
            // SlotsIndex + 1 follows the i + 1 numbering of UpdateTopUI: an item in slot index 0
            // opens the bag on slot number 1, the same number its icon reports.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SkillEquipBag, new SkillEquipBagViewOpenParam(itemModel.SlotsIndex + 1, true, _heroModel.Id, itemModel));
        }

        void SkillEquipItemIcon_ClickBagRootHandler(int index, SkillEquipModel itemModel)
        {
            // In bag mode an empty slot only switches the bag's shown type to that slot number; no
            // new node view is opened.
            if (itemModel == null)
            {
                SkillEquipBagViewInstance.ChangeShowType(index);
            }
            else
            {
                SkillEquipItemInfoDialogParam param = new SkillEquipItemInfoDialogParam(itemModel, SkillEquipInfoDialogPos.rectTransform(), true, ItemInfoDialog_UpGradeAction_InBag, null,
                    ItemInfoDialog_UnUseEquipAction_InBag, InfoDialogClose_Action, _heroModel);

                if (_inforDialog)
                {
                    _inforDialog.InitView(param);
                }
                else
                {
                    _inforDialog = SkillEquipItemInfoDialog.Craete(SkillEquipInfoDialogParent, param);
                }

                ShowInfoDailogHandle();
            }

        }

        void ItemInfoDialog_UnUseEquipAction_InBag(Item.ItemModel itemModel)
        {
            DestroyInfoDialog();
            SkillEquipBagViewInstance.UpdateView(false);
        }


        void ShowInfoDailogHandle()
        {
            // The equips canvas is drawn on the GlobalErrorName sorting layer at order 101 while a
            // dialog is open. InfoDialogClose_Action and DestroyInfoDialog turn the override off
            // again.
            _EquipsNodeCanvas.overrideSorting = true;
            _EquipsNodeCanvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.GlobalErrorName;
            _EquipsNodeCanvas.sortingOrder = 101;
        }

        void DestroyInfoDialog()
        {
            // Unity's truth test treats an already destroyed dialog as missing, so calling this
            // twice is harmless. The sorting override is cleared in either case.
            if (_inforDialog)
            {
                Destroy(_inforDialog.gameObject);
                _inforDialog = null;
            }
            _EquipsNodeCanvas.overrideSorting = false;

        }

        SkillEquipItemInfoDialog _inforDialog;

        void ItemInfoDialog_UpGradeAction_InBag(Item.ItemModel itemModel)
        {
            DestroyInfoDialog();

            SkillEquipBagViewInstance.SwitchToStrengthUI(itemModel); // 升级逻辑

        }

        void UpdateTopUI()
        {

            // Each icon reads slotsManager.Slots[i], so Slots must hold at least as many entries
            // as there are icon views. An empty slot is passed through to the icon unchanged.
            for (int i = 0; i < PositionItemIconViews.Length; i++)
            {
                PositionItemIconViews[i].InitItem(i + 1, slotsManager.Slots[i], SkillEquipItemIcon_Click);
            }
        }

        void UpdateBottomUI()
        {

            bool isShowAttribute = (currentShowType == 0);
            AttributeItemsNode.SetActive(isShowAttribute);
            SleevedItemsNode.SetActive(!isShowAttribute);
            if (isShowAttribute)
            {
                var allAttributeDic = slotsManager.TotalAttributeAdditional.GetSkillEquipAttributeInCeates();

                // Attribute entries fill AttributeItemViews in the dictionary's enumeration order,
                // so there must be no more attributes than views. Views past the last attribute
                // are left as they were.
                var indexAttribute = 0;
                foreach (var item in allAttributeDic)
                {
                    // The attribute key, cast to int, indexes the template list. Keys above 3 pass
                    // true as the third argument; for example, key 4 gives true and key 3 gives
                    // false.
                    var template = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)item.Key];
                    AttributeItemViews[indexAttribute].InitView(template.Name, item.Value, (int)item.Key > 3);
                    indexAttribute++;

                }
            }
            else
            {
                var suits = slotsManager.Suits;
                // The empty tip shows only when the hero has no suits. Suits beyond the number of
                // views are not shown, and unused views are hidden.
                suitNullTipsObj.SetActive(suits.Count <= 0);
                for (int i = 0; i < SleevedItemViews.Length; i++)
                {
                    var sleevedItemView = SleevedItemViews[i];
                    if (i < suits.Count)
                    {
                        sleevedItemView.gameObject.SetActive(true);
                        sleevedItemView.InitView(suits[i], _heroModel, ShowSleevedInfoDialog);
                    }
                    else
                    {
                        sleevedItemView.gameObject.SetActive(false);
                    }
                }
            }

        }


        private void ShowSleevedInfoDialog(ItemModel itemModel)
        {
            // Looks for the first active Canvas under the root of this transform, the root
            // included. If none is found, no dialog opens.
            var canvas = transform.root.GetComponentInChildren<Canvas>();

            if (canvas)
            {
                Transform _canvasTransForm = canvas.transform;
                // This local reads the same slots manager that InitView stored in the field.
                var slotsManager = _heroModel.HeroData.SkillEquipSlotsManager;
                var suitStatus = slotsManager.CheckSuitStatus(itemModel.Id);

                // The "as" cast gives null for any model that is not a FakeItemModel. The suit
                // entries built in UpdateBottomUI pass FakeItemModel values.
                SkillEquipSleevedInfoDialog.Craete(itemModel as DalneLio.Px.FakeItemModel, _canvasTransForm
                    , SleevedInfoDialogPos.GetComponent<RectTransform>(), null, suitStatus);
            }
        }

        /// <summary>
        /// Only the bottom part is redrawn; the slot icons on top keep their state.
        /// </summary>
        public void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            currentShowType = showType;
            _setLabelView(currentShowType);
            UpdateBottomUI();

        }

        /// <summary>
        /// Each tab index has an open and a closed label button. For example, with openType 1,
        /// OpenLabelBts[1] and every CloseLabelBts entry except index 1 are active.
        /// </summary>
        void _setLabelView(int openType)
        {
            for (int i = 0; i < OpenLabelBts.Length; i++)
            {
                OpenLabelBts[i].gameObject.SetActive(i == openType);
            }

            for (int i = 0; i < CloseLabelBts.Length; i++)
            {
                CloseLabelBts[i].gameObject.SetActive(!(i == openType));
            }
        }

        void ChangeButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            DestroyInfoDialog();
            // Slot number 0 is passed when opening the bag from the change button, unlike the
            // 1-based numbers that slot icon clicks pass.
            Singleton<GeneralView>.Instance
                         .OpenNodeView(NodeViewEnum.SkillEquipBag, new SkillEquipBagViewOpenParam(0, false, _heroModel.Id, null));
        }
    }
}
