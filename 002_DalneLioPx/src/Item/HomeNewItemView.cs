/*
 * Drives one home-screen entry button. InitItem hides it when its node's unlock status is Hidden,
 * otherwise it refreshes a Task-only notice marker and a red dot and wires the click. A click
 * plays a sound and, behind a one-second lock shared by all instances, asks GeneralView to open
 * the node, with a charge sub-page for Charge. The static OpenNodeViewIfItIsSubNV handles some
 * nodes itself: it opens the Activity view at a fixed page, spawns pooled canvases, adds activity
 * prefabs, or reuses one lazily created canvas per activity held in static fields. Awake must run
 * first, because it caches the button and child references.
 */
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using UnityEngine.Events;
using System;
using DalneLio.Px.Net;
using DalneLio;

#region 脚本工具生成的代码
namespace DalneLio.Px.Item
{
	[AddComponentMenu("DalneLio/Px/ HomeNewItemView ")] 
	public class HomeNewItemView : MonoBehaviour
	{
        #region custom 
        /// <summary>
        /// Static, so a single delegate is created once and shared by every instance; all it does
        /// is release the click lock.
        /// </summary>
        private static DG.Tweening.TweenCallback ccb;
        [Header("添加图片元素需要注意层级位置")]
        [SerializeField]
        private NodeViewEnum _nodeView;
        /// <summary>
        /// Read only for the Charge node, where it is cast to TargetChargeWindowEnum to pick the
        /// charge sub-page, e.g. 2 becomes (TargetChargeWindowEnum)2.
        /// </summary>
        [SerializeField]
        private int _subUITableIndex;
        /// <summary>
        /// Optional notice marker, touched only when the node is Task.
        /// </summary>
        [SerializeField]
        private GameObject _noticeGo;
        [System.Obsolete("名字现在由图片代替，如果要重新使用，记得先给_nameText赋值。")]
        private Text _nameText;
        private Image _bgImage;
        private Button _button;
        private GameObject _redDot;
        //集中设置各个界面时静态变量
        private static GameObject SpyOnGo;
        /// <summary>
        /// Like SpyOnGo, each of these statics holds the single canvas instance made by its Enter
        /// method. They are shared by all instances and reused on later opens.
        /// </summary>
        private static GameObject TeleSupportGo;
        private static GameObject GroupBuyGo;
        private static GameObject MagicChangeGo;
        private static GameObject TotalStrikeGo;
        private static GameObject SecretTableGo;
        private static GameObject RelicsExploreGo;
        private static GameObject ResourceFightGo;
        private static GameObject RechargeRankingGo;
        private static GameObject TimelimitAgentGo;
        #endregion
        //是否可以跳转下一个ui界面
        private static bool isCanNormalShowNextUI = true;
        public NodeViewEnum NodeView
        {
            get
            {
                return _nodeView;
            }
        }
        void Awake()
        {
            // Story nodes skip this lookup, so _bgImage and _redDot stay null for them and
            // InitRedDot and InitBgImg return early.
            if(_nodeView != NodeViewEnum.Story)
            {
                Image[] imgs= this.GetComponentsInChildren<Image>();
                // GetComponentsInChildren lists this object before its children, so an Image on
                // the button itself becomes the background. Hierarchy order decides which Image is
                // picked.
                _bgImage = imgs[0];
                // A child named red_dot must exist, otherwise FindChild returns null and reading
                // gameObject throws.
                _redDot = transform.FindChild("red_dot").gameObject;
            }
            _button = GetComponent<Button>();
        }


        public void InitItem()
        {
            // Any status other than Hidden shows the button and refreshes its parts.
            if (UnlockManager.Instance.GetUnlockStatus(_nodeView) == NodeViewUnlockStatus.Hidden)
            {
                gameObject.SetActive(false);
                return;
            }
            gameObject.SetActive(true);
            InitNoticeIcon();
            InitRedDot();
            InitButton();
        }

