/*
 * Drives the story chapter screen from one static current chapter index and a normal/hard mode
 * flag, showing the current chapter's act list and its neighbours as prefab instances hung on five
 * named anchor transforms. Arrow clicks and horizontal drags go through FlipChapter, which checks
 * that the target chapter is unlocked, then OnChangeCurrentChapter tweens each view one anchor
 * along while a counter, polled in Update, hands off to OnFinishChangeCB to rotate the view
 * references and refresh the side panel. Init runs on open and on a difficulty switch: it picks
 * the chapter, rebuilds the views and indexes every act into the static ActDic. Act clicks spawn
 * an act view from PoolController, and PlayAct and SweepAct check cost or stars before passing the
 * request to the story model with InAct and EndSweepAct as result handlers.
 */
using DalneLio.Px.Item;
using DG.Tweening;
using I2.Loc;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
namespace DalneLio.Px
{
    /// <summary>
    /// 剧情界面
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ StoryMainView ")]
    public class StoryMainView : NodeView, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        /// <summary>
        /// Number of counter increments that end a flip. OnChangeCurrentChapter adds one for each
        /// of four roles (previous, current, next, incoming), either when that view's move tween
        /// completes or at once when there is no view, so Update sees 4 only after every move has
        /// settled.
        /// </summary>
        private const int m_ChangeItemCount = 4;

        //单例
        private static StoryMainView _instance;

        //小怪本所有icon头像（切图）
        public Sprite StarGold, StarSilvery;
        /// <summary>
        /// Static index from act id to act data, refilled by Init from every normal model and then
        /// every hard model. OpenAct, PlayAct and the sweep methods read it with the indexer, so an
        /// id missing from it throws KeyNotFoundException, and an act id repeated across models
        /// makes Init's Add throw.
        /// </summary>
        public static Dictionary<int, StoryActData> ActDic = new Dictionary<int, StoryActData>();
        /// <summary>
        /// Act ids in the order Init adds them: normal acts first, then hard acts. OpenAct only
        /// uses it to log an id's position.
        /// </summary>
        public static List<int> ActIds = new List<int>();
        /// <summary>
        /// Static mode flag, true for normal and false for hard. Because it is static it outlives
        /// the view, and Init keeps its previous value when opened with no parameter.
        /// </summary>
        public static bool IsNormalShow = true;

