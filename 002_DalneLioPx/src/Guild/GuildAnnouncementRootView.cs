/*
 * Lets the user edit and save the guild announcement. Craete loads the Guild/GuildAnnouncement
 * prefab under GeneralView, and InitView stores the model and close callback and prefills the
 * input with the current text. Saving sends the typed text through GuildModel.GuildAnnounce and
 * reacts to the reply status. On success it runs the callback and closes. On guild or permission
 * errors it closes this view and acts on the guild hall.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 军团公告根视图。
    /// </summary>
    public class GuildAnnouncementRootView : MonoBehaviour
    {
        [SerializeField]
        private Canvas _canvas;

        [SerializeField]
        private InputField inputField;
        [SerializeField]
        private Button _saveButton;
        [SerializeField]
        private Button closeButton;

        private GuildModel _guildModel;
        private UnityEngine.Events.UnityAction closeCallBack;

        /// <summary>
        /// Awake runs when the prefab is instantiated, so the canvas camera and the button
        /// listeners are in place before Craete calls InitView.
        /// </summary>
        public void Awake()
        {
            _canvas.worldCamera = Camera.main;
            _saveButton.onClick.AddListener(SaveButtonClick);
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        /// <summary>
        /// 创建GuildAnnouncement。
        /// </summary>
        public static void Craete(GuildModel guildModel, string announceStr,
            UnityEngine.Events.UnityAction closeCallBack)
        {
            // 加载资源
            var prefab = Resources.Load<GameObject>("Guild/GuildAnnouncement");
            // 实例化
            var go = Instantiate(prefab);
            go.transform.SetParent(GeneralView.Instance.transform, false);
            var script = go.GetComponent<GuildAnnouncementRootView>();
            script.InitView(guildModel, announceStr, closeCallBack);
        }

        public void InitView(GuildModel guildModel, string announceStr,
            UnityEngine.Events.UnityAction closeAction)
        {
            _guildModel = guildModel;
            closeCallBack = closeAction;
            inputField.text = announceStr;
        }

        /// <summary>
        /// Whitespace-only input such as "   " trims to length 0 and is rejected with a tip before
        /// any request is sent. Otherwise the untrimmed text is what gets sent.
        /// </summary>
        private void SaveButtonClick()
        {
            if (inputField.text.Trim().Length == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GuildAnnouncementNullTips,
                    transform);
                return;
            }
            _guildModel.GuildAnnounce(inputField.text, (responseInfo) =>
            {
                switch (responseInfo.Status)
                {
                    // closeCallBack runs before the view is destroyed, so the caller hears of the
                    // saved announcement first.
                    case RequestStatus.SUCCESS:
                        closeCallBack.SafeInvoke();
                        CloseButtonClick();
                        break;
                    // When the user is out of the guild, this dialog is destroyed and the guild
                    // hall view is closed as well.
                    case RequestStatus.OUT_GUILD:
                        TipsUtility.WarningTips(
                            TxtConst.Instance.GuildOutGuildTips);
                        Destroy(gameObject);
                        GuildHallRootView.Instance.CloseButtonClick();
                        break;
                    // Without permission, the dialog is destroyed and the guild hall's OnEnable is
                    // called directly, then the tip is shown.
                    case RequestStatus.PERMISSION_DENIED:
                        Destroy(gameObject);
                        GuildHallRootView.Instance.OnEnable();
                        TipsUtility.WarningTips(
                            TxtConst.Instance.GuildPermissionDeniedTips);
                        break;
                    // Forbidden requests show the server-supplied message. Sensitive words show a
                    // local tip under this view and leave it open for editing. Any other status is
                    // ignored.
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