        void InitNoticeIcon()
        {
            if(_nodeView == NodeViewEnum.Task && _noticeGo != null)
            {
                // While a game event is running the marker is forced off. Otherwise it needs both
                // StoryActButton.IsxinshowState and an unlocked DailyTask.
                if(!GameEventCenter.Instance.IsRunning())
                {
                    _noticeGo.SetActive(StoryActButton.IsxinshowState() && UnlockManager.Instance.IsUnlock(UnlockFuntionType.DailyTask));
                }
                else
                {
                    _noticeGo.SetActive(false);
                }
            }
        }

        void InitButton()
        {
            // Removing before adding keeps exactly one listener when InitItem runs more than once.
            _button.onClick.RemoveListener(OnClickOpenNodeView);
            _button.onClick.AddListener(OnClickOpenNodeView);
        }

        static void EnterNewServerUI(NodeViewEnum nodeView)
        {
            // Takes the first type-info entry whose category id equals the node's numeric value,
            // so that list must be non-empty.
            ActivityTypeInfoTemplate templet = ActivityModel.Instance.GetTypeInfoListByCategoryId((int)nodeView)[0];

            GameObject temp = ActivityView.Instance.GetActivityGroupDetailsPrefabByPrefabId(templet.PrefabId);
            // The detail prefab is added under GeneralView and initialized only if it carries the
            // expected view component.
            GameObject go = Utils.AddChild(GeneralView.Instance.gameObject, temp);
            NewServerTeamKingActivityView newServerView = go.GetComponent<NewServerTeamKingActivityView>();
            if (newServerView != null)
            {
                newServerView.InitView(nodeView, templet);
            }
        }

        static void EnterLuckyDrawUI(NodeViewEnum nodeView)
        {
            // Same lookup as EnterNewServerUI, but the result is passed to a
            // LuckyDrawActivityView.
            ActivityTypeInfoTemplate templet = ActivityModel.Instance.GetTypeInfoListByCategoryId((int)nodeView)[0];

            GameObject temp = ActivityView.Instance.GetActivityGroupDetailsPrefabByPrefabId(templet.PrefabId);
            GameObject go = Utils.AddChild(GeneralView.Instance.gameObject, temp);
            LuckyDrawActivityView luckyView = go.GetComponent<LuckyDrawActivityView>();
            if (luckyView != null)
            {
                luckyView.InitView(templet);
            }
        }

        static void EnterNewTaskUI(NodeViewEnum nodeView)
        {
            // Loaded from a fixed Resources path and instantiated anew on every call.
            GameObject temp = Resources.Load<GameObject>("Activity/Activity_Group_107");
            GameObject go = Utils.AddChild(GeneralView.Instance.gameObject, temp);
            NewTaskView newTaskView = go.GetComponent<NewTaskView>();
            if (newTaskView != null)
            {
                newTaskView.InitView();
            }
        }

        private static void EnterLoginGift()
        {
            // The canvas comes from the pool by name. It is reparented with worldPositionStays
            // false so its local layout is kept under GeneralView.
            Transform temp = PoolController.Spawn("LoginGiftUICanvas");
            temp.SetParent(GeneralView.Instance.transform, false);
            LoginGiftActivityView loginGiftActivityView = temp.GetComponent<LoginGiftActivityView>();
            if (loginGiftActivityView != null)
            {
                loginGiftActivityView.InitView();
            }
        }

        public static void EnterFirstCharge()
        {
            // Same pooled pattern as EnterLoginGift, but public, so other classes can open it
            // directly.
            Transform temp = PoolController.Spawn("FirestChargeUICanvas");
            temp.SetParent(GeneralView.Instance.transform, false);
            FirstChargeActivityView loginGiftActivityView = temp.GetComponent<FirstChargeActivityView>();
            if (loginGiftActivityView != null)
            {
                loginGiftActivityView.InitView();
            }
        }

