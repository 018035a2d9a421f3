/*
 * Root gem window that switches between tabbed sub-panels for buying, fixing and reforming gems.
 * Each sub-panel is built once from a prefab under _rightP and reused, and a shared gem list panel
 * appears on every tab except buy. OnOpen calls Init, which picks the starting tab and runs
 * UpdateView. Tab buttons and the sub-panels also call UpdateView, which hides the built panels,
 * shows and initialises the current one, then the list. Gems reach the fix and reform panels
 * through _currentModel, which the reform panel and ShowCurrenItemIconInfo set, and through the
 * static _changeItemEvent. Sub-panels reach this view through Instance and use SetBtnState and
 * ShowUpFx as shared helpers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class GemSynthesisRootView : NodeView
    {      
        [SerializeField]
        private CanvasGroup backGround;
        [SerializeField]
        private Transform foreGround;
        [SerializeField]
        private Button _closeBtn;
        [SerializeField]
        private Button _helpBtn;

        /// <summary>
        /// Parallel tab button arrays indexed by (int)JewelFuntionType. Open button i is shown only
        /// when tab i is current, and closed button i otherwise.
        /// </summary>
        [SerializeField]
        private Button[] _gemSyssOpenBtn;
        [SerializeField]
        private Button[] _gemSyssCloseBtn;
        /// <summary>
        /// Indexed like the tab buttons. Each prefab's name is also the lookup key for its instance
        /// under _rightP.
        /// </summary>
        [SerializeField]
        private GameObject[] _gemItemsPrefab;
        /// <summary>
        /// Prefab of the gem list panel shared by the non-buy tabs.
        /// </summary>
        [SerializeField]
        private GameObject _gemItemPrefab;
        [SerializeField]
        private Transform _rightP;

        // 当前宝石界面中所有的宝石的 GameObject
        public List<GameObject> GemItemList = new List<GameObject>();
        // 当前界面中已经打开过的子界面
        private List<GameObject> _openPrefabs = new List<GameObject>();

        private System.Collections.IEnumerator coroutine;

        /// <summary>
        /// Current tab. ChangeShowType sets it from a button index, and Init sets it from the open
        /// parameter.
        /// </summary>
        private JewelFuntionType _curShowIndex;
        private GemItemsPanelView _gemItemsView;
        private GemFixPanelView _gemFixView;
        private GemReformPanelView _gemRefromView;
        private GemBuyPanelView _gemBuyView;

        /// <summary>
        /// Gem handed to the reform panel by AddViewItem. Other views write it directly, and it is
        /// cleared on open and when the buy or fix tab is shown.
        /// </summary>
        public GemItemModel _currentModel;

        private GemManagerModel _gemModel;

        private bool _tabListenersAdded;

        /// <summary>
        /// Static, so the listener added in Start stays registered until OnDestroy removes it. Null
        /// models sent through it are ignored.
        /// </summary>
        public static MessageEvent<GemItemModel> _changeItemEvent = new MessageEvent<GemItemModel>();

        // 当前界面中的 宝石数据
        private static List<List<GemItemModel>> _tabDatas = new List<List<GemItemModel>>();

        private static GemSynthesisRootView _instance;
        /// <summary>
        /// Returns the cached instance, or searches the scene with FindObjectOfType when none is
        /// cached. If that also fails, it logs an error and returns null. Start sets the cache and
        /// OnDestroy clears it.
        /// </summary>
        public static GemSynthesisRootView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(GemSynthesisRootView)) as GemSynthesisRootView;

                    if (_instance == null)
                        Debug.LogError("An _instance of " + typeof(GemSynthesisRootView) +
                           " is needed in the scene, but there is none.");
                }

                return _instance;
            }
        }

        private void Start()
        {
            _instance = this;
            _closeBtn.onClick.AddListener(OnClickCloseBtn);
            _helpBtn.onClick.AddListener(OnClickHelpBtn);
            _changeItemEvent.AddListener(ChangeItemEvent);
        }

        private void OnDestroy()
        {
            _instance = null;
            _closeBtn.onClick.RemoveListener(OnClickCloseBtn);
            _helpBtn.onClick.RemoveListener(OnClickHelpBtn);
            _changeItemEvent.RemoveListener(ChangeItemEvent);
        }

        private void Init(GemsViewOpenParam param)
        {
            _gemModel = SingletonBase<GemManagerModel>.Instance;
            // Init runs on every OnOpen; tab listeners are added only on the first one.
            if (!_tabListenersAdded)
            {
                AddOnClickCallBack();
                _tabListenersAdded = true;
            }
            // Each open starts with no gem selected, and an open without a parameter shows the buy
            // tab.
            _currentModel = null;
            if (param != null)
            {
                _curShowIndex = param.SubJewelFuntionType;
            }
            else
            {
                _curShowIndex = JewelFuntionType.BUY_GEM;
            }
            UpdateView();
        }

        /// <summary>
        /// Routes a gem chosen elsewhere to the fix or reform panel depending on the current tab,
        /// and does nothing on the buy tab.
        /// </summary>
        private void ChangeItemEvent(GemItemModel model)
        {
            if (model == null)
                return;
            if (_curShowIndex == JewelFuntionType.FIX_GEM)
            {
                _gemFixView.InitView(model);
            }else if(_curShowIndex == JewelFuntionType.REFORM_GEM)
            {
                _gemRefromView.InitView(model);
            }
        }

        public void ShowCurrenItemIconInfo(GemItemModel itemIcon)
        {
            _currentModel = itemIcon;
        }

        private void AddOnClickCallBack()
        {
            // 添加个 label 按下的回调
            for (var i = 0; i < _gemSyssOpenBtn.Length; i++)
            {
                // Copies the loop index so each lambda keeps its own tab number rather than the
                // shared loop variable.
                var showType = i;
                _gemSyssOpenBtn[i].onClick.AddListener(() =>
                {
                    ChangeShowType(showType);
                });
            }
            // 添加个 label 没有按下的回调
            for (var i = 0; i < _gemSyssCloseBtn.Length; i++)
            {
                var showType = i;
                _gemSyssCloseBtn[i].onClick.AddListener(() =>
                {
                    ChangeShowType(showType);
                });
            }
        }

        /// <summary>
        /// With three tabs and openType at index 1, only open button 1 is visible, and closed
        /// buttons 0 and 2 are visible while closed button 1 is hidden.
        /// </summary>
        private void _setLabelView(JewelFuntionType openType)
        {
            for (var i = 0; i < _gemSyssOpenBtn.Length; i++)
            {
                _gemSyssOpenBtn[i].gameObject.SetActive(i == (int)openType);
            }

            for (var i = 0; i < _gemSyssCloseBtn.Length; i++)
            {
                _gemSyssCloseBtn[i].gameObject.SetActive((!(i == (int)openType)));
            }
        }

        /// <summary>
        /// 切换界面
        /// </summary>
        /// <param name="showType">标签索引</param>
        private void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            // The button index is cast straight to JewelFuntionType, so button order must match
            // the enum values.
            _curShowIndex = (JewelFuntionType)showType;
            UpdateView();
        }

        public void UpdateView()
        {
            _setLabelView(_curShowIndex);
            // 隐藏其他 GameObject
            for (int i = 0; i < _openPrefabs.Count; i++)
            {
                _openPrefabs[i].gameObject.SetActive(false);
            }
            AddViewItem(_curShowIndex);
            AddGemItems();
        }

        private void AddViewItem(JewelFuntionType showType)
        {
            GameObject targetOject = null;
            // A sub-panel is built only when no child of _rightP carries the prefab's name, so
            // later calls find it by name. Its component reference is cached only at build time
            // and is chosen by _curShowIndex, which equals showType since UpdateView passes it.
            if (_rightP.Find(_gemItemsPrefab[(int)showType].name) == null)
            {
                targetOject = Utils.AddChild(_rightP.gameObject, _gemItemsPrefab[(int)showType]);
                targetOject.transform.localPosition = Vector3.zero;
                targetOject.name = _gemItemsPrefab[(int)showType].name;
                _openPrefabs.Add(targetOject);
                if (_curShowIndex == JewelFuntionType.BUY_GEM)
                {
                    _gemBuyView = targetOject.GetComponent<GemBuyPanelView>();
                }
                else if (_curShowIndex == JewelFuntionType.FIX_GEM)
                {
                    _gemFixView = targetOject.GetComponent<GemFixPanelView>();
                }else if(_curShowIndex == JewelFuntionType.REFORM_GEM)
                {
                    _gemRefromView = targetOject.GetComponent<GemReformPanelView>();
                }
            }
            else
            {
                targetOject = _rightP.Find(_gemItemsPrefab[(int)showType].name).gameObject;
            }
            targetOject.SetActive(true);
            // The buy tab initialises the buy panel, resets the list panel's filter if the list
            // exists, and clears _currentModel. The fix tab clears _currentModel and passes null.
            // The reform tab passes _currentModel, so a gem set by ShowCurrenItemIconInfo or by
            // the reform callback reaches the reform panel.
            if (_curShowIndex == JewelFuntionType.BUY_GEM)
            {
                _gemBuyView.InitView();
                if(_gemItemsView != null)
                {
                    _gemItemsView.SetFiltStatus();
                }
                _currentModel = null;
            }
            else if (_curShowIndex == JewelFuntionType.FIX_GEM)
            {
                _currentModel = null;
                _gemFixView.InitView(_currentModel);
            }else if (_curShowIndex == JewelFuntionType.REFORM_GEM)
            {
                _gemRefromView.InitView(_currentModel);
            }
        }

        private void AddGemItems()
        {
            // The list panel is built once, on the first UpdateView.
            if (_gemItemsView == null)
            {
                GameObject targetOject = Utils.AddChild(_rightP.gameObject, _gemItemPrefab);
                targetOject.transform.localPosition = Vector3.zero;
                targetOject.name = _gemItemPrefab.name;
                _gemItemsView = targetOject.GetComponent<GemItemsPanelView>();
            }
            if(_curShowIndex == JewelFuntionType.BUY_GEM)
            {
                _gemItemsView.gameObject.SetActive(false);
            }else
            {
                _gemItemsView.gameObject.SetActive(true);
                _gemItemsView.InitView();
                // Moved to the last sibling so it draws above the tab panel under the same parent.
                _gemItemsView.gameObject.transform.SetAsLastSibling();
            }
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // The parameter must be a GemsViewOpenParam or null, and null opens the buy tab.
            Init((GemsViewOpenParam)param);
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, ()=>
            {
                // The caller's callback and re-enabling the close button both wait for the opening
                // animation to finish.
                callback();
                _closeBtn.interactable = true;
            });
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, () =>
            {
                // On close, the button is disabled before the caller's callback runs, once the
                // closing animation ends.
                _closeBtn.interactable = false;
                callback();
            });
        }

        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            callback();
        }

        public void OnClickCloseBtn()
        {
            // Disabled at once so further clicks during the closing animation do nothing. OnOpen
            // re-enables it after the opening animation.
            _closeBtn.interactable = false;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
            if(_gemItemsView != null)
            {
               // Resets the list panel's filter as the window closes.
               _gemItemsView.SetFiltAll();
            }
        }

        public void OnClickHelpBtn()
        {
            Guild.CommonHelpDialog.CreateHasCanvas(transform, TemplateCenter.Instance.GetHelpInfo(HelpInfoId.Jewel), 100);
        }

        /// <summary>
        /// Sets interactability and switches the child UI between normal and gray colors. The
        /// button or one of its children must have an Outline component, which is toggled to match.
        /// </summary>
        public void SetBtnState(Button btn, bool isEnable)
        {
            btn.interactable = isEnable;
            if (isEnable)
            {
                btn.gameObject.GetComponentInChildren<Outline>().enabled = isEnable;
                btn.gameObject.SetChildUIToNormalColor();
            }
            else
            {
                btn.gameObject.GetComponentInChildren<Outline>().enabled = isEnable;
                btn.gameObject.SetChildUIToGrayColor();
            }
        }

        public void ShowUpFx(GameObject obj)
        {
            GenerialFX(obj.transform, "Equip_up", 0.8f);
        }

        /// <summary>
        /// Loads the effect prefab by name from Resources and places it beside the target, under
        /// the same parent at the target's local position. It is destroyed after time seconds, 0.8
        /// when called from ShowUpFx.
        /// </summary>
        private void GenerialFX(Transform position, string fxName, float time)
        {
            GameObject levelFx = Resources.Load<GameObject>(fxName);
            GameObject effect = (GameObject)Instantiate(levelFx);
            effect.transform.SetParent(position.parent, false);
            effect.transform.localPosition = position.localPosition;
            Destroy(effect, time);
        }
    }

    /// <summary>
    /// Open parameter choosing which tab the gem window shows first.
    /// </summary>
    public class GemsViewOpenParam : INodeViewParam
    {
        public JewelFuntionType SubJewelFuntionType;

        public GemsViewOpenParam(JewelFuntionType jewelFuntionType)
        {
            SubJewelFuntionType = jewelFuntionType;
        }
    }
}
