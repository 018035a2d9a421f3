/*
 * Lets the player pick skill equips and sell them for experience, in a dialog built from a prefab
 * by Create. The equips are split into rows of seven in a static list, which the loop scroll's row
 * views read back by index. Selection lives on each entry's view model. Clicks on icons, the quick
 * selection dialog and a sell all change or read that shared selection. Each change then calls
 * UpdateButtonSate, which recomputes the experience total and turns the sell button on or off. A
 * successful sale rebuilds the rows and clears all selections.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Events;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine.EventSystems;


namespace DalneLio.Px
{
    using UnityEngine.Serialization;

    [RequireComponent(typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster))]
    public class SkillEquipResSoldoutDialog : MonoBehaviour
    {

        public RectTransform itemInfoDialogPos;
        public Button _CloseBtn;
        public Button _SoldoutBtn;
        public Button _QuickSelectionBtn;
        public Transform ItemParent;
        public GameObject ItemPrefab;
        public GameObject NullNode;
        public GameObject NormalNode;
        public Text TipsText;
        public GameObject _waitTipObj;
        public LoopVerticalScrollRect _LoppScrollRect;
        public Canvas _Canvas;

        private UnityAction _closeCallBack;
        /// <summary>
        /// Set in Awake to the most recently woken dialog. The item icon views call back through
        /// it.
        /// </summary>
        public static SkillEquipResSoldoutDialog Instance;
        void Awake()
        {
            Instance = this;
            // The dialog canvas renders through the main camera. Its tip text and wait marker are
            // put on the main UI sorting layer.
            _Canvas.worldCamera = Camera.main;
            TipsText.GetComponent<Canvas>().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            _waitTipObj.GetComponent<Canvas>().sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
        }
        // Use this for initialization
        void Start()
        {
            _CloseBtn.onClick.AddListener(CloseBtn_Click);
            _SoldoutBtn.onClick.AddListener(SoldoutBtn_Click);
            _QuickSelectionBtn.onClick.AddListener(QuickSelectionBtn_Click);

            // The empty-state picture is set later, in the callback, once the named sprite is read
            // from the already loaded character bundle.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], "feature_9999", (s) =>
            {
                NullNode.GetComponent<Image>().sprite = s;
            }); ;
        }


        void QuickSelectionBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            var quickDialogGo = Resources.Load<GameObject>("SkillEquip/SkillEquipResSoldoutQuickSelectionDialog");
            // The quick selection dialog is made a child of this dialog. Its star list comes back
            // through FilterQuickSelectionAction.
            var trans = DataConvertUtility.AddChild(transform, quickDialogGo);
            var comp = trans.GetComponent<SkillEquipResSoldoutQuickSelectionDialog>();
            comp.Init(null, FilterQuickSelectionAction);
        }
        public void LongPressItemIcon_Action(ItemModel itemModel)
        {
            SkillEquipItemInfoDialog.Craete(transform, new SkillEquipItemInfoDialogParam(itemModel as SkillEquipModel, GetComponent<RectTransform>(), true));
        }
        /// <summary>
        /// Static and shared by every dialog instance. Each inner list is one scroll row of at most
        /// seven entries.
        /// </summary>
        private static List<List<SkillEquipViewModel>> _skillEquipViewModels = new List<List<SkillEquipViewModel>>();
        private void ReIntiSkillEquipViewModels()
        {
            var allSkills = SingletonBase<SkillEquipManagerModel>.Instance.GetSkillEquipModels();

            _skillEquipViewModels.Clear();

            if (allSkills.Count > 0)
            {
                // The row count is the item count divided by 7, rounded up. For example, 15 equips
                // give ceil(15 / 7) = 3 rows of 7, 7 and 1 entries; the break only ends the last,
                // partly filled row. With no equips the list stays empty.
                for (int j = 0; j < Math.Ceiling((float)allSkills.Count / 7); j++)
                {
                    _skillEquipViewModels.Add(new List<SkillEquipViewModel>());
                    for (int i = 0; i < 7; i++)
                    {
                        var index = j * 7 + i;
                        if (index < allSkills.Count)
                        {
                            // Every entry starts unselected after a rebuild.
                            _skillEquipViewModels[j].Add(new SkillEquipViewModel { _SkillEquipModel = allSkills[index], _isSelect = false });
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        private void FilterQuickSelectionAction(List<int> starList)
        {

            // The rows are not rebuilt here. Entries whose star value is in starList become
            // selected, and all others are deselected; for example, stars {1, 2} select only one-
            // and two-star equips.
            if (_skillEquipViewModels.Count == 0)
            {
                NullNode.SetActive(true);
                NormalNode.SetActive(false);
                //没有技能装备
            }
            else
            {
                NullNode.SetActive(false);
                NormalNode.SetActive(true);


                for (int i = 0; i < _skillEquipViewModels.Count; i++)
                {
                    for (int j = 0; j < _skillEquipViewModels[i].Count; j++)
                    {
                        var skillEquipViewModel = _skillEquipViewModels[i][j];
                        var needSelect = starList.Contains(skillEquipViewModel._SkillEquipModel.Star);
                        skillEquipViewModel.SetSelectState(needSelect);
                    }
                }
                // Only icon views currently under the scroll content are refreshed. Rows scrolled
                // in later take their state from InitView.
                UpdateLeftPanelofData();
                UpdateButtonSate();
            }

        }


        void SoldoutBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            var itemIDs = new List<SkillEquipModel>();
            for (int i = 0; i < _skillEquipViewModels.Count; i++)
            {
                for (int j = 0; j < _skillEquipViewModels[i].Count; j++)
                {
                    var skillEquipViewModel = _skillEquipViewModels[i][j].GetSelectModel();
                    if (skillEquipViewModel != null)
                    {
                        itemIDs.Add(skillEquipViewModel);
                    }
                }
            }

            // If any selected equip has 5 or 6 stars, a confirmation is shown first. Cancelling it
            // sells nothing, and the selection stays as it was.
            var highStarItemModel = itemIDs.Find((itemModel) => (itemModel.Star == 5 || itemModel.Star == 6));
            if (highStarItemModel != null)
            {

                var confirmWindow = ConfirmWindowView.CreateConfirmWindow(transform);
                confirmWindow.InitWindow(TxtConst.Instance.SkilEquipSoldoutConfirmTips, 0, () => { SoldoutHandler(itemIDs); }, () => { });
            }
            else
            {
                SoldoutHandler(itemIDs);
            }

        }


        internal static void Create(Transform parent, UnityEngine.Events.UnityAction closeCallBack)
        {
            var resSoldoutDialogGo = Resources.Load<GameObject>("SkillEquip/SkillEquipResSoldoutDialog");
            GameObject soldoutDialog = UnityEngine.Object.Instantiate(resSoldoutDialogGo);
            // Passing false keeps the prefab's local layout under the new parent rather than its
            // world position.
            soldoutDialog.transform.SetParent(parent, false);

            var skillEquipResSoldoutDialog = soldoutDialog.GetComponent<SkillEquipResSoldoutDialog>();
            skillEquipResSoldoutDialog.InitView(closeCallBack);
        }

        public void InitView(UnityAction closeCallBack)
        {
            _closeCallBack = closeCallBack;
            InitList();


        }

        private void InitList()
        {
            ReIntiSkillEquipViewModels();
            // With no equips, the empty node replaces the list. The button state is still updated,
            // which shows zero experience.
            if (_skillEquipViewModels.Count == 0)
            {
                NullNode.SetActive(true);
                NormalNode.SetActive(false);
                //没有技能装备
            }
            else
            {
                NullNode.SetActive(false);
                NormalNode.SetActive(true);


                for (int i = 0; i < _skillEquipViewModels.Count; i++)
                {
                    for (int j = 0; j < _skillEquipViewModels[i].Count; j++)
                    {
                        var skillEquipViewModel = _skillEquipViewModels[i][j];
                        // Selections are cleared again after the rebuild, so the list always opens
                        // with nothing selected.
                        skillEquipViewModel.SetSelectState(false);
                    }
                }
                UpdateLeftPanelofPosition();
            }

            UpdateButtonSate();
        }


        public void UpdateLeftPanelofPosition()
        {

            bool isNullState = _skillEquipViewModels.Count == 0;
            NullNode.SetActive(isNullState);
            NormalNode.SetActive(!isNullState);

            if (!isNullState)
            {
                // The scroll is sized in rows, not items, and RefillCells rebuilds the visible row
                // cells from the first row.
                _LoppScrollRect.totalCount = _skillEquipViewModels.Count;
                _LoppScrollRect.RefillCells();
            }


        }

        public static List<SkillEquipViewModel> GetItemDataByIndex(int index)
        {
            // Indexes at or past the end of the rows log an error and return null instead of
            // throwing.
            if (index >= _skillEquipViewModels.Count)
            {
                Debug.LogError("Bug  不应该有这个越界");
                return null;
            }
            return _skillEquipViewModels[index];
        }


        public void UpdateLeftPanelofData()
        {

            var itemIconViews = _LoppScrollRect.content.GetComponentsInChildren<SkillEquipResSoldoutItemIconView>();
            foreach (var icon in itemIconViews)
            {
                icon.UpdateSelectState();
            }
        }
        void SoldoutHandler(List<SkillEquipModel> selectIDs)
        {
            // An empty selection only shows a warning and sends no sell request.
            if (selectIDs.Count == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.SkilEquipSelectEmptyTips);
                return;
            }
            SingletonBase<SkillEquipManagerModel>.Instance.EquipSell(selectIDs, (respons) =>
            {
                if (respons.Status == RequestStatus.SUCCESS)
                {
                    // After a successful sale the rows are rebuilt from the equip manager and
                    // every selection is cleared. On failure the server message is shown and the
                    // selection is kept.
                    InitList();
                    TipsUtility.WarningTips(TxtConst.Instance.SKillEquipSoldoutSuccessTips);
                }
                else
                {
                    TipsUtility.WarningTips(respons.Msg);
                }
            });
        }


        void CloseBtn_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // Destroy takes effect at the end of the frame, so the close callback below still
            // runs.
            Close();
            _closeCallBack.SafeInvoke();
        }

        void Close()
        {
            Destroy(gameObject);
        }


        public void UpdateButtonSate()
        {
            var itemIDs = new List<SkillEquipModel>();
            // The selection is gathered with the same scan as in SoldoutBtn_Click, so the shown
            // total always matches what a sale would send.
            for (int i = 0; i < _skillEquipViewModels.Count; i++)
            {
                for (int j = 0; j < _skillEquipViewModels[i].Count; j++)
                {
                    var skillEquipViewModel = _skillEquipViewModels[i][j].GetSelectModel();
                    if (skillEquipViewModel != null)
                    {
                        itemIDs.Add(skillEquipViewModel);
                    }
                }
            }

            // With nothing selected, the sell button is greyed, stops reacting, and the tip
            // reports 0.
            if (itemIDs == null || itemIDs.Count == 0)
            {
                _SoldoutBtn.gameObject.SetChildUIToGrayColor();
                _SoldoutBtn.enabled = false;
                TipsText.text = string.Format(TxtConst.Instance.SkilEquipSoldoutCanGetTips, 0.ToString().SetWhiteColor()).SetOrangeColor();
            }
            else
            {
                // The experience shown is the sum of CurrentSellExp over the selected equips. For
                // example, two picks worth 30 and 50 show 80.
                int exp = 0;
                for (int i = 0; i < itemIDs.Count; i++)
                {
                    exp += itemIDs[i].CurrentSellExp;
                }

                _SoldoutBtn.gameObject.SetChildUIToNormalColor();
                _SoldoutBtn.enabled = true;
                TipsText.text = string.Format(TxtConst.Instance.SkilEquipSoldoutCanGetTips, exp.ToString().SetWhiteColor()).SetOrangeColor();
            }
        }
    }
}