        public static void EnterSpyOn()
        {
            // Lazy creation: the prefab is loaded and instantiated only when the cache is empty. A
            // destroyed instance also compares equal to null in Unity, so it is rebuilt.
            if (SpyOnGo == null)
            {
                var obj = Resources.Load("Activity/ActivitySpyon/SpyOnUICanvas") as GameObject;
                SpyOnGo = Instantiate(obj) as GameObject;
            }
            // Each open reactivates the cached canvas, reparents it and calls InitView again, so a
            // canvas hidden earlier comes back with fresh contents.
            SpyOnGo.SetActive(true);
            SpyOnGo.transform.SetParent(GeneralView.Instance.transform, false);
            SpyOnActivityView spyOnView = SpyOnGo.GetComponent<SpyOnActivityView>();
            if (spyOnView != null)
            {
                spyOnView.InitView();
            }
        }

        /// <summary>
        /// Same lazy-cache pattern as EnterSpyOn, with its own prefab path and static field.
        /// </summary>
        public static void EnterTeleSupport()
        {
            if (TeleSupportGo == null)
            {
                var obj = Resources.Load("Activity/ActivityTeleSupport/TeleSupportUICanvas") as GameObject;
                TeleSupportGo = Instantiate(obj) as GameObject;
            }
            TeleSupportGo.SetActive(true);
            TeleSupportGo.transform.SetParent(GeneralView.Instance.transform, false);
            TeleSupportActivityView teleSupportView = TeleSupportGo.GetComponent<TeleSupportActivityView>();
            if (teleSupportView != null)
            {
                teleSupportView.InitView();
            }
        }

        public static void EnterGroupBuy()
        {
            if (GroupBuyGo == null)
            {
                var obj = Resources.Load("Activity/ActivityGroupBuy/GroupBuyUICanvas") as GameObject;
                GroupBuyGo = Instantiate(obj) as GameObject;
            }
            GroupBuyGo.SetActive(true);
            GroupBuyGo.transform.SetParent(GeneralView.Instance.transform, false);
            GroupBuyActivityView groupBuyView = GroupBuyGo.GetComponent<GroupBuyActivityView>();
            if (groupBuyView != null)
            {
                groupBuyView.InitView();
            }
        }

        public static void EnterMagicChange()
        {
            if (MagicChangeGo == null)
            {
                var obj = Resources.Load("Activity/ActivityMagicChange/MagicChangeUICanvas") as GameObject;
                MagicChangeGo = Instantiate(obj) as GameObject;
            }
            MagicChangeGo.SetActive(true);
            MagicChangeGo.transform.SetParent(GeneralView.Instance.transform, false);
            MagicChangeActivityView magicChangeView = MagicChangeGo.GetComponent<MagicChangeActivityView>();
            if (magicChangeView != null)
            {
                magicChangeView.InitView();
            }
        }

        public static void EnterTotalStrike()
        {
            if (TotalStrikeGo == null)
            {
                var obj = Resources.Load("Activity/ActivityTotalStrike/TotalStrikeUICanvas") as GameObject;
                TotalStrikeGo = Instantiate(obj) as GameObject;
            }
            TotalStrikeGo.SetActive(true);
            TotalStrikeGo.transform.SetParent(GeneralView.Instance.transform, false);
            TotalStrikeActivityView totalStrikeView = TotalStrikeGo.GetComponent<TotalStrikeActivityView>();
            if (totalStrikeView != null)
            {
                totalStrikeView.InitView();
            }
        }

        public static void EnterSecretTable()
        {
            if (SecretTableGo == null)
            {
                var obj = Resources.Load("Activity/ActivitySecretTable/SecretTableUICanvas") as GameObject;
                SecretTableGo = Instantiate(obj) as GameObject;
            }
            SecretTableGo.SetActive(true);
            SecretTableGo.transform.SetParent(GeneralView.Instance.transform, false);
            SecretTableActivityView secretTableView = SecretTableGo.GetComponent<SecretTableActivityView>();
            if (secretTableView != null)
            {
                secretTableView.InitView();
            }
        }

        public static void EnterRelicsExplore()
        {
            if (RelicsExploreGo == null)
            {
                var obj = Resources.Load("Activity/ActivityRelicsExplore/RelicsExploreUICanvas") as GameObject;
                RelicsExploreGo = Instantiate(obj) as GameObject;
            }
            RelicsExploreGo.SetActive(true);
            RelicsExploreGo.transform.SetParent(GeneralView.Instance.transform, false);
            RelicsExploreActivityView relicsView = RelicsExploreGo.GetComponent<RelicsExploreActivityView>();
            if (relicsView != null)
            {
                relicsView.InitView();
            }
        }

