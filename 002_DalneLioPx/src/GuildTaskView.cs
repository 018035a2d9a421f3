/*
 * Runs the guild task screen. OnOpen plays the opening animation, preselects the first task row
 * and requests task data, and a loading panel stays up until OnGuildTaskPullCallback fills the
 * rows, the detail panel, the leader activation node and the help texts. Taps on a task row arrive
 * through EasyTouch, move the selection and refresh the detail panel. Leaders and vice leaders can
 * activate the leader gift, after which the view is rebuilt and a tip is shown. OnClose unhooks
 * the tap handler and adds reward icon clearing to the closing callback, and other screens read
 * CurSelectItemView to learn the selected task.
 */
using System;
using UnityEngine;
using DalneLio.Px.Item;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/GuildTaskViewPrefabName ")]
    public class GuildTaskView : NodeView
    {
        /// <summary>
        /// 背景
        /// </summary>
        [SerializeField]
        private CanvasGroup backgroundObj;

        /// <summary>
        /// 前景
        /// </summary>
        [SerializeField]
        private GameObject foregroundObj;

        /// <summary>
        /// 军团任务详细(右边节点)
        /// </summary>
        [SerializeField]
        private GuildTaskDetails guildTaskDetails;

        /// <summary>
        /// 显示激活按钮的节点Go
        /// </summary>
        [SerializeField]
        private GameObject ActivateRewardNode;

        /// <summary>
        /// 激活按钮Btn
        /// </summary>
        [SerializeField]
        private GameObject ActivateBtnGo;

        /// <summary>
        /// 已经激活按钮Btn
        /// </summary>
        [SerializeField]
        private GameObject ActivatedBtnGo;

        /// <summary>
        /// 激活钻石Text
        /// </summary>
        [SerializeField]
        private Text ActivateRewardDiamondNumText;


        /// <summary>
        /// 顶部帮助文本
        /// </summary>
        [SerializeField]
        private Text HelpPageInfoText;

        /// <summary>
        /// 底部帮助文本
        /// </summary>
        [SerializeField]
        private Text HelpBottomInfoText;

        /// <summary>
        /// 所有显示军团任务的列表
        /// </summary>
        [SerializeField]
        private List<GuildTaskItemView> GuildTaskItemList = new List<GuildTaskItemView>();

        /// <summary>
        /// The selected task row; OnOpen sets it to the first row and taps change it. The reward
        /// dialog reads its GuildTaskData.Id when sending a claim.
        /// </summary>
        public GuildTaskItemView CurSelectItemView;

        /// <summary>
        /// Lazily found with FindObjectOfType and cached; while the cached value compares equal to
        /// null, each access searches the scene again.
        /// </summary>
        public static GuildTaskView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = (UnityEngine.Object.FindObjectOfType(typeof(GuildTaskView))) as GuildTaskView;
                }
                return _instance;
            }
        }

        private static GuildTaskView _instance;

        #region  unity main
                

        private void RegisterEvent()
        {
            // EasyTouch's tap event is static, so the handler stays attached until UnRegisterEvent
            // runs in OnClose.
            EasyTouch.On_SimpleTap += On_SimpleTap;
        }

        private void UnRegisterEvent()
        {
            EasyTouch.On_SimpleTap -= On_SimpleTap;
        }

        #endregion


        #region  点击学生头像列表
        private void On_SimpleTap(Gesture gesture)
        {
            // Only taps on an object that carries a GuildTaskItemView are handled; any other tap
            // is ignored.
            if (gesture.pickedObject != null && gesture.pickedObject.GetComponent<GuildTaskItemView>() != null)
            {
                // Every row is deselected first so only the tapped row ends up highlighted.
                foreach (var item in GuildTaskItemList)
                {
                    item.SetSelected(false);
                }

                CurSelectItemView = gesture.pickedObject.GetComponent<GuildTaskItemView>();
                CurSelectItemView.SetSelected(true);

                InitGuildTaskDetails();
            }
        }
        #endregion

        #region 初始化界面相关UI
        private void InitGuildTaskDetails()
        {
            guildTaskDetails.InitTaskDetails(CurSelectItemView.GuildTaskData);
        }

        public void InitGuildTaskItems()
        {
            var tasks = SingletonBase<GuildTaskModel>.Instance.Tasks;

            // Rows are filled by index from the model's task list, so that list must hold at least
            // as many tasks as there are rows; tasks beyond the row count are not shown.
            for (int i = 0; i < GuildTaskItemList.Count; i++)
            {
                GuildTaskItemList[i].InitItem(tasks[i]);
            }
        }

        public void InitGuildTaskView()
        {
            InitGuildTaskItems();
            // Reads the GuildTaskData of the selected row, which OnOpen sets to the first row
            // before the data request goes out.
            InitGuildTaskDetails();
            InitActivateBtnNode();

            HelpPageInfoText.text = SingletonBase<GuildTaskModel>.Instance.HelpPageInfo;
            HelpBottomInfoText.text = SingletonBase<GuildTaskModel>.Instance.HelpBottomInfo;
        }

        private void InitActivateBtnNode()
        {
            // Only leaders and vice leaders see the activation node; for them the price is shown
            // and exactly one of the activate and activated buttons appears, chosen by
            // IsLeaderGiftActive.
            if (SingletonBase<GuildModel>.Instance.PlayerJob == GuildMemberJob.Leader || SingletonBase<GuildModel>.Instance.PlayerJob == GuildMemberJob.ViceLeader)
            {
                ActivateRewardNode.SetActive(true);
                ActivateRewardDiamondNumText.text = SingletonBase<GuildTaskModel>.Instance.LeaderGiftPrice + string.Empty;

                if (SingletonBase<GuildTaskModel>.Instance.IsLeaderGiftActive)
                {
                    ActivateBtnGo.SetActive(false);
                    ActivatedBtnGo.SetActive(true);
                }
                else
                {
                    ActivateBtnGo.SetActive(true);
                    ActivatedBtnGo.SetActive(false);
                }
            }
            else
            {
                ActivateRewardNode.SetActive(false);
            }
        }
        #endregion

        void Start()
        {
            RegisterEvent();
        }


        #region 界面开启

        /// <summary>
        /// 出全家桶动画，打开界面
        /// </summary>
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            RegisterEvent();

            this.foregroundObj.SetActive(true);
            AnimationUtility.AnimaBGfdFGrise(this.foregroundObj, backgroundObj, new Vector3(), callback);

            // The first row is selected before the request so that InitGuildTaskDetails has a row
            // to read when the data arrives.
            GuildTaskItemList[0].SetSelected(true);
            CurSelectItemView = GuildTaskItemList[0];

            // The loading panel shown next is closed at the start of OnGuildTaskPullCallback,
            // whatever the status.
            SingletonBase<GuildTaskModel>.Instance.GuildTaskPull(OnGuildTaskPullCallback);

            GlobalLoadingDelayPannel.Instance.Show(TxtConst.Instance.LoadingTips);
        }


        #endregion


        #region  GuildTaskPull
        private void OnGuildTaskPullCallback(ResponseInfo resInfo)
        {
            GlobalLoadingDelayPannel.Instance.Close();
            switch (resInfo.Status)
            {
                // Only success builds the view; other statuses leave the rows as they were and
                // show a warning tip.
                case RequestStatus.SUCCESS:
                    InitGuildTaskView();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(resInfo.Msg, null);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips, null);
                    GuildTaskView.Instance.OnBtClose();
                    break;
                default:
                    TipsUtility.WarningTips(resInfo.Msg, null);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

        #endregion

        #region 退出军团界面
        /// <summary>
        /// 退出界面,入全家桶动画
        /// </summary>
        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            UnRegisterEvent();

            // ClearAllRewardIcon is appended to the caller's callback, and the combined delegate
            // is handed to the closing animation.
            callback += guildTaskDetails.ClearAllRewardIcon;

            foreach (var item in GuildTaskItemList)
            {
                item.SetSelected(false);
            }

            AnimationUtility.AnimaBGfdFGdecraece(foregroundObj.gameObject, backgroundObj, callback);
        }

        /// <summary>
        /// 点击“关闭”按钮，处理
        /// </summary>
        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Debug.LogError("---->OnBtClose");
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }
        #endregion


        #region 点击激活按钮
        /// <summary>
        /// 点击激活按钮
        /// </summary>
        public void OnClickLeaderActivate()
        {
            Debug.LogError("---->OnClickLeaderActivate");
            // The response is handled in OnClickLeaderActivateCallback.
            SingletonBase<GuildTaskModel>.Instance.GuildTaskLeaderGift(OnClickLeaderActivateCallback);
        }

        private void OnClickLeaderActivateCallback(ResponseInfo resInfo)
        {
            // The view is rebuilt before the status is checked, so the activation node is
            // refreshed even when activation failed.
            InitGuildTaskView();
            switch (resInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildTaskActivateLeaderGiftSuccess, null);
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(resInfo.Msg, null);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips, null);
                    GuildTaskView.Instance.OnBtClose();
                    break;
                default:
                    TipsUtility.WarningTips(resInfo.Msg, null);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

        #endregion
    }
}
