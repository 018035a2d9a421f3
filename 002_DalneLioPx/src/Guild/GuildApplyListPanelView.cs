/*
 * Shows the guild's pending join applications in a recycled scroll list, and lets the user change
 * the application settings or refuse every applicant at once. Each time the panel is enabled, it
 * asks the GuildModel singleton for the application list. NetCallBackHandle handles that response,
 * and it also handles the refuse-all response and the save response forwarded by
 * GuildLimitSetDialog. On success it refreshes the hall's red dot, the approval-mode text and the
 * list's cell count. The rows come from the model's GuildApplicationDataList; this class only sets
 * how many there are.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 直接是一个List   
    /// View 用LoopScrollRect
    /// </summary>
    public class GuildApplyListPanelView : MonoBehaviour
    {
        /// <summary>
        /// Recycling list whose cell count mirrors the model's application count; RefillCells
        /// redraws the visible cells from the start.
        /// </summary>
        [SerializeField]
        private LoopScrollRect scrollRect;
        [SerializeField]
        private VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField]
        private RectTransform contentRT;
		[SerializeField]
		private Text applyLimiText;
        [SerializeField]
        private GameObject isNullTipObj;
        [SerializeField]
        private Button setLimitButton;
        [SerializeField]
        private Button allRefuseButton;

        [SerializeField]
        private GameObject GuildPlayerApplyItemPrefab;

        private GuildModel _guidModel;

        List<GuildPlayerApplyItemView> guildPlayerApplyItemViews = new List<GuildPlayerApplyItemView>();

        void Awake()
        {
            setLimitButton.onClick.AddListener(SetLimitButtonClick);
            allRefuseButton.onClick.AddListener(AllRefuseButtonClick);
            // Starts with zero cells so no rows appear before the first response arrives.
            scrollRect.totalCount = 0;
        }

        void OnEnable()
        {
            // The model is fetched before the request, so UpdateOther and UpdateList can read it
            // when the callback runs.
            _guidModel = SingletonBase<GuildModel>.Instance;
            // 每次打开先刷新一次申请
           _guidModel.GuildApplicationList(NetCallBackHandle);
        }

        void UpdateOther()
        {
            // Turns the model's approval flag into its display name.
            applyLimiText.text = TxtConst.Instance.GetAddApplyLimitName(_guidModel.ApplyNeedAproval);
        }

        public void UpdateList()
        {
            // Three applications in the model give three cells.
            scrollRect.totalCount = _guidModel.GuildApplicationDataList.Count;
            scrollRect.RefillCells();
        }

        void SetLimitButtonClick()
        {
			// The close action only refreshes the approval-mode text; the list itself is refreshed
			// when the dialog forwards its save response to NetCallBackHandle.
			GuildLimitSetDialog.Craete(this, GuildHallRootView.Instance.SecondaryParent, _guidModel, () => 
			{
				UpdateOther();
			});
        }

        void AllRefuseButtonClick()
        {
            // With no applications, no request is sent.
            if (_guidModel.GuildApplicationDataList.Count < 1)
                return;
            // Collects every applicant's ApplyId, e.g. applications 5 and 9 give [5, 9], and
            // refuses them all in one request.
            List<int> Userid = new List<int>();
            for (int i = 0; i < _guidModel.GuildApplicationDataList.Count; i++)
            {
                Userid.Add(_guidModel.GuildApplicationDataList[i].ApplyId);
            }
            SingletonBase<GuildModel>.Instance.GuildDisapprove(Userid, NetCallBackHandle);
        }


        /// <summary>
        /// Shared response handler for the list refresh, refuse-all and the limit dialog's save, so
        /// every branch must suit all three.
        /// </summary>
        public void NetCallBackHandle(ResponseInfo responseInfo)
        {

            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    // The hall's red dot stays on only while the model still reports applications.
                    GuildHallRootView.Instance.applyRotPointObj.SetActive(_guidModel.HaveApply);
                    UpdateOther();
                    UpdateList();
                    break;
                case RequestStatus.PERMISSION_DENIED:
                    // Re-runs the hall's OnEnable, which refetches guild info and hides the
                    // application tab if the player's job is now Normal.
                    GuildHallRootView.Instance.OnEnable();
                    TipsUtility.WarningTips(TxtConst.Instance.GuildPermissionDeniedTips);
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    // The player is no longer in the guild, so the whole hall is closed.
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                case RequestStatus.EXPIRED:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildApplicationRecordExpired);
                    // Only the cell count is refreshed here; the approval text and the red dot are
                    // left as they are.
                    UpdateList();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
            }



        }

    }
}