        public static void EnterResourceFight()
        {
            if (ResourceFightGo == null)
            {
                var obj = Resources.Load("Activity/ActivityResourceFight/ResourceFightUICanvas") as GameObject;
                ResourceFightGo = Instantiate(obj) as GameObject;
            }
            ResourceFightGo.SetActive(true);
            ResourceFightGo.transform.SetParent(GeneralView.Instance.transform, false);
            ActivityResourceFightView resourceView = ResourceFightGo.GetComponent<ActivityResourceFightView>();
            if (resourceView != null)
            {
                resourceView.InitView();
            }
        }

        public static void EnterRechargeRanking()
        {
            if (RechargeRankingGo == null)
            {
                var obj = Resources.Load("Activity/ActivityRechargeRanking/RechargeRankingUICanvas") as GameObject;
                RechargeRankingGo = Instantiate(obj) as GameObject;
            }
            RechargeRankingGo.SetActive(true);
            // Unlike the other cached canvases, this one goes under Home.HomeView instead of
            // GeneralView.
            RechargeRankingGo.transform.SetParent(Home.HomeView.Instance.transform, false);
            ActivityRechargeRankingView rankingView = RechargeRankingGo.GetComponent<ActivityRechargeRankingView>();
            if (rankingView != null)
            {
                rankingView.InitView();
            }
        }

        public static void EnterTimelimitAgent()
        {
            if (TimelimitAgentGo == null)
            {
                var obj = Resources.Load("Activity/ActivityTimelimitAgent/TimelimitAgentUICanvas") as GameObject;
                TimelimitAgentGo = Instantiate(obj) as GameObject;
            }
            TimelimitAgentGo.SetActive(true);
            TimelimitAgentGo.transform.SetParent(GeneralView.Instance.transform, false);
            TimelimitAgentView agentView = TimelimitAgentGo.GetComponent<TimelimitAgentView>();
            if (agentView != null)
            {
                agentView.InitView();
            }
        }

        void OnClickOpenNodeView()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // A click inside the lock window still plays the sound but opens nothing.
            if (!isCanNormalShowNextUI)
            {
                return;
            }
            //设置1秒内无法跳转下一个ui
            isCanNormalShowNextUI = false;
            // The lock is static, so a click on any item blocks every item. For example, a click
            // at t=0 opens its node, another item clicked at t=0.5 is ignored, and clicks work
            // again from t=1.
            float delayTimer = 1f;
            if (ccb == null)
            {
                // Created only once; later clicks reuse the same delegate for the delayed release.
                ccb = () =>
                 {
                     isCanNormalShowNextUI = true;
                 };
            }
            // The DOTween delayed call runs ccb after delayTimer seconds, which sets the flag back
            // to true.
            DG.Tweening.DOVirtual.DelayedCall(delayTimer, ccb);
            if (_nodeView == NodeViewEnum.Charge)
            {
                // Only Charge passes a parameter, built from _subUITableIndex.
                Singleton<GeneralView>.Instance.OpenNodeView(_nodeView, new TargetChargeWindow((TargetChargeWindowEnum)_subUITableIndex));
            }
            else
            {
                Singleton<GeneralView>.Instance.OpenNodeView(_nodeView, null);
            }
        }

