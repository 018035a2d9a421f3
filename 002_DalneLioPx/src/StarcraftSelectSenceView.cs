/*
 * Builds the scene-selection screen: one cloned item per entry in the model's `SceneShowDatas`,
 * one head item per team slot and the team's combat rating. After the items exist, it measures the
 * viewport and template widths to find how many items fit, and enables each scroll view only when
 * there are more items than that. The "next" button scrolls the hero strip:
 * `RefreshHeroTabPosByIndex` sets a target, and `Update` moves the content toward it until it
 * arrives. Quick-set waits for the model's reply before refreshing. Manual adjustment opens the
 * StarcraftHero view, and `OnResume` rebuilds the items and rating from the model.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using System;
using DalneLio.Px.Guild;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftSelectSenceView ")]
    public class StarcraftSelectSenceView : NodeView
    {
        [SerializeField] private CanvasGroup backGround;
        [SerializeField] private Transform foreGround;
        [SerializeField] private Button _closeBtn;
        [SerializeField] private Button _helpBtn;
        [Header("场景选择相关")]
        [SerializeField] private GameObject _oriStarcraftSenceItemGo;
        [SerializeField] private Transform _centerStarcraftSelfContent;
        [SerializeField] private ScrollRect _senceScrollRect;
        [Header("Bottom面板相关")]
        [SerializeField] private GameObject _oriStarcraftHeroItemGo;
        [SerializeField] private Transform _bottomBattleContent;
        [SerializeField] private Button _nextBtn;
        [SerializeField] private Button _oneKeyToBattleBtn;
        [SerializeField] private Button _handRegulationBtn;
        [SerializeField] private Text _battleNumText;
        [SerializeField] private ScrollRect _heroScrollRect;
        

        private List<StarcraftSenceItemView> _starcraftSenceItemViewList = new List<StarcraftSenceItemView>();
        private List<StarcraftTeamRoleHeadItemView> _starcraftRoleItemViewList = new List<StarcraftTeamRoleHeadItemView>();
        private MessageEvent<int> OnClick_roleItemEvent = new MessageEvent<int>();
        private StarCraftModel _starcraftModel;
        private List<int> heroList = new List<int>();
        private int _curShowTeamIndex;
        /// <summary>
        /// Strip position captured in Start, used as the origin for every scroll calculation.
        /// </summary>
        private Vector3 _heroTabFirstPos;
        /// <summary>
        /// Target the strip moves toward while isStart is true.
        /// </summary>
        private Vector3 _heroTabFinPos;
        private Vector3 _heroTabNowPos;
        private float _heroSViewWidth;
        private float _senceSViewWidth;
        private float _heroItemWidth;
        private float _senceItemWidth;
        private float contentWidth;
        private int _heroViewShowNum;
        private int _senceViewShowNum;
        /// <summary>
        /// While true, Update moves the strip toward _heroTabFinPos and keeps the scroll view
        /// disabled.
        /// </summary>
        private bool isStart;

        private static StarcraftSelectSenceView _instance;

        public static StarcraftSelectSenceView Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }
                _instance = FindObjectOfType(typeof(StarcraftSelectSenceView)) as StarcraftSelectSenceView;
                if (_instance == null)
                {
                    Debug.LogError("An _instance of  StarcraftSelectSenceView  is needed in the scene, but there is none.");
                }
                return _instance;
            }
        }

        private void Start()
        {
            _instance = this;
            _curShowTeamIndex = 0;
            // Taken before any scrolling so that the offsets are measured from the unscrolled
            // position.
            _heroTabFirstPos = _bottomBattleContent.localPosition;
            _closeBtn.onClick.AddListener(OnClickCloseBtn);
            _helpBtn.onClick.AddListener(OnClickHelpBtn);
            _nextBtn.onClick.AddListener(OnClickNextBtn);
            _oneKeyToBattleBtn.onClick.AddListener(OnClickOneKeyToBattleBtn);
            _handRegulationBtn.onClick.AddListener(OnClickHandRegulationBtn);
        }


        private void OnDestroy()
        {
            _instance = null;
            _closeBtn.onClick.RemoveListener(OnClickCloseBtn);
            _helpBtn.onClick.RemoveListener(OnClickHelpBtn);
            _nextBtn.onClick.RemoveListener(OnClickNextBtn);
            _oneKeyToBattleBtn.onClick.RemoveListener(OnClickOneKeyToBattleBtn);
            _handRegulationBtn.onClick.RemoveListener(OnClickHandRegulationBtn);
        }



        private void Init()
        {
            _starcraftModel = SingletonBase<StarCraftModel>.Instance;
            InitStarcraftSenceItems();
            InitStarcraftBattleNumText();
            InitStarcraftTeamRoleView();
            // Runs last so the fit counts and scroll state are computed after the items exist.
            GetInitStaticNum();
        }
        /// <summary>
        /// 初始化静态数值
        /// </summary>
        private void GetInitStaticNum()
        {
            _senceSViewWidth = _centerStarcraftSelfContent.parent.GetComponent<RectTransform>().sizeDelta.x;
            _senceItemWidth = _oriStarcraftSenceItemGo.GetComponent<ILayoutElement>().preferredWidth;
            _heroSViewWidth = _bottomBattleContent.parent.GetComponent<RectTransform>().sizeDelta.x;
            _heroItemWidth = _oriStarcraftHeroItemGo.GetComponent<ILayoutElement>().preferredWidth;
            // Whole items that fit: a 620-unit viewport with 150-unit items gives 4.
            _senceViewShowNum = Mathf.FloorToInt(_senceSViewWidth / _senceItemWidth);
            _heroViewShowNum = Mathf.FloorToInt(_heroSViewWidth / _heroItemWidth);
            SetScrollEnable();
        }
        /// <summary>
        /// 是否可以滑动
        /// </summary>
        private void SetScrollEnable()
        {
            // Scrolling is enabled only when the items do not all fit: 5 slots with 4 fitting
            // turns it on.
            _senceScrollRect.enabled = _starcraftModel.SceneShowDatas.Count > _senceViewShowNum;
            _heroScrollRect.enabled = _starcraftModel.TeamSlots.Count > _heroViewShowNum;
        }
        private void InitStarcraftSenceItems()
        {
            // When the count differs, every item is destroyed and recreated; otherwise the
            // existing items are reused and given fresh data.
            if (_starcraftSenceItemViewList.Count != _starcraftModel.SceneShowDatas.Count)
            {
                foreach(var var in _starcraftSenceItemViewList)
                {
                    Destroy(var.gameObject);
                }
                _starcraftSenceItemViewList.Clear();
                foreach (var var in _starcraftModel.SceneShowDatas)
                {
                    GameObject itemGo = GameObject.Instantiate<GameObject>(_oriStarcraftSenceItemGo);
                    itemGo.transform.SetParent(_centerStarcraftSelfContent, false);
                    _starcraftSenceItemViewList.Add(itemGo.GetComponent<StarcraftSenceItemView>());
                }
            }
            for (int i = 0; i < _starcraftModel.SceneShowDatas.Count; i++)
            {
                _starcraftSenceItemViewList[i].Init(_starcraftModel.SceneShowDatas[i], i, this);
            }
        }
        private void InitStarcraftBattleNumText()
        {
            _battleNumText.text = SingletonBase<StarCraftModel>.Instance.CurrentTeamCombatRating.ToString();
        }
        private void InitStarcraftTeamRoleView()
        {
            // Listeners are removed here and re-added at the end, so repeated refreshes leave
            // exactly one listener.
            OnClick_roleItemEvent.RemoveAllListeners();
            _heroScrollRect.GetComponent<ScrollRectItemVisableChecker>().enabled = false;
            if (_starcraftRoleItemViewList.Count != _starcraftModel.TeamSlots.Count)
            {
                
                foreach (var var in _starcraftRoleItemViewList)
                {
                    Destroy(var.gameObject);
                }
                _starcraftRoleItemViewList.Clear();
                heroList.Clear();
                foreach (var var in _starcraftModel.TeamSlots)
                {
                    GameObject itemGo = GameObject.Instantiate<GameObject>(_oriStarcraftHeroItemGo);
                    itemGo.transform.SetParent(_bottomBattleContent, false);
                    // Each head is named after its slot's Index.
                    itemGo.name = "S_" + var.Index;
                    _starcraftRoleItemViewList.Add(itemGo.GetComponent<StarcraftTeamRoleHeadItemView>());
                    // heroList is filled only when the heads are recreated.
                    if (var.Hero != null)
                    {
                        heroList.Add(var.Hero.Id);
                    }
                }
            }
            for (int i = 0; i < _starcraftModel.TeamSlots.Count; i++)
            {
                _starcraftRoleItemViewList[i].Init(_starcraftModel.TeamSlots[i], i, OnClick_roleItemEvent, NodeViewEnum.StarcraftSence);
            }
            OnClick_roleItemEvent.AddListener(OnClickRoleItemUI);
        }
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            Init();
            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, Vector3.zero, delegate ()
            {
                callback.Invoke();
                _closeBtn.interactable = true;
            });
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);

        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, delegate ()
            {
                _closeBtn.interactable = false;
                callback.Invoke();
            });
        }

        /// <summary>
        /// Rechecks scrolling because the item counts may have changed, but keeps the widths
        /// measured in Init.
        /// </summary>
        public override void OnResume(UnityAction callback)
        {
            InitStarcraftSenceItems();
            InitStarcraftBattleNumText();
            InitStarcraftTeamRoleView();
            SetScrollEnable();
            callback.Invoke();
        }
        //buttonEvent
        //关闭
        /// <summary>
        /// 关闭
        /// </summary>
        public void OnClickCloseBtn()
        {
            _closeBtn.interactable = false; Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
        /// <summary>
        /// 帮助
        /// </summary>
        public void OnClickHelpBtn()
        {
            CommonHelpDialog.CreateHasCanvas(transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.StarCtaft), 100);
        }
        //下个队伍
        public void OnClickNextBtn()
        {
            // Always asks for a one-item step.
            _curShowTeamIndex = 1;
            RefreshHeroTabPosByIndex(_curShowTeamIndex);
        }
        /// <summary>
        /// 将英雄区滑动到对应的index下
        /// </summary>
        /// <param name="index"></param>
        private void RefreshHeroTabPosByIndex(int index)
        {
            // This local hides the field of the same name and is copied into the field only when
            // an animation starts.
            Vector3 _heroTabNowPos = _bottomBattleContent.localPosition;
            // 一个界面多少个, 
            Single heroViewRowNum = _heroSViewWidth / _heroItemWidth;
            float posNow = _heroScrollRect.horizontalNormalizedPosition;
            // No move when nothing fits or when every item already fits.
            if (_heroViewShowNum <= 0)
            {
                return;
            }
            if (_heroViewShowNum >= _starcraftRoleItemViewList.Count)
            {
                return;
            }
            //计算当前组之前位置
            int nowGroupIndex = Mathf.FloorToInt(Mathf.Abs(_heroTabNowPos.x - _heroTabFirstPos.x) / _heroItemWidth);
            //下一个位置
            int nextIndex = nowGroupIndex + _heroViewShowNum;
            // 判断SViewIndex + SViewSHowNum 有没有超过 总个数
            if (nextIndex + index < _starcraftRoleItemViewList.Count)
            {
                Vector3 finPos = new Vector3(_heroTabFirstPos.x - _heroItemWidth * (nowGroupIndex + index), _heroTabFirstPos.y, _heroTabFirstPos.z);
                isStart = true;
                _heroTabFinPos = finPos;
                this._heroTabNowPos = _heroTabNowPos;
            }
            else//超过了 就直接索引到最后一个
            {
                // Near the end the strip jumps to show the last items with no animation.
                isStart = false;
                _heroScrollRect.enabled = true;
                // The strip jumps so that the last _heroViewShowNum items fill the view: with 10
                // items and 4 shown, that is the origin minus 6 item widths.
                _bottomBattleContent.localPosition = new Vector3(_heroTabFirstPos.x - _heroItemWidth * (_starcraftRoleItemViewList.Count - _heroViewShowNum), _heroTabFirstPos.y, _heroTabFirstPos.z);
            }
        }
        private void Update()
        {
            if (isStart)
            {
                // MoveTowards lands exactly on the target, so this equality ends the move.
                if (Mathf.Abs(_bottomBattleContent.localPosition.x) == Mathf.Abs(_heroTabFinPos.x))
                {
                    isStart = false;
                    _heroScrollRect.enabled = true;
                }
                else
                {
                    // Moves 300 units per second; the scroll view stays off so dragging cannot
                    // fight the move.
                    _bottomBattleContent.localPosition = Vector3.MoveTowards(_bottomBattleContent.localPosition, _heroTabFinPos, Time.deltaTime * 300f);
                    _heroScrollRect.enabled = false;
                }
            }
        }
        //一键上阵
        public void OnClickOneKeyToBattleBtn()
        {
            // Unlike the hero view's local quick-set, this goes through the model with a reply,
            // and the screen refreshes only on success.
            SingletonBase<StarCraftModel>.Instance.QuickSetTeam(delegate (ResponseInfo ri)
            {
                if (ri.IsSuccess)
                {
                    InitStarcraftTeamRoleView();
                    InitStarcraftBattleNumText();
                }
                else
                {
                    TipsUtility.WarningTips(ri.Msg, null);
                }

            });


        }
        //手动调节（弹出选择英雄）
        public void OnClickHandRegulationBtn()
        {
            // Opens the StarcraftHero node view with no parameters for manual arrangement.
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.StarcraftHero);
        }
        /// <summary>
        /// 点击角色描述
        /// </summary>
        /// <param name="roleID"></param>
        public void OnClickRoleItemUI(int roleID)
        {
        }
    }
}
