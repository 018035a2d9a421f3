/*
 * Hosts the lottery activity panel. InitView picks the lottery data for the activity type into the
 * static _model, hides the home world root, fills the wheel and sizes the scroll list. Item views
 * reach this panel through the static Instance and _model: they call StartSlots to spin and
 * UpdateView to refresh, and they share the static isLock flag to keep draws one at a time.
 * Closing the panel restores the world root, clears the lock and destroys the panel object.
 */
using DalneLio.Px.Item;
using DalneLio.Px.PhoneBoothView;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class LuckyDrawActivityView : MonoBehaviour
    {
        #region 赋值属性
        public LoopVerticalScrollRect _loopScrollRect;
        public Button _closeButton;
        public Button _GotoRoleDetialButton;
        #endregion

        /// <summary>
        /// 活动数据
        /// </summary>
        public static ActivityLotteryModel _model;

        private int _charid = 20;
        private int _type = 25;

        /// <summary>
        /// 是否锁定转动操作，转动结束前，禁止任何停止操作
        /// </summary>
        public static bool isLock;
        /// <summary>
        /// 负责转动指针 和转动偏移
        /// </summary>
        public LuckyDrawSlotsView slotsView;
        public static LuckyDrawActivityView Instance;
        /// <summary>
        /// Instance is set here so that list cells can call StartSlots and UpdateView. The Canvas
        /// must sit on this same object for the camera assignment to work.
        /// </summary>
        private void Awake()
        {
            var canvas = GetComponent<Canvas>();
            canvas.worldCamera = Camera.main;
            Instance = this;
        }

        void Start()
        {
            _closeButton.onClick.AddListener(OnClickClose);
            _GotoRoleDetialButton.onClick.AddListener(GotoRoleDetialButton_Click);
        }

        void OnDestroy()
        {
            _closeButton.onClick.RemoveAllListeners();
        }
        public void InitView(ActivityTypeInfoTemplate temlate)
        {
            _type = temlate.TypeId;
            // InitView must run before UpdateView or any cell reads _model, because every list
            // cell reads the lottery data through this static field.
            _model = SingletonBase<ActivityModel>.Instance.LotteryModelDic[_type];
            Home.HomeView.Instance.EnableWorldRoot(false);
            slotsView.InitView(_model.Rewards);
            UpdateView();
        }

        /// <summary>
        /// 更新页面数据
        /// </summary>
        public void UpdateView()
        {
            // There is one list cell per lottery tier. RefillCells(0) rebuilds the cells from the
            // first one, so each cell binds its data again and shows updated remaining counts.
            _loopScrollRect.totalCount = _model.LotteryDatas.Count;
            _loopScrollRect.RefillCells(0);
        }

        #region 页面按钮方法
        void GotoRoleDetialButton_Click()
        {
            // The item window is parented under the first Canvas found beneath the root. If no
            // Canvas is found, the click does nothing.
            var rootCavas = transform.root.GetComponentInChildren<Canvas>();
            if (rootCavas)
            {
                var transformParent = rootCavas.transform;
                ItemInfoWindow.Craete(LuckyDrawActivityView._model.MinimumReward, transformParent, null);
            }
        }
        /// <summary>
        /// 开始转动 
        /// </summary>
        /// <param name="tartgetIndex">指定一个目标结果 转轮目标结果</param>
        /// <param name="endCallBack">转动完成回调</param>
        public void StartSlots(int tartgetIndex, UnityAction endCallBack)
        {
            // The wheel stops on slot tartgetIndex, and endCallBack runs only after the final
            // step.
            slotsView.StartWishButton_Click(tartgetIndex, endCallBack);
        }

        void OnClickClose()
        {
            Home.HomeView.Instance.EnableWorldRoot(true);
            // The lock is cleared here so that a panel closed mid-spin does not leave the next
            // panel's draw buttons ignored.
            isLock = false;
            Destroy(gameObject);
        }
        #endregion
    }
}