        /// <summary>
        /// 打开子界面
        /// 例 如果节点是消费送礼则打开活动界面的子界面
        /// </summary>
        public static bool OpenNodeViewIfItIsSubNV(NodeViewEnum nodeView, INodeViewParam param = null)
        {
            //点击主界面的 登陆礼包和新服武林争霸，改为打开活动界面的下一级切页
            switch (nodeView)
            {
                // Returns true when the node is handled here, and false with nothing opened for
                // any other node.
                case NodeViewEnum.LoginGift:
                    EnterLoginGift();
                    return true;
                // These four ranking nodes share one entry; the node value itself picks the
                // activity category.
                case NodeViewEnum.NewServerTeamRanking:
                case NodeViewEnum.HeroRatingRanking:
                case NodeViewEnum.ArenaRanking:
                case NodeViewEnum.PayRanking:
                    EnterNewServerUI(nodeView);
                    return true;
                case NodeViewEnum.LuckyDraw:
                    EnterLuckyDrawUI(nodeView);
                    return true;
                case NodeViewEnum.NewTask:
                    EnterNewTaskUI(nodeView);
                    return true;
                case NodeViewEnum.MonthCard:
                    // These cases open the Activity view with a fixed page value in
                    // ActivityViewOpenParam instead of a view of their own.
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Activity, new ActivityViewOpenParam(500));
                    return true;
                case NodeViewEnum.ReviewsGiftBag:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Activity, new ActivityViewOpenParam(29));
                    return true;
                case NodeViewEnum.SharedGift:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Activity, new ActivityViewOpenParam(501));
                    return true;
                case NodeViewEnum.DiamondExchange:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Activity, new ActivityViewOpenParam(110));
                    return true;
                case NodeViewEnum.NewServerExclusive:
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Activity, new ActivityViewOpenParam(111));
                    return true;
                case NodeViewEnum.SpyOn:
                    EnterSpyOn();
                    return true;
                case NodeViewEnum.TeleSupport:
                    EnterTeleSupport();
                    return true;
                case NodeViewEnum.GroupBuy:
                    EnterGroupBuy();
                    return true;
                case NodeViewEnum.MagicChange:                
                    EnterMagicChange();
                    return true;
                case NodeViewEnum.TotalStrike:
                    EnterTotalStrike();
                    return true;
                case NodeViewEnum.SecretTable:
                    EnterSecretTable();
                    return true;
                case NodeViewEnum.RelicsExplore:
                    EnterRelicsExplore();
                    return true;
                case NodeViewEnum.ResourceFight:
                    EnterResourceFight();
                    return true;
                case NodeViewEnum.RechargeRanking:
                    EnterRechargeRanking();
                    return true;
                case NodeViewEnum.FirstPay:
                    EnterFirstCharge();
                    return true;
                case NodeViewEnum.PrivateChat:
                    GeneralView.OpenPrivateChatWindow();
                    return true;
                case NodeViewEnum.TimelimitAgent:
                    EnterTimelimitAgent();
                    return true;
            }
            // Only nodes that are not listed above reach this point.
            return false;
        }
        
        void InitRedDot()
        {
            // Null for Story nodes, because Awake skipped the lookup.
            if( _redDot == null)
            {
                return;
            }
            bool shouldShow = RedDotManager.GetReddotByNodeViewEnum(_nodeView);
            // Store always hides its red dot. RedDotManager is still queried first, but its result
            // is ignored for this node.
            if (_nodeView.Equals(NodeViewEnum.Store))
            {
                _redDot.SetActive(false);
            }
            else
            {
                _redDot.SetActive(shouldShow);
            }      
        }

        void InitBgImg()
        {
            if(_bgImage == null)
            {
                return;
            }
            // For example, a node whose enum value is 12 loads Home/HomeNew/12.
            Sprite sprite = Resources.Load<Sprite>(string.Format("{0}{1}", "Home/HomeNew/", (int)_nodeView));  //图片读取规则为  路径前缀+nodeViewEnum对应数值
            if (sprite != null)
            {
                _bgImage.sprite = sprite;
            }
            else
            {
                // A missing sprite is logged and the current sprite is left unchanged.
                Debug.LogError(string.Format("Can not found sprite for NodeView [{0}]", _nodeView.ToString()));
            }
        }
        [System.Obsolete("名字现在由图片代替，如果要重新使用，记得先给_nameText赋值。")]
        void InitName()
        {
            if(_nameText ==null)
            {
                Debug.LogWarning("Can not found title Text for " + _nodeView.ToString());
                return;
            }
        }
    }
}
#endregion
