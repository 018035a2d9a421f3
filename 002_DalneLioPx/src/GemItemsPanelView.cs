/*
 * Lists the player's gems as icon cells, filtered by the selected jewel types, and turns scrolling
 * on only when the shown cells exceed what fits in the viewport. Awake selects all six types and
 * measures how many cells fit. InitView fetches the model, draws the list and cancels any open
 * filter dialog. The filter dialog is created on first use. Saving in it stores the chosen types
 * and redraws. RefreshDataList separately groups the gems into rows of four.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GemItemsPanelView : MonoBehaviour
    {
        [Header("金币购买宝石相关")]
        [SerializeField]
        private Button _chooseTypeBtn;


        [SerializeField]
        private LoopVerticalScrollRect _LoppScrollRect;
        [SerializeField]
        private ScrollRect _scrollRect;
        [SerializeField]
        private GameObject _gemItemsParent;
        [SerializeField]
        private GameObject _gemItemPre;
        [SerializeField]
        private GameObject _itemIconPre;
        [SerializeField]
        public GameObject _oriJewelFiltGo;
        [SerializeField]
        public GameObject _scrollContentObj;
        [SerializeField]
        public GameObject _scrollViewObj;

        private GemManagerModel _gemModel;
        private List<GemItemsLoopItemIconView> _gemItemViewList = new List<GemItemsLoopItemIconView>();

        private JewelFiltDialog _jewelFiltDialog;
        private bool openFilt;
        /// <summary>
        /// Starts with all six types through SetFiltAll, then is replaced by the list the dialog
        /// returns on save.
        /// </summary>
        private List<JewelType> _selectedTypes = new List<JewelType>();

        public static MessageEvent<GemItemModel> _changeItemEvent = new MessageEvent<GemItemModel>();

        /// <summary>
        /// Static, so it is shared by every instance. RefreshDataList clears and rebuilds it.
        /// </summary>
        private static List<List<GemItemModel>> _tabDatas = new List<List<GemItemModel>>();

        /// <summary>
        /// Number of cells that fit without scrolling, computed once in Awake.
        /// </summary>
        private int _ShowNumDontRect;
        private float _viewWidth;
        private float _viewHeight;

        void Awake()
        {
            openFilt = false;
            _chooseTypeBtn.onClick.AddListener(ChooseShowGemsType);
            SetFiltAll();
            GetStaticTransform();
        }

        /// <summary>
        /// Counts whole cells per axis using cell size plus spacing. Example: a 600x400 viewport
        /// with 100-pixel cells and 20-pixel spacing gives floor(600/120)=5 by floor(400/120)=3, so
        /// 15 cells.
        /// </summary>
        void GetStaticTransform()
        {
            _viewWidth = _scrollViewObj.GetComponent<RectTransform>().sizeDelta.x;
            _viewHeight = _scrollViewObj.GetComponent<RectTransform>().sizeDelta.y;
            var _GridLayoutGroup = _scrollContentObj.GetComponent<GridLayoutGroup>();
            float _itemWidth = _GridLayoutGroup.cellSize.x + _GridLayoutGroup.spacing.x;
            float _itemHeight = _GridLayoutGroup.cellSize.y + _GridLayoutGroup.spacing.y;
            int horiMaxNum = Mathf.FloorToInt(_viewWidth / _itemWidth);
            int verMaxNum = Mathf.FloorToInt(_viewHeight / _itemHeight);
            _ShowNumDontRect = horiMaxNum * verMaxNum;
            Debug.Log("_shownumdontrect==" + _ShowNumDontRect);
        }

        void ChooseShowGemsType()
        {
            openFilt = true;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (_jewelFiltDialog == null)
            {
                var obj = Instantiate(_oriJewelFiltGo);
                // Parents the dialog three levels up, so this panel must sit at least that deep in
                // the hierarchy.
                obj.transform.SetParent(transform.parent.parent.parent, false);
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                _jewelFiltDialog = obj.GetComponent<JewelFiltDialog>();
            }
            // Passes the current selection to the dialog. Saving calls OnClickFiltSaveBtn.
            _jewelFiltDialog.Init(_selectedTypes, null, OnClickFiltSaveBtn);
            _jewelFiltDialog.transform.SetAsLastSibling();
        }

        public void RefreshDataList(List<JewelType> showTypes)
        {
            List<GemItemModel> gemItems = _gemModel.Gems;
            _tabDatas.Clear();

            if (gemItems.Count > 0)
            {
                // Builds ceil(count/4) rows; for example, 10 gems give rows of 4, 4 and 2, with
                // the break ending the last partial row.
                for (int i = 0; i < Math.Ceiling(((float)gemItems.Count) / 4); i++)
                {
                    _tabDatas.Add(new List<GemItemModel>());
                    for (int j = 0; j < 4; j++)
                    {
                        int index = i * 4 + j;
                        if (index < gemItems.Count)
                        {
                            _tabDatas[i].Add(gemItems[index]);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
        }

        public void InitView()
        {
            _gemModel = SingletonBase<GemManagerModel>.Instance;
            UpdateView();
            SetFiltStatus();
        }

        public void UpdateView()
        {
            InitGemsItems(_gemModel.GetGemsByGemType(_selectedTypes));
        }

        private void InitGemsItems(List<GemItemModel> gems)
        {
            // Cell views are rebuilt only when their count differs from the full Gems count, not
            // the filtered count. The filtered list must therefore not be longer than Gems, or the
            // indexing below goes out of range.
            if (_gemItemViewList.Count != _gemModel.Gems.Count)
            {
                //初始化
                foreach (var gemItemView in _gemItemViewList)
                {
                    Destroy(gemItemView.gameObject);
                }
                _gemItemViewList.Clear();

                foreach (var item in _gemModel.Gems)
                {
                    GameObject obj = Instantiate(_gemItemPre);
                    obj.transform.SetParent(_gemItemsParent.transform, false);
                    _gemItemViewList.Add(obj.GetComponent<GemItemsLoopItemIconView>());
                }
            }
            // All cells are hidden first, then the first gems.Count are shown in filter order, so
            // hidden cells always sit at the end.
            for (int i = 0; i < _gemModel.Gems.Count; i++)
            {
                _gemItemViewList[i].gameObject.SetActive(false);
            }
            //初始化显示数量
            for (int i = 0; i < gems.Count; i++)
            {
                _gemItemViewList[i].gameObject.SetActive(true);
                _gemItemViewList[i].InitView(gems[i]);
            }
            // With more cells than fit, the content size fitter and the scroll rect are enabled.
            // Otherwise the content is fixed to the viewport size and moved to minus half the
            // viewport height.
            if (gems.Count > _ShowNumDontRect)
            {
                _scrollContentObj.GetComponent<ContentSizeFitter>().enabled = true;
                _scrollRect.enabled = true;
            }
            else
            {
                _scrollContentObj.GetComponent<ContentSizeFitter>().enabled = false;
                _scrollRect.enabled = false;
                _scrollContentObj.GetComponent<RectTransform>().SetPositionY((-_viewHeight / 2));
                _scrollContentObj.GetComponent<RectTransform>().sizeDelta = new Vector2(_viewWidth, _viewHeight);
            }
            // Rebuilds the layout immediately so that the scroll reset to (0, 1), the top, applies
            // to the new content size.
            LayoutRebuilder.ForceRebuildLayoutImmediate(_scrollContentObj.GetComponent<RectTransform>());
            _scrollRect.normalizedPosition = new Vector2(0, 1);
        }

        public void OnClickFiltSaveBtn(List<JewelType> selectTypes)
        {
            // Clearing openFilt here stops SetFiltStatus from cancelling a dialog whose selection
            // was already saved.
            openFilt = false;
            _selectedTypes = selectTypes;
            UpdateView();
        }

        /// <summary>
        /// Cancels the dialog only if it was opened and never saved, which drops an unsaved filter
        /// when InitView runs.
        /// </summary>
        public void SetFiltStatus()
        {
            if (openFilt)
            {
                if (_jewelFiltDialog != null)
                {
                    _jewelFiltDialog.OnClickCancelBtn();
                }
            }
        }

        public void SetFiltAll()
        {
            _selectedTypes = new List<JewelType> { JewelType.Atk, JewelType.Def, JewelType.Hp, JewelType.CriRate, JewelType.HurtReduce, JewelType.CriRateReduce };
        }
    }
}
