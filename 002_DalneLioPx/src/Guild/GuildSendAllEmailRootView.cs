/*
 * Lets the user write a title and body and send one mail to the guild. Craete loads the
 * Guild/GuildSendAllEmail prefab under GeneralView. InitView stores the model and close callback
 * and shows the remaining send count from GuildModel.LastSendMailTimes. Sending checks both
 * fields, calls GuildModel.GuildMail and handles the reply status the same way as the announcement
 * editor.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio;
using DalneLio.Px;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 军团发送邮件根视图。
    /// </summary>
    public class GuildSendAllEmailRootView : MonoBehaviour
    {
        [SerializeField]
        private Canvas _canvas;

        [SerializeField]
        private InputField _contentInputField;
        [SerializeField]
        private InputField _titleInputField;
        [SerializeField]
        private Button _sendButton;
        [SerializeField]
        private Button _closeButton;
        [SerializeField]
        private Text _remainTimesText;

        /// <summary>
        /// 军团数据模型。
        /// </summary>
        private GuildModel _guildModel;
        /// <summary>
        /// 关闭调用的回调函数。
        /// </summary>
        private UnityEngine.Events.UnityAction closeCallBack;

        /// <summary>
        /// Only the content field is cleared here; the title keeps whatever text the prefab holds.
        /// </summary>
        public void Awake()
        {
            _canvas.worldCamera = Camera.main;
            _sendButton.onClick.AddListener(SendButtonClick);
            _closeButton.onClick.AddListener(CloseButtonClick);
            _contentInputField.text = string.Empty;
        }

        /// <summary>
        /// 创建GuildSendAllEmail。
        /// </summary>
        public static void Craete(GuildModel guildModel,
            UnityEngine.Events.UnityAction closeCallBack)
        {
            // 加载资源
            var prefab = Resources.Load<GameObject>("Guild/GuildSendAllEmail");
            // 实例化
            var go = Instantiate(prefab);
            go.transform.SetParent(GeneralView.Instance.transform, false);
            var script = go.GetComponent<GuildSendAllEmailRootView>();
            script.InitView(guildModel, closeCallBack);
        }

        public void InitView(GuildModel guildModel,
            UnityEngine.Events.UnityAction closeAction)
        {
            _guildModel = guildModel;
            closeCallBack = closeAction;
            // The count is read once here, so the label does not change while the dialog stays
            // open.
            _remainTimesText.text = string.Format(
                TxtConst.Instance.GuildEmailSendTimesLabel,
                _guildModel.LastSendMailTimes);
        }

        /// <summary>
        /// The title is checked before the content, so when both are blank only the title tip
        /// appears. Whitespace-only text counts as blank, but the untrimmed text is what gets sent.
        /// </summary>
        private void SendButtonClick()
        {
            if (_titleInputField.text.Trim().Length == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GuildSendAllEmailTitleNullTips, transform);
                return;
            }
            if (_contentInputField.text.Trim().Length == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GuildSendAllEmailNullTips, transform);
                return;
            }
            _guildModel.GuildMail(_titleInputField.text, _contentInputField.text,
                (responseInfo) =>
                {
                    switch (responseInfo.Status)
                    {
                        // On success the callback runs first, and then the dialog is destroyed.
                        case RequestStatus.SUCCESS:
                            closeCallBack.SafeInvoke();
                            CloseButtonClick();
                            break;
                        // When the user is out of the guild, this dialog is destroyed and the
                        // guild hall view is closed too.
                        case RequestStatus.OUT_GUILD:
                            TipsUtility.WarningTips(
                                TxtConst.Instance.GuildOutGuildTips);
                            Destroy(gameObject);
                            GuildHallRootView.Instance.CloseButtonClick();
                            break;
                        // Without permission, the dialog is destroyed and the guild hall's
                        // OnEnable is called directly before the tip is shown.
                        case RequestStatus.PERMISSION_DENIED:
                            Destroy(gameObject);
                            GuildHallRootView.Instance.OnEnable();
                            TipsUtility.WarningTips(
                                TxtConst.Instance.GuildPermissionDeniedTips);
                            break;
                        // Forbidden shows the server message. Sensitive words reuse the
                        // illegal-announcement tip and leave the dialog open. Other statuses do
                        // nothing.
                        case RequestStatus.CLIENT_FORBIDDEN:
                            TipsUtility.WarningTips(responseInfo.Msg);
                            break;
                        case RequestStatus.SENSITIVE_WORDS:
                            TipsUtility.WarningTips(
                                TxtConst.Instance.HintIllegalAnnouncement, transform);
                            break;
                        default:
                            break;
                    }
                });
        }

        private void CloseButtonClick()
        {
            Destroy(gameObject);
        }

    }
}