        /// <summary>
        /// On first access, finds the scene instance with FindObjectOfType and caches it. OnDestroy
        /// clears the cache so a later access searches again. When no instance exists it logs an
        /// error and returns null.
        /// </summary>
        public static StoryMainView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(StoryMainView)) as StoryMainView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(StoryMainView) + " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        #region 公共属性
        [SerializeField]
        private UnityEngine.Transform _windowsRoot, _front;
        [SerializeField]
        private UnityEngine.UI.Button _btClose;

        //扫荡特效
        [SerializeField]
        private GameObject DungeonActSweepPrefab;

        [SerializeField]
        private Transform _bottomUI;
        [SerializeField]
        private StoryMainUnlockHelpWindow _unlockHelpWindow;
        private DG.Tweening.Tweener _bottomUITweener;
        /// <summary>
        /// Overlay image that FadeInMask fades up to 0.6 alpha and FadeOutMask fades back to 0
        /// before deactivating it.
        /// </summary>
        public Image _mask;
        // 标示正在打开actView
        public bool _openingActView = false;

        /// <summary>
        /// Filled by Reset with three entries per act button in both lists: the item's own
        /// animation, then its chest animation, then its new-marker animation. Reset chains each
        /// entry's Play into _onAnimationPlay.
        /// </summary>
        [HideInInspector]
        public List<EasyAnimationBase> AnimationBases = new List<EasyAnimationBase>();
        /// <summary>
        /// Every act button from both lists, collected by Reset, which also calls Init on each one.
        /// </summary>
        [HideInInspector]
        public List<StoryActButton> StoryActButtons = new List<StoryActButton>();
        /// <summary>
        /// Act id of the last fight started through PlayAct. It is set only after the cost check
        /// passes and before the story selection opens.
        /// </summary>
        public static int CurrentInActId;
        public static int NormalCurrentActId;
        public static int HardCurrentActId;
        /// <summary>
        /// 翻页动画到结束的暂拿时间
        /// </summary>
        private float m_AnimeTime = 0.5f;
        /// <summary>
        /// Played forward in Init with the open callback on completion, and played again in OnClose
        /// with a false first argument and the close callback.
        /// </summary>
        public EasyAnimationBase BackAnimationBase;
        #endregion 公共属性

        #region 内部属性
        public Transform ChapterListRoot;
        /// <summary>
        /// 切换按钮，普通和困难
        /// </summary>
        public Button NormalButton, HardButton;
        /// <summary>
        /// 章节切换
        /// </summary>
        public Button LeftButton, RightButton;
        /// <summary>
        /// 功能解锁提示红点图示
        /// </summary>
        public GameObject FuncNoticeNormal, FuncNoticeHard;
        private Transform _rewardWindow;

        /// <summary>
        /// Multicast delegate that Reset builds from every AnimationBases entry's Play, so one call
        /// drives them all. OnClose invokes it with false. It stays null until Reset has run.
        /// </summary>
        private System.Action<bool> _onAnimationPlay;
        /// <summary>
        /// Callback saved by SweepAct and invoked with true by EndSweepAct when a sweep succeeds.
        /// Each SweepAct call replaces it.
        /// </summary>
        private System.Action<bool> _closeActViewAction;
        /// <summary>
        /// 星级提示界面
        /// </summary>
        public StoryStarInfoView StoryStarInfoView;
        public GameObject NewChapterAni;
        public SkeletonAnimation NewChapterAnimation;
        public Text ChapterTitle;
        public Text NewChapterTitle;
        public Text ChapterNum;
        public Image HardBtLock;
        /// <summary>
        /// 当前章节
        /// </summary>
        private static int _currentChapter = 0;
        /// <summary>
        /// Act view spawned by OpenAct. OnActViewClose despawns it, and EndSweepAct redraws its
        /// reward panel while it still exists.
        /// </summary>
        private StoryActView storyAcView;
        #region 小怪本界面
        //小怪本界面 滑动
        private StoryChapterView _currentChapterView;
        /// <summary>
        /// The first child of each list holds the act buttons that Reset walks.
        /// </summary>
        private Transform _normalActList, _hardActList;
        /// <summary>
        /// Pointer positions read from Input.mousePosition at drag start and drag end. Only the
        /// difference in x is used.
        /// </summary>
        private Vector3 _curMousePosition, _startMousePosition;
        //正在翻页
        private bool _fliping = false;
        /// <summary>
        /// True between OnBeginDrag and OnEndDrag. OpenAct refuses to open an act while it is set.
        /// </summary>
        private bool _draging = false;
        [HideInInspector]
        public GameObject _currentXinshowObj,_currentHandObj;
        #region 故事线切换
        /// <summary>
        /// 模型节点
        /// </summary>
        private GameObject m_CurrentStoryPoint;
        /// <summary>
        /// The five anchors under ForeGround/ListRoot, found by Init. Previous, current and next
        /// hold the visible chapters, while the Right and Lift anchors are where the incoming
        /// chapter is built during a flip.
        /// </summary>
        private GameObject m_PreviousStoryPoint;
        private GameObject m_NextStoryPoint;
        private GameObject m_RightStoryPoint;
        private GameObject m_LiftStoryPoint;

        /// <summary>
        /// 主角列表
        /// </summary>
        private ActListStoryView m_CurActListStoryView;
        /// <summary>
        /// Views of the chapters on either side of the current one. Either is absent at the ends of
        /// the list. The Lift and Right views exist only during a flip and are set back to null in
        /// OnFinishChangeCB.
        /// </summary>
        private ActListStoryView m_PrevActListStoryView;
        private ActListStoryView m_NextActListStoryView;
        private ActListStoryView m_LiftActListStoryView;
        private ActListStoryView m_RightActListStoryView;

        /// <summary>
        /// 当前翻页换完的项目
        /// </summary>
        private int m_CurChangeItemCount;
        /// <summary>
        /// 正在切屏
        /// </summary>
        private bool m_Changeing;
        /// <summary>
        /// 是否是左滑
        /// </summary>
        private bool m_IsLift;
        /// <summary>
        /// 副本跳转列表
        /// </summary>
        private UnityEngine.Object m_ActListStoryViewObj;

        #endregion 故事线切换
        #endregion 小怪本界面

        #endregion 内部属性
        /// <summary>
        /// 摧毁回调
        /// </summary>
        public void OnDestroy()
        {
            // Clears the cached singleton so Instance does not return a destroyed object.
            _instance = null;
        }
        #region 界面打开关系
        /// <summary>
        /// Entry point when the node view opens. param must be a StoryViewOpenParam or null,
        /// because any other INodeViewParam makes the cast throw.
        /// </summary>
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            Init(callback, (StoryViewOpenParam)param);
        }

        /// <summary>
        /// Factory for the open parameter that OnOpen passes on to Init.
        /// </summary>
        public static StoryViewOpenParam CreateParam(int storyId, int? actId)
        {
            return new StoryViewOpenParam(storyId, actId);
        }

        public static StoryViewOpenParam CreateParam(bool isHard)
        {
            return new StoryViewOpenParam(isHard);
        }
        /// <summary>
        /// Re-collects the act buttons and their animations from both lists and rebuilds
        /// _onAnimationPlay. The lists are cleared and the delegate is set to null first, so a
        /// second Reset does not subscribe each Play twice.
        /// </summary>
        public void Reset()
        {
            Transform normalItems = _normalActList.GetChild(0);
            Transform hardItems = _hardActList.GetChild(0);
            AnimationBases.Clear();
            StoryActButtons.Clear();
            for (int i = 0; i < normalItems.childCount; i++)
            {
                AnimationBases.Add(normalItems.GetChild(i).GetComponent<EasyAnimationBase>());
                // Each child must carry a StoryActButton, or reading its chest animation throws.
                var button = normalItems.GetChild(i).GetComponent<StoryActButton>();
                AnimationBases.Add(button.ChestEasyAni);
                AnimationBases.Add(button.NewEasyAni);
                StoryActButtons.Add(button);
                button.Init();
            }
            for (int i = 0; i < hardItems.childCount; i++)
            {
                AnimationBases.Add(hardItems.GetChild(i).GetComponent<EasyAnimationBase>());
                var button = hardItems.GetChild(i).GetComponent<StoryActButton>();
                AnimationBases.Add(button.ChestEasyAni);
                AnimationBases.Add(button.NewEasyAni);
                StoryActButtons.Add(button);
                button.Init();
            }

            //动画播放同步
            _onAnimationPlay = null;
            foreach (var item in AnimationBases)
            {
                _onAnimationPlay += item.Play;
            }
        }

        public void Awake()
        {
            // The object must carry a Canvas, because the camera is assigned straight onto the
            // GetComponent result.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        /// <summary>
        /// Horizontal offset of the current chapter when chapters are laid out 1920 units apart.
        /// For example, chapter 2 gives x = 3840.
        /// </summary>
        private Vector3 GetCurrentChapterPos()
        {
            return new Vector3(1920 * _currentChapter, 0);
        }

        /// <summary>
        /// Negation of the chapter offset, used to shift the list root so that chapter sits at the
        /// origin. For example, chapter 2 gives -3840.
        /// </summary>
        private Vector3 GetCurrentChapterListRootPos()
        {
            return new Vector3(-(1920 * _currentChapter), 0);
        }

        #region 故事线切换
        private StoryModel GetStoryModelById(int id)
        {
            StoryModel storyModel = null;
            // Chooses the model for the active difficulty. Normal mode looks up the id directly
            // and hard mode goes through GetOtherDiffcultyStoryModelByStoryId, so callers pass the
            // plain chapter index in both modes.
            if (IsNormalShow)
            {
                storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(id);
            }
            else
            {
                storyModel = SingletonBase<StoryManagerModel>.Instance.GetOtherDiffcultyStoryModelByStoryId(id);
            }

            return storyModel;
        }

        /// <summary>
        /// 添加当前
        /// </summary>
        private void AddCurrentChapter()
        {
            // Builds the resting layout: the current chapter at the current anchor and centred,
            // with its neighbours at the previous and next anchors when they exist. It must run
            // after Init has found the anchors and loaded m_ActListStoryViewObj, and it ends by
            // refreshing the buttons and side info.
            StoryModel currentStoryModel = GetStoryModelById(_currentChapter);
            GameObject currentCh = Instantiate(m_ActListStoryViewObj) as GameObject;
            m_CurActListStoryView = currentCh.GetComponent<ActListStoryView>();
            m_CurActListStoryView.InitChapter(_currentChapter, currentStoryModel);

            m_CurActListStoryView.gameObject.transform.SetParent(m_CurrentStoryPoint.transform);
            m_CurActListStoryView.transform.localPosition = Vector3.zero;
            m_CurActListStoryView.transform.localScale = Vector3.one;
            m_CurActListStoryView.CenterChapter(true);

            // Chapter 0 gets no previous view.
            int preStoryId = _currentChapter - 1;
            if (preStoryId >= 0)
            {
                StoryModel previousStoryModel = GetStoryModelById(preStoryId);
                GameObject previousCh = Instantiate(m_ActListStoryViewObj) as GameObject;
                m_PrevActListStoryView = previousCh.GetComponent<ActListStoryView>();
                m_PrevActListStoryView.InitChapter(preStoryId, previousStoryModel);

                m_PrevActListStoryView.gameObject.transform.SetParent(m_PreviousStoryPoint.transform);
                m_PrevActListStoryView.transform.localPosition = Vector3.zero;
                m_PrevActListStoryView.transform.localScale = Vector3.one;
                // 初始化，直接转到所需地方
                m_PrevActListStoryView.transform.localEulerAngles = new Vector3(0, 0, 0);
                m_PrevActListStoryView.CenterChapter(false);
            }

            int nextStoryId = _currentChapter + 1;
            // The upper bound is the normal chapter count in both modes. With 5 chapters, chapter
            // 3 gets a next view for chapter 4, and chapter 4 gets none.
            if (nextStoryId < SingletonBase<StoryManagerModel>.Instance.NormalModels.Count)
            {
                StoryModel nextStoryModel = GetStoryModelById(nextStoryId);
                GameObject nextCh = Instantiate(m_ActListStoryViewObj) as GameObject;
                m_NextActListStoryView = nextCh.GetComponent<ActListStoryView>();
                m_NextActListStoryView.InitChapter(nextStoryId, nextStoryModel);

                m_NextActListStoryView.gameObject.transform.SetParent(m_NextStoryPoint.transform);
                m_NextActListStoryView.transform.localPosition = Vector3.zero;
                m_NextActListStoryView.transform.localScale = Vector3.one;
                m_NextActListStoryView.transform.localEulerAngles = new Vector3(0, 0, 0);
                m_NextActListStoryView.CenterChapter(false);
            }
            SetShowState();
            RereshShowInfo();
        }

        /// <summary>
        /// 切换当前
        /// </summary>
        /// <param name="isLeft"></param>
        private void OnChangeCurrentChapter(bool isLeft)
        {
            // Starts a flip. FlipChapter has already moved _currentChapter, m_Changeing blocks
            // further flips, and the counter is reset so Update can tell when all four moves have
            // finished.
            m_Changeing = true;
            m_IsLift = isLeft;

            m_CurChangeItemCount = 0;
            // Flip to the next chapter. Each view moves one anchor left: previous goes to Lift,
            // current to previous, and next to current. A fresh view for the chapter after the new
            // current is built at the Right anchor and slid into next.
            if (isLeft == false)
            {
                // 右划
                if (m_PrevActListStoryView != null)
                {
                    // SetParent keeps the world position by default, so the view starts where it
                    // was and the local move tween to zero carries it onto its new anchor over
                    // m_AnimeTime seconds.
                    m_PrevActListStoryView.transform.SetParent(m_LiftStoryPoint.transform);
                    var pretween = m_PrevActListStoryView.transform.DOLocalMove(Vector3.zero, m_AnimeTime);
                    pretween.OnComplete(() =>
                    {
                        ++m_CurChangeItemCount;
                    });
                    m_PrevActListStoryView.transform.DOLocalRotate(Vector3.one, m_AnimeTime);
                }
                else
                {
                    // There is no view to move, so its share of the four counts is added at once.
                    // Without this the counter could not reach 4 and the flip would never finish.
                    ++m_CurChangeItemCount;
                }

                m_CurActListStoryView.transform.SetParent(m_PreviousStoryPoint.transform);
                var tween = m_CurActListStoryView.transform.DOLocalMove(Vector3.zero, m_AnimeTime);
                tween.OnComplete(() =>
                {
                    ++m_CurChangeItemCount;
                });
                m_CurActListStoryView.transform.DOLocalRotate(Vector3.one, m_AnimeTime);

                // The outgoing current view is uncentred as soon as the flip starts. The incoming
                // one is centred in OnFinishChangeCB.
                m_CurActListStoryView.CenterChapter(false);

                if (m_NextActListStoryView != null)
                {
                    m_NextActListStoryView.transform.SetParent(m_CurrentStoryPoint.transform);
                    var tween2 = m_NextActListStoryView.transform.DOLocalMove(Vector3.zero, m_AnimeTime);
                    tween2.OnComplete(() =>
                    {
                        ++m_CurChangeItemCount;
                    });
                    m_NextActListStoryView.transform.DOLocalRotate(Vector3.one, m_AnimeTime);
                }
                else
                {
                    ++m_CurChangeItemCount;
                }

                // _currentChapter already holds the new chapter, so the incoming view is the one
                // after it. For example, flipping from 2 to 3 builds chapter 4 if it exists.
                int rightStoryId = _currentChapter + 1;
                if (rightStoryId < SingletonBase<StoryManagerModel>.Instance.NormalModels.Count)
                {
                    StoryModel rightStoryModel = GetStoryModelById(rightStoryId);
                    GameObject currentCh = Instantiate(m_ActListStoryViewObj) as GameObject;
                    m_RightActListStoryView = currentCh.GetComponent<ActListStoryView>();
                    m_RightActListStoryView.InitChapter(rightStoryId, rightStoryModel);

                    // The view is placed at the Right anchor with a zero local transform first. It
                    // is then reparented to the next anchor, keeping that world position, so the
                    // tween slides it in from the right side.
                    m_RightActListStoryView.gameObject.transform.SetParent(m_RightStoryPoint.transform);
                    m_RightActListStoryView.transform.localPosition = Vector3.zero;
                    m_RightActListStoryView.transform.localScale = Vector3.one;
                    m_RightActListStoryView.transform.localEulerAngles = Vector3.zero;
                    m_RightActListStoryView.CenterChapter(false);

                    m_RightActListStoryView.transform.SetParent(m_NextStoryPoint.transform);
                    var tween3 = m_RightActListStoryView.transform.DOLocalMove(Vector3.zero, m_AnimeTime);
                    tween3.OnComplete(() =>
                    {
                        ++m_CurChangeItemCount;
                    });
                    m_RightActListStoryView.transform.DOLocalRotate(Vector3.one, m_AnimeTime);
                }
                else
                {
                    ++m_CurChangeItemCount;
                }
            }
            else
            {
                // 左划
                if (m_PrevActListStoryView != null)
                {
                    // Mirror of the right flip. Previous becomes current, current goes to next,
                    // next goes to the Right anchor, and the chapter before the new current is
                    // built at the Lift anchor and slid into previous.
                    m_PrevActListStoryView.transform.SetParent(m_CurrentStoryPoint.transform);
                    var pretween = m_PrevActListStoryView.transform.DOLocalMove(Vector3.zero, m_AnimeTime);
                    pretween.OnComplete(() =>
                    {
                        ++m_CurChangeItemCount;
                    });
                    m_PrevActListStoryView.transform.DOLocalRotate(Vector3.one, m_AnimeTime);
                }
                else
                {
                    ++m_CurChangeItemCount;
                }

                m_CurActListStoryView.transform.SetParent(m_NextStoryPoint.transform);
                var tween = m_CurActListStoryView.transform.DOLocalMove(Vector3.zero, m_AnimeTime);
                tween.OnComplete(() =>
                {
                    ++m_CurChangeItemCount;
                });
                m_CurActListStoryView.transform.DOLocalRotate(Vector3.one, m_AnimeTime);

                m_CurActListStoryView.CenterChapter(false);

                if (m_NextActListStoryView != null)
                {
                    m_NextActListStoryView.transform.SetParent(m_RightStoryPoint.transform);
                    var tween2 = m_NextActListStoryView.transform.DOLocalMove(Vector3.zero, m_AnimeTime);
                    tween2.OnComplete(() =>
                    {
                        ++m_CurChangeItemCount;
                    });
                    m_NextActListStoryView.transform.DOLocalRotate(Vector3.one, m_AnimeTime);
                }
                else
                {
                    ++m_CurChangeItemCount;
                }

                // For example, flipping from chapter 3 to 2 builds chapter 1 here. When the new
                // chapter is 0 nothing is built and the count is added directly.
                int liftStoryId = _currentChapter - 1;
                if (liftStoryId >= 0)
                {
                    StoryModel liftStoryModel = GetStoryModelById(liftStoryId);
                    GameObject liftCh = Instantiate(m_ActListStoryViewObj) as GameObject;
                    m_LiftActListStoryView = liftCh.GetComponent<ActListStoryView>();
                    m_LiftActListStoryView.InitChapter(liftStoryId, liftStoryModel);

                    m_LiftActListStoryView.gameObject.transform.SetParent(m_LiftStoryPoint.transform);
                    m_LiftActListStoryView.transform.localPosition = Vector3.zero;
                    m_LiftActListStoryView.transform.localScale = Vector3.one;
                    m_LiftActListStoryView.transform.localEulerAngles = Vector3.zero;
                    m_LiftActListStoryView.CenterChapter(false);

                    m_LiftActListStoryView.transform.SetParent(m_PreviousStoryPoint.transform);
                    var tween3 = m_LiftActListStoryView.transform.DOLocalMove(Vector3.zero, m_AnimeTime);
                    tween3.OnComplete(() =>
                    {
                        ++m_CurChangeItemCount;
                    });
                    m_LiftActListStoryView.transform.DOLocalRotate(Vector3.one, m_AnimeTime);

                }
                else
                {
                    ++m_CurChangeItemCount;
                }

            }
        }

        /// <summary>
        /// 通知切换完成
        /// </summary>
        private void OnFinishChangeCB()
        {
            // Runs once all four moves are counted. It shifts the view references one role along,
            // destroys the outgoing one, centres the new current view, snaps the survivors to
            // their anchors and refreshes. The counter is zeroed first so Update does not call
            // this again on the next frame.
            m_Changeing = false;
            m_CurChangeItemCount = 0;
            if (m_IsLift == false)
            {
                // After a right flip the old previous is discarded, and the view built at the
                // Right anchor becomes next. That view is null when the new current chapter is the
                // last one.
                Destroy(m_PrevActListStoryView);
                m_PrevActListStoryView = m_CurActListStoryView;
                m_CurActListStoryView = m_NextActListStoryView;
                m_NextActListStoryView = m_RightActListStoryView;

                m_CurActListStoryView.CenterChapter(true);
                m_PrevActListStoryView.CenterChapter(false);
            }
            else
            {
                // After a left flip the old next is discarded, and the view built at the Lift
                // anchor becomes previous. That view is null when the new current chapter is 0.
                Destroy(m_NextActListStoryView);
                m_NextActListStoryView = m_CurActListStoryView;
                m_CurActListStoryView = m_PrevActListStoryView;
                m_PrevActListStoryView = m_LiftActListStoryView;

                m_CurActListStoryView.CenterChapter(true);
                m_NextActListStoryView.CenterChapter(false);
            }


            // Snaps position and rotation exactly onto the anchor, dropping the rotation left by
            // the rotate tweens, which target Vector3.one.
            if (m_PrevActListStoryView != null)
            {
                m_PrevActListStoryView.transform.localPosition = Vector3.zero;
                m_PrevActListStoryView.transform.localEulerAngles = Vector3.zero;
            }

            m_CurActListStoryView.transform.localPosition = Vector3.zero;
            m_CurActListStoryView.transform.localEulerAngles = Vector3.zero;
            if (m_NextActListStoryView != null)
            {
                m_NextActListStoryView.transform.localPosition = Vector3.zero;
                m_NextActListStoryView.transform.localEulerAngles = Vector3.zero;
            }

            // The side slots go back to null because the next flip's branches build their own
            // incoming view into them.
            m_RightActListStoryView = null;
            m_LiftActListStoryView = null;

            m_RightStoryPoint.RemoveAllChildren();
            m_LiftStoryPoint.RemoveAllChildren();

            // 刷新界面
            SetShowState();
            RereshShowInfo();
        }

        /// <summary>
        /// 监听切出
        /// </summary>
        private void Update()
        {
            // Polls the flip counter every frame. The tween callbacks only count, and the role
            // swap happens here once the count reaches m_ChangeItemCount.
            if (m_CurChangeItemCount >= m_ChangeItemCount)
            {
                OnFinishChangeCB();
            }
        }
        #endregion 故事线切换

        #region 剧情章节解锁动画
        private void CheckAndPlayChapterAni()
        {
            int chapter;
            //判断当前章节是否是最后章节，如果是则不会触发播放章节解锁动画
            bool isLastAct = false;
            // chapter is the index of the chapter holding the last unlocked act. Hard story ids
            // are reduced by 100 to give that index.
            if (IsNormalShow)
            {
                chapter = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.Instance.LastUnlockNormalActId).Id;
            }
            else
            {
                StoryModel tempStoryModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.Instance.LastUnlockHardActId);
                // No hard act is unlocked yet, so isLastAct blocks the animation.
                if (tempStoryModel == null)
                {
                    chapter = 0;
                    isLastAct = true;
                }
                else
                {
                    // Hard story ids are the chapter index plus 100, so story 103 is chapter 3.
                    chapter = tempStoryModel.Id - 100;
                }
            }

            // The animation plays only when the saved record for this difficulty still equals the
            // shown chapter and the shown chapter is not past the latest unlocked one. For
            // example, record 2, last unlocked act in chapter 3 and chapter 2 on screen plays it.
            if (CheckIsNeedPlayChapterAni(_currentChapter, !IsNormalShow) && chapter >= 0 && chapter >= _currentChapter&&!isLastAct)
            {
                ShowChapterAni(!IsNormalShow);
            }
        }

        private bool CheckIsUnlockChapter(int chapter)
        {
            // Hard chapters are looked up under index + 100, so hard chapter 2 checks story 102.
            if (!IsNormalShow)
            {
                chapter += 100;
            }

            bool unlock = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapter).Unlock;
            // When the chapter is locked, one message is picked. If the previous chapter's last
            // unlocked act is not its final act, or is the final act but not passed, the first
            // lock tip shows. Otherwise, a player level below the chapter's ReqLevel opens the
            // unlock help window. Otherwise, hard mode shows its own tip.
            if (!unlock)
            {
                StoryModel lastChapterStoryModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapter - 1);
                StoryTemplate nextChapterStoryTemplate = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapter).TemplateData;

                //如果前一章还没通关，则提示先通关前一章
                if (lastChapterStoryModel.LastUnlockAct != lastChapterStoryModel.Acts[lastChapterStoryModel.Acts.Length-1] || 
                    (lastChapterStoryModel.LastUnlockAct == lastChapterStoryModel.Acts[lastChapterStoryModel.Acts.Length-1] 
                    && !lastChapterStoryModel.LastUnlockAct.Passed))
                {
                    TipsUtility.WarningTips(TxtConst.Instance.StoryLockTips1);
                }
                else if (SingletonBase<PlayerModel>.Instance.Level < nextChapterStoryTemplate.ReqLevel)
                {

                    _unlockHelpWindow.OpenWindow(nextChapterStoryTemplate);
                }
                else if (!IsNormalShow)
                {
                    TipsUtility.WarningTips(TxtConst.Instance.StoryLockTips2);
                }

            }
            // The unlock flag is read again after the tips, and it alone decides the result.
            return SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(chapter).Unlock;
        }

        /// <summary>
        /// 检查是否第一章和最后一章，如果是需要把左右箭头设置为不能点击
        /// </summary>
        private void CheckArrowBtState()
        {
            // With 5 normal chapters, chapter 0 enables only Right, chapter 4 only Left, and
            // chapters 1 to 3 both. With one chapter both are off. The normal list's count is used
            // in both modes.
            if (_currentChapter <= 0)
            {
                LeftButton.interactable = false;
                RightButton.interactable = _currentChapter < SingletonBase<StoryManagerModel>.Instance.NormalModels.Count - 1;
            }
            else
            {
                if (_currentChapter >= SingletonBase<StoryManagerModel>.Instance.NormalModels.Count - 1)
                {
                    LeftButton.interactable = true;
                    RightButton.interactable = false;
                }
                else
                {
                    LeftButton.interactable = true;
                    RightButton.interactable = true;
                }
            }

            ShowRedDot();
        }

        private void ShowRedDot()
        {
            bool isShowLeftRedDot = false;
            bool isShowRightRedDot = false;

            // The first child of each arrow button is its red dot. RedDotManager fills both flags
            // from the story id of the current chapter.
            RedDotManager.GetNearStoryModelRedDot(GetChapterId(_currentChapter),out isShowLeftRedDot,out isShowRightRedDot);
            LeftButton.transform.GetChild(0).gameObject.SetActive(isShowLeftRedDot);
            RightButton.transform.GetChild(0).gameObject.SetActive(isShowRightRedDot);
        }

        private int GetChapterId(int chapter)
        {
            // Indexes the active model list by chapter, so chapter must be in range or the List
            // indexer throws.
            if (IsNormalShow)
            {
                return SingletonBase<StoryManagerModel>.Instance.NormalModels[chapter].Id;
            }
            else
            {
                return SingletonBase<StoryManagerModel>.Instance.HardModels[chapter].Id;
            }
        }
        #endregion

        public void ShowAwardWindow(List<ItemModel> items, string title)
        {
            // The items are copied to an array for the shared reward window, and the window's
            // transform is kept.
            _rewardWindow = GeneralView.OpenRewardWindow(title, items.ToArray());
        }

        /// <summary>
        /// 界面淡入动效
        /// </summary>
        public void FadeOutMask(System.Action onFadeFinish = null)
        {
            // The front content fades to full opacity while the mask fades out over the same 0.5
            // seconds. The callback runs only when the mask tween completes, before the mask and
            // window root are hidden.
            _front.GetComponent<CanvasGroup>().DOFade(1, 0.5f);
            _mask.DOFade(0, 0.5f).OnComplete(() =>
            {
                if (onFadeFinish != null)
                {
                    onFadeFinish();
                }
                _mask.gameObject.SetActive(false);
                _windowsRoot.gameObject.SetActive(false);
            });
        }


        public void FadeInMask()
        {
            // Root and mask are activated before the fade, and the mask starts from alpha 0, so
            // each call fades up from clear to 0.6.
            _windowsRoot.gameObject.SetActive(true);
            _mask.gameObject.SetActive(true);
            _mask.color = new Color(1, 1, 1, 0);
            _mask.DOFade(0.6f, 0.5f);
        }
        #region 点击接口

        /// <summary>
        /// 小怪本界面 点击左右箭头
        /// </summary>
        /// <param name="id"></param>
        public void SetCurChapter(int id)
        {
            // Only the direction of id relative to the current chapter is used. For example, from
            // chapter 1 a target of 4 flips once, to chapter 2.
            if (id == _currentChapter)
                return;

            FlipChapter(id < _currentChapter);
        }

        /// <summary>
        /// 判断是否播放切换故事动画
        /// </summary>
        /// <param name="isLeft"></param>
        public void FlipChapter(bool isLeft)
        {
            // Ignored while a flip animation runs, so flips do not stack.
            if (m_Changeing == true)
                return;

            // _currentChapter is moved first and restored to oldChapter if the target is locked.
            // The unlock check and the new views both read the moved value.
            int oldChapter = _currentChapter;

            if (isLeft)
            {
                _currentChapter--;
            }
            else
            {
                _currentChapter++;
            }

            // Stepping past either end clamps the index back and returns with no animation. The
            // upper bound is the normal chapter count.
            if (_currentChapter < 0)
            {
                _currentChapter = 0;
                return;
            }
            else if (_currentChapter >= SingletonBase<StoryManagerModel>.Instance.NormalModels.Count)
            {
                _currentChapter = SingletonBase<StoryManagerModel>.Instance.NormalModels.Count - 1;
                return;
            }

            // CheckIsUnlockChapter also shows the locked-chapter message, so a refused flip still
            // gives the player feedback.
            if (CheckIsUnlockChapter(_currentChapter))
            {
                if (!isLeft)
                {
                    int rightStoryId = _currentChapter;
                    if (rightStoryId <= SingletonBase<StoryManagerModel>.Instance.NormalModels.Count)
                    {
                        // The side anchors are cleared before OnChangeCurrentChapter builds the
                        // incoming view on one of them.
                        m_RightStoryPoint.RemoveAllChildren();
                        m_LiftStoryPoint.RemoveAllChildren();

                        OnChangeCurrentChapter(isLeft);
                    }
                }
                else
                {
                    int liftStoryId = _currentChapter;
                    if (liftStoryId >= 0)
                    {
                        m_RightStoryPoint.RemoveAllChildren();
                        m_LiftStoryPoint.RemoveAllChildren();

                        OnChangeCurrentChapter(isLeft);
                    }
                }
            }
            else
            {
                _currentChapter = oldChapter;
                return;
            }
        }

        /// <summary>
        /// 小怪本界面 点击查看小怪本
        /// </summary>
        /// <param name="id"></param>
        /// <param name="state"></param>
        public void OnActButtonClick(int id, StoryActButton.ActState state)
        {
            OpenAct(id);
        }

        public void OpenAct(int id)
        {
            // The close button is disabled up front and re-enabled on every refusal. On success it
            // stays off until OnActViewClose.
            _btClose.interactable = false;
            // id must be a key of ActDic, or this indexer throws before the guard below runs.
            Debug.Log("关卡Id" + ActIds.IndexOf(id), "副本名称:" + ActDic[id].Template.Name, "难度：" + SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(id).IsHard);
            // Refuses while an act view is open or the screen is closing (both set
            // _openingActView), while _fliping is set, or during a drag.
            if (_openingActView || _fliping || _draging)
            {
                _btClose.interactable = true;
                return;
            }
            if (ActDic[id].Unlock)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                _openingActView = true;
                // 播放动画
                storyAcView = PoolController.Spawn("StoryActCanvas").GetComponent<StoryActView>();
                storyAcView.transform.SetParent(transform.parent);
                storyAcView.Init(id);
            }
            else
            {
                _btClose.interactable = true;
                Debug.Log("还未解锁该关卡");
            }
        }

        public void OnActViewClose()
        {
            // Clears the guard and re-enables close. The act view goes back to the pool only if
            // OpenAct created one.
            _openingActView = false;
            _btClose.interactable = true;
            if (storyAcView != null)
                PoolController.Despawn(storyAcView.gameObject);
        }

        public void ShutView()
        {
            Close();
        }
        #endregion

        #region 剧情章节解锁动画

        public bool CheckIsNeedPlayChapterAni(int chapter, bool isHard)
        {
            if (isHard)
            {
                // Slot 1 of the player record holds the hard chapter whose unlock animation is
                // still due, and slot 0 holds the normal one. A match with chapter means that
                // animation has not played yet.
                return SingletonBase<PlayerModel>.Instance.PlayerRecord[1] == chapter;
            }
            return SingletonBase<PlayerModel>.Instance.PlayerRecord[0] == chapter;
        }

        /// <summary>
        /// 保存是否还未播放战役解锁动画
        /// </summary>
        /// <param name="chapter"></param>
        /// <param name="isHard"></param>
        private void SaveIsNotPlayedChapterAni(int chapter, bool isHard)
        {
            if (isHard)
            {
                // Stores chapter + 1 after the animation plays. For example, chapter 2 then stops
                // matching and chapter 3 becomes the next one due.
                SingletonBase<PlayerModel>.Instance.SetClientRecord(1, chapter + 1);
            }
            else
            {
                SingletonBase<PlayerModel>.Instance.SetClientRecord(0, chapter + 1);
            }
        }

        private void ShowChapterAni(bool isHard)
        {
            // Fades the new-chapter title in from the alpha 0 that SetChapterTitle set, and plays
            // the Spine animation once on track 0. Its Complete event calls OnChapterAniComplete.
            string aniName = "jiandan";
            NewChapterTitle.DOFade(1, 0.5f);
            NewChapterAni.SetActive(true);
            NewChapterAnimation.state.SetAnimation(0, aniName, false);
            NewChapterAnimation.state.Complete += OnChapterAniComplete;
        }

        private void OnChapterAniComplete(Spine.AnimationState state, int trackindex, int loopcount)
        {
            // Saves the record for the shown chapter and difficulty, then hides the animation and
            // broadcasts StoryUnlockedChapter with the chapter index and a hard flag.
            SaveIsNotPlayedChapterAni(_currentChapter, !IsNormalShow);
            NewChapterAnimation.Reset();
            NewChapterAni.SetActive(false);
            SingletonBase<GlobalMessage>.Instance.StoryUnlockedChapter.Invoke(_currentChapter, !IsNormalShow);
        }
        #endregion
        #region 界面打开关系


        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="callback"></param>
        public override void OnClose(UnityAction callback)
        {
            // Setting this flag on close makes OpenAct refuse act clicks during the exit
            // animation.
            _openingActView = true;
            BackAnimationBase.Play(false, true, true,null, callback);
            if (_onAnimationPlay != null)
            {
                // Runs every chained act animation with false, alongside the back animation.
                _onAnimationPlay(false);
            }

            //故事线模型销毁
            if (_currentChapterView != null)
            {
                Destroy(_currentChapterView.gameObject, 2);
            }
            if (_currentXinshowObj) _currentXinshowObj.SetActive(false);
            if (_currentHandObj) _currentHandObj.SetActive(false);
        }

        /// <summary>
        /// 初始化布局
        /// </summary>
        /// <param name="callback"></param>
        private void Init(UnityAction callback, StoryViewOpenParam param)
        {
            // Init is also re-entered by SetShowState on a difficulty switch, so the static act
            // index is cleared before it is rebuilt.
            ActDic.Clear();
            ActIds.Clear();
            StoryModel unlockedStoryModel = null;
            // A parameter with no IsHard is read as a story id. Ids of 100 and above are hard, so
            // 102 opens hard chapter 2 and 5 opens normal chapter 5.
            if (param != null && param.IsHard == null)
            {
                _currentChapter = param.StoryId;
                if (_currentChapter >= 100)
                {
                    _currentChapter -= 100;
                    IsNormalShow = false;
                }
                else
                {
                    IsNormalShow = true;
                }
            }
            else
            {
                // Otherwise the mode comes from IsHard if one is given, or else from the static
                // IsNormalShow left by the last visit. The chapter is then found from the last
                // unlocked act of that mode.
                if (param != null)
                {
                    if (param.IsHard != null)
                    {
                        IsNormalShow = !((bool)param.IsHard);
                    }
                }
                if (IsNormalShow)
                {
                    unlockedStoryModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.Instance.LastUnlockNormalActId);
                }
                else
                {
                    unlockedStoryModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.Instance.LastUnlockHardActId);
                }

                // With no unlocked act in that mode, the view starts at chapter 0.
                if (unlockedStoryModel == null)
                {
                    _currentChapter = 0;
                }
                else
                {
                    // An unlocked story shows its own chapter, and a locked one shows the chapter
                    // before it, so a locked story 3 opens chapter 2. One case also steps back a
                    // chapter: story 1, last normal act 4 and exactly two heroes.
                    if (unlockedStoryModel.Unlock)
                    {
                        //特殊处理神殿第一章通关末尾时的情况
                        if (unlockedStoryModel.Id == 1 && SingletonBase<StoryManagerModel>.Instance.LastUnlockNormalActId == 4 && SingletonBase<PlayerModel>.Instance.PlayerCorps.Heros.Count == 2)
                        {
                            _currentChapter = unlockedStoryModel.Id - 1;
                        }
                        else
                        {
                            _currentChapter = unlockedStoryModel.Id;
                        }
                    }
                    else
                    {
                        _currentChapter = unlockedStoryModel.Id - 1;
                    }
                    // Hard ids are turned back into an index here, so 104 becomes 4.
                    if (_currentChapter >= 100)
                    {
                        _currentChapter -= 100;
                    }
                }
            }

            #region 故事线切换
            // FindChild takes a path, so each anchor must exist under exactly this name or the
            // .gameObject access throws.
            m_CurrentStoryPoint = transform.FindChild("ForeGround/ListRoot/CurrentStoryPoint").gameObject;
            m_PreviousStoryPoint = transform.FindChild("ForeGround/ListRoot/PreviousStoryPoint").gameObject;
            m_NextStoryPoint = transform.FindChild("ForeGround/ListRoot/NextStoryPoint").gameObject;
            m_RightStoryPoint = transform.FindChild("ForeGround/ListRoot/RightStoryPoint").gameObject;
            m_LiftStoryPoint = transform.FindChild("ForeGround/ListRoot/LiftStoryPoint").gameObject;
            // The anchors are cleared before AddCurrentChapter so a re-entered Init does not keep
            // the previous build.
            m_CurrentStoryPoint.RemoveAllChildren();
            m_PreviousStoryPoint.RemoveAllChildren();
            m_NextStoryPoint.RemoveAllChildren();
            m_RightStoryPoint.RemoveAllChildren();
            m_LiftStoryPoint.RemoveAllChildren();
            // The prefab is loaded before AddCurrentChapter, which instantiates it for every
            // chapter view.
            m_ActListStoryViewObj = Resources.Load("Story/ActList/ActList");
            AddCurrentChapter();
            #endregion 故事线切换
            List<StoryModel> m_storyList = new List<StoryModel>();
            m_storyList.AddRange(SingletonBase<StoryManagerModel>.Instance.NormalModels);
            m_storyList.AddRange(SingletonBase<StoryManagerModel>.Instance.HardModels);
            for (var i = 0; i < m_storyList.Count; i++)
            {
                for (var j = 0; j < m_storyList[i].Acts.Length; j++)
                {
                    ActDic.Add(m_storyList[i].Acts[j].Id, m_storyList[i].Acts[j]);
                    ActIds.Add(m_storyList[i].Acts[j].Id);
                }
            }

            // With no parameter, the act guard is released only when the open animation finishes.
            // With a parameter it is released at once below, so the requested act can open.
            BackAnimationBase.Play(true, true, true, null, () =>
            {
                if (param == null)
                {
                    _openingActView = false;
                }
                if (callback != null)
                {
                    callback();
                }
            });

            if (param != null)
            {
                _openingActView = false;
                if (param.ActId != null)
                {
                    // Opens the requested act, then takes the mode from that act's story and
                    // refreshes, because the act may belong to a different difficulty than the one
                    // chosen above.
                    OpenAct((int)param.ActId);
                    IsNormalShow = !SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId((int)param.ActId).IsHard;
                    RereshShowInfo();
                }
            }
            SingletonBase<GlobalMessage>.Instance.StoryEntered.Invoke();
        }

        private void SetChapterTitle()
        {
            StoryModel _dungeonModel;
            if (!IsNormalShow)
            {
                // The model is fetched for the active difficulty, then its Id is looked up again
                // through GetStoryModelByStoryId to read the title and index texts.
                _dungeonModel = SingletonBase<StoryManagerModel>.Instance.GetOtherDiffcultyStoryModelByStoryId(_currentChapter);
            }
            else
            {
                _dungeonModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(_currentChapter);
            }

            ChapterTitle.text = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(_dungeonModel.Id).TemplateData.Name;
            ChapterNum.text = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(_dungeonModel.Id).TemplateData.IndexInfo;
            // The new-chapter title starts fully transparent, and ShowChapterAni fades it in.
            NewChapterTitle.color = new Color(1, 1, 1, 0);
            NewChapterTitle.text = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(_dungeonModel.Id).TemplateData.IndexInfo + "  " + SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(_dungeonModel.Id).TemplateData.Name;

            #region 困难按键
            string reason = null;
            // While hard mode is locked, the hard button is greyed and shows its lock image.
            if (SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HardStoryButton,out reason))
            {
                HardButton.image.color = Color.white;
                HardBtLock.enabled = false;
            }
            else
            {
                HardButton.image.color = Color.gray;
                HardBtLock.enabled = true;
            }
            #endregion
        }
        /// <summary>
        /// 根据当前难度设置难度切换按钮是否可以按
        /// </summary>
        private void SetShowState()
        {
            // Only the button for the other difficulty is clickable.
            HardButton.interactable = IsNormalShow;
            NormalButton.interactable = !IsNormalShow;
        }

        #region 难度设置

        // 点击难度

        public void SetShowState(bool isNormal)
        {
            string reason = null;
            // If hard mode is still locked, UnlockManager's reason text is shown and nothing
            // changes.
            if (!isNormal && !SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HardStoryButton, out reason))
            {
                TipsUtility.WarningTips(reason);
            }
            else
            {
                SetDiffcultyButtonState(!isNormal);
                // True when the requested mode equals the current one. A change of mode always
                // rebuilds through Init below.
                bool isNameChange = IsNormalShow == isNormal;

                IsNormalShow = isNormal;
                StoryModel storyModel;
                // Defaults to 100 when no act of the chosen mode is unlocked, which in hard mode
                // gives chapter 0.
                int currentStoryId = 100;

                if (!isNormal)
                {
                    storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.Instance.LastUnlockHardActId);
                }
                else
                {
                    storyModel = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(SingletonBase<StoryManagerModel>.Instance.LastUnlockNormalActId);
                }

                if (storyModel != null)
                {
                    currentStoryId = storyModel.Id;
                }
                // The chapter index the chosen mode would open at. For example, hard story 103
                // gives 3, and normal story 3 also gives 3.
                int nextDifficultySatrtId = !isNormal ? currentStoryId - 100 : currentStoryId;

                // Rebuilds through Init when the mode changed or the shown chapter differs from
                // that index. Otherwise only the side info is refreshed.
                if (_currentChapter != nextDifficultySatrtId || !isNameChange)
                {
                    Init(null, new StoryViewOpenParam(currentStoryId, null));
                    return;
                }
                else
                {
                    RereshShowInfo();
                }
            }
        }

        private void SetDiffcultyButtonState(bool normalClickable)
        {
            // Sets the two difficulty buttons to opposite states. Passing true makes Normal
            // clickable.
            NormalButton.interactable = normalClickable;
            HardButton.interactable = !normalClickable;
        }
        #endregion 难度设置
        /// <summary>
        /// 刷新界面右侧信息
        /// </summary>
        private void RereshShowInfo()
        {
            // Refreshes in this order: star panel, the hard refresh event in hard mode, difficulty
            // buttons and notices, titles, the unlock animation check, then arrows and red dots.
            // The animation check must follow SetChapterTitle, because that call resets the new
            // title's alpha.
            StoryStarInfoView.Init(IsNormalShow, _currentChapter);
            if (!IsNormalShow)
                SingletonBase<GlobalMessage>.Instance.StoryRefreshHard.Invoke();
            #region 章节切换

            HardButton.interactable = IsNormalShow;

            // The normal notice shows while in hard mode. The hard notice shows in normal mode
            // only when hard mode is unlocked.
            FuncNoticeNormal.SetActive(!IsNormalShow);
            string reason;
            bool isUnlock = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.HardStoryButton, out reason);
            FuncNoticeHard.SetActive(IsNormalShow ? isUnlock : false);
            NormalButton.interactable = !IsNormalShow;
            #endregion

            SetChapterTitle();
            CheckAndPlayChapterAni();
            CheckArrowBtState();
        }

        #endregion
        /// <summary>
        /// 点击进入小怪本战斗
        /// </summary>
        /// <param name="id"></param>
        public void PlayAct(int id, bool isHard, System.Action<bool> callBack)
        {
            // Without enough popcorn, this opens the buy prompt and reports false. For example, a
            // cost of 6 with 5 held stops here, while a cost of 5 with 5 held passes.
            if (ActDic[id].Template.CostPopcorn > SingletonBase<PopcornModel>.Instance.CurrentPopcorn)
            {
                Singleton<GeneralView>.Instance.topUiView.AddBuyPopcorn();
                callBack(false);
                return;
            }
            // Records the act and reports true before the selection opens. InAct receives the
            // selection result.
            CurrentInActId = id;
            callBack(true);
            SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(id).OpenStorySelect(ActDic[id].Template,InAct);
        }

        /// <summary>
        /// 开始战斗
        /// </summary>
        /// <param name="success"></param>
        /// <param name="generalData"></param>
        /// <param name="errorMessage"></param>
        private void InAct(bool success, BattleDataGeneral generalData, string errorMessage)
        {
            if (success)
            {
                // The select screen (the Theater) shows the team; its start enters the fight, a refused one frees it again.
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Theater, TheaterView.CreateParam(generalData, data =>
                {
                // The act's story is looked up from the data the Theater hands back, not from
                // CurrentInActId.
                StoryModel model = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(data.Id);
                // A refused start tells the Theater to recover. The outcome goes to
                // HandleBattleEvents either way.
                model.EnterStory(data, (ok, type, tips) => { if (!ok) TheaterView.Instance.OnStartFail(); Singleton<GeneralView>.Instance.HandleBattleEvents(ok, type, tips); });
                // 战斗记录，返回战斗的来源是故事线
                WinSummaryView.BackType = WinSummaryView.BackToType.Story;
                }, null));
            }
            else
            {
                // A failed selection only logs its message.
                Debug.Log(errorMessage);
            }
        }

        /// <summary>
        /// 扫荡小怪本
        /// </summary>
        /// <param name="id"></param>
        /// <param name="times"></param>
        public void SweepAct(int id, int times, System.Action<bool> closeActViewAction = null)
        {
            // The callback is saved before the star check, so even a refused sweep replaces the
            // previous one.
            _closeActViewAction = closeActViewAction;
            // Needs a star sum of at least 3. For example, 2 stars shows the limit tip and stops.
            if (ActDic[id].GetStarSum() < 3)
            {
                TipsUtility.WarningTips(ScriptLocalization.Get("View-Story/GetStarSumLimitTips"));
                return;
            }

            StartSweepAct(id, times);
        }


        private void StartSweepAct(int id, int num)
        {
            StoryModel model = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(id);
            // A second gate: any unearned entry in the act's Star list blocks the sweep with its
            // own tip.
            if (ActDic[id].Star.Count(star => star == false) > 0)
            {
                string errorMessage = ScriptLocalization.Get("View-Story/GetStarSumLimitTips2");
                TipsUtility.WarningTips(errorMessage);
                return;
            }
            // EndSweepAct receives the server response, the reward data and the sweep count.
            model.SweepStory(id, num, EndSweepAct);
        }



        private void EndSweepAct(ResponseInfo ri, RewardCommonData data, int times)
        {
            // On success, the sweep reward window opens under GeneralView with the items, exp and
            // gold data, the saved callback gets true, and the open act view's reward panel is
            // redrawn. A failure shows and logs the server message.
            if (ri.Status == RequestStatus.SUCCESS)
            {

                var rewardView = SweepRewardWindowView.CreateView(ScriptLocalization.Get("View-Story/PlaySweepBtnText"), data.ItemModels,
                times, data.PlayerExp.TotalExpIncrement, null, null, data.PlayerGoldExpGrowthData);
                rewardView.SetParent(Singleton<GeneralView>.Instance.transform);
                _closeActViewAction.SafeInvoke(true);
                if (storyAcView)
                {
                    storyAcView.RewardView.MiddleRect.UpdateView();
                }
            }
            else
            {
                TipsUtility.WarningTips(ri.Msg);
                Debug.Log(ri.Msg);
            }
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            // Drags are ignored while a game event is running.
            if (Singleton<GameEventCenter>.Instance.IsRunning()) return;
            Debug.Log("OnBeginDrag");

            // Positions come from Input.mousePosition in screen pixels, not from eventData.
            _curMousePosition = Input.mousePosition;
            _startMousePosition = _curMousePosition;
            this._draging = true;
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (Singleton<GameEventCenter>.Instance.IsRunning()) return;
            Debug.Log("OnEndDrag");
            _curMousePosition = Input.mousePosition;
            // Only horizontal distance counts, and more than 30 pixels flips. Dragging right flips
            // to the previous chapter: start x 500 and end x 560 give offset 60 and
            // FlipChapter(true), while a 20-pixel drag does nothing.
            float offset = _curMousePosition.x - _startMousePosition.x;
            Debug.Log("拖拽距离 = " + offset);
            if (Mathf.Abs(offset) > 30)
            {
                FlipChapter(offset > 0);

            }
            this._draging = false;
        }

        public void OnDrag(PointerEventData eventData)
        {
            // Nothing happens during the drag itself; OnEndDrag judges the whole gesture at its
            // end.
            if (Singleton<GameEventCenter>.Instance.IsRunning()) return;
        }
        #endregion
    }
}
