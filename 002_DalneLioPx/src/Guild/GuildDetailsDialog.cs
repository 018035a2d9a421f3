/*
 * Shows a guild's details fetched from the server. Craete instantiates the
 * Guild/GuildDetailsDialog prefab under a parent and calls InitView. InitView only uses the passed
 * summary's GuildId to request GuildModel.GuildDetail. The fields stay blank, as cleared in Awake,
 * until NetCallBackHandle receives a successful reply and UpdataView fills them. Error replies
 * show tips and may close this dialog and the guild hall.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 军团详细界面。
    /// </summary>
    public class GuildDetailsDialog : MonoBehaviour
    {
        [SerializeField]
        private Image guildIcon;
        [SerializeField]
        private Text nameText;
        [SerializeField]
        private Text levelText;
        [SerializeField]
        private Text leaderNameText;
        [SerializeField]
        private Text rankValueText;
        [SerializeField]
        private Text idText;
        [SerializeField]
        private Text mumbersText;
        [SerializeField]
        private Text sloganText;
        [SerializeField]
        private Button closeButton;

        private GuildRootView guildRootView;

        private GuildSummaryData _guildSummaryData;

        /// <summary>
        /// Clearing the texts here means the dialog shows empty fields, not prefab text, while the
        /// detail request is pending.
        /// </summary>
        private void Awake()
        {
            nameText.text = string.Empty;
            levelText.text = string.Empty;
            leaderNameText.text = string.Empty;
            rankValueText.text = string.Empty;
            idText.text = string.Empty;
            mumbersText.text = string.Empty;
            sloganText.text = string.Empty;

            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Craete(Transform parent,
            GuildSummaryData data)
        {
            var prefab = Resources.Load<GameObject>(
                "Guild/GuildDetailsDialog");
            var go = GameObject.Instantiate(prefab);
            go.transform.SetParent(parent, false);
            var script = go.GetComponent<GuildDetailsDialog>();
            script.InitView(data);
        }

        /// <summary>
        /// What is displayed comes from the server reply, not from data, so values such as the
        /// member count reflect the fetched summary.
        /// </summary>
        public void InitView(GuildSummaryData data)
        {
            SingletonBase<GuildModel>.Instance.GuildDetail(
                data.GuildId, NetCallBackHandle);
        }

        private void UpdataView(GuildSummaryData data)
        {
            _guildSummaryData = data;
            // The badge value selects the sprite, e.g. Badge 3 loads Guild/Icon/guildIcon_3.
            guildIcon.sprite = Resources.Load<Sprite>("Guild/Icon/guildIcon_" + _guildSummaryData.Badge);
            nameText.text = _guildSummaryData.Name;
            levelText.text = string.Format(TxtConst.Instance.GuildLevel, _guildSummaryData.Level);
            leaderNameText.text = _guildSummaryData.Leader;
            rankValueText.text = _guildSummaryData.GuildRanking.ToString();
            idText.text = _guildSummaryData.GuildId.ToString();
            // Members are shown as current over maximum, e.g. 12 of 30 gives "12/30".
            mumbersText.text = string.Format("{0}/{1}",
                data.MembersCount, data.MaxMembersCount);
            sloganText.text = _guildSummaryData.Announcement;
        }

        private void NetCallBackHandle(ResponseInfo responseInfo, GuildSummaryData guildSummaryData)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    UpdataView(guildSummaryData);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(
                        TxtConst.Instance.GuildOutGuildTips);
                    Destroy(gameObject);
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                // Lack of permission and the member having left share one branch: destroy the
                // dialog, call the guild hall's OnEnable, then show the permission tip.
                case RequestStatus.PERMISSION_DENIED:
                case RequestStatus.GUILD_MEMBER_OUT:
                    Destroy(gameObject);
                    GuildHallRootView.Instance.OnEnable();
                    TipsUtility.WarningTips(
                        TxtConst.Instance.GuildPermissionDeniedTips);
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                // Any unhandled status still shows the server message and logs an error, unlike
                // the announcement and mail views, which ignore unknown statuses.
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

        private void CloseButtonClick()
        {
            Destroy(gameObject);
        }
    }
}
