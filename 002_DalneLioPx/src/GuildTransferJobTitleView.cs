/*
 * Popup for changing a guild member's job. Craete loads and instantiates the prefab under a parent
 * and initialises it with the model and member. Every row reports clicks to one handler, which
 * stores the choice and updates every row's selection mark, so only one job shows as selected.
 * Confirm opens a confirmation window, and accepting it sends the request for the chosen job. The
 * reply status decides whether the popup closes, a warning shows, or the guild hall closes or
 * refreshes.
 */
using DalneLio.Px.Guild;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px {
    public class GuildTransferJobTitleView : MonoBehaviour {

        #region Inspector

        [SerializeField]
        Text _titleTxt;

        [SerializeField]
        Text _infoTxt;

        [SerializeField]
        Button _closeBtn;

        [SerializeField]
        Button _confirmBtn;

        [SerializeField]
        Button _cancelBtn;

        [SerializeField]
        GuildTransferJobTitleItemView[] itemViews;

        #endregion
        private GuildModel _model;
        private GuildMemberData _guildMemberData;
        /// <summary>
        /// The single selected job, set to Normal in InitView and changed by row clicks.
        /// </summary>
        private GuildMemberJob _selectJobType;

        void Start() {
            _closeBtn.onClick.AddListener(CloseBtn_Click);
            _confirmBtn.onClick.AddListener(ConfirmBtn_Click);
            _cancelBtn.onClick.AddListener(CancelBtn_Click);
        }

        public static void Craete(Transform parent, GuildMemberData memberData, GuildModel guildModel, UnityAction closeCallBack) {
            GameObject jobTitle = Resources.Load<GameObject>("Guild/GuildTransferJobTitle");
            GameObject jobTitleObj = Instantiate(jobTitle);
            // Passing false keeps the prefab's local layout under the new parent instead of its
            // world position.
            jobTitleObj.transform.SetParent(parent, false);
            // InitView runs right after instantiation, before Start wires the buttons, so the
            // popup is filled before it can be clicked.
            jobTitleObj.GetComponent<GuildTransferJobTitleView>().InitView(guildModel, memberData, closeCallBack);
        }
        public void InitView(GuildModel model, GuildMemberData guildMemberData, UnityAction closeCallBack) {
            _model = model;
            _guildMemberData = guildMemberData;

            _infoTxt.text = "asdgasdgasgd";
            // Every popup starts with Normal selected, and each row's mark is synced to that.
            _selectJobType = GuildMemberJob.Normal;
            for (int i = 0; i < itemViews.Length; i++) {
                itemViews[i].InitView(ChangeSelectJobTypeHandle);
                itemViews[i].ChangeSelectJob(_selectJobType);
            }
        }

       
        private void ChangeSelectJobTypeHandle(GuildMemberJob jobType) {
            _selectJobType = jobType;
            for (int i = 0; i < itemViews.Length; i++) {
                itemViews[i].ChangeSelectJob(_selectJobType);
            }
        }

        private void CancelBtn_Click() {
            Destroy(gameObject);
        }

        private void ConfirmBtn_Click() {
            // The request is sent only from the accept callback; dismissing the confirmation does
            // nothing.
            ConfirmWindowView.CreateWindow(transform, "确定将成员名(职务)变更为(职务)", 0, () => {
                JobTransferNetRequest();
            }, () => { }, false, false);
        }

        private void CloseBtn_Click() {
            Destroy(gameObject);
        }

        private void JobTransferNetRequest() {
            // The chosen title picks the request: Leader hands the guild over, ViceLeader promotes,
            // Normal demotes.
            UnityAction<int, UnityAction<ResponseInfo>> transfer = _selectJobType == GuildMemberJob.Leader ? _model.GuildDemise
                : _selectJobType == GuildMemberJob.ViceLeader ? _model.GuildPromotion : _model.GuildDemotion;
            // The member is identified by RoleId.
            transfer(_guildMemberData.RoleId, responseInfo => {
                switch (responseInfo.Status) {
                    case RequestStatus.SUCCESS:
                        CloseBtn_Click();
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    case RequestStatus.OUT_GUILD:
                        TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                        Destroy(gameObject);
                        GuildHallRootView.Instance.CloseButtonClick();
                        break;
                    // A permission error or a member who has left both close the popup and rerun
                    // the hall root view's OnEnable to refresh it before the tip is shown.
                    case RequestStatus.PERMISSION_DENIED:
                    case RequestStatus.GUILD_MEMBER_OUT:
                        Destroy(gameObject);
                        GuildHallRootView.Instance.OnEnable();
                        TipsUtility.WarningTips(TxtConst.Instance.GuildPermissionDeniedTips);
                        break;
                    default:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
            });
        }
    }

}
