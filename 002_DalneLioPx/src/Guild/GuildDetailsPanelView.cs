/*
 * The guild information tab: header texts, the member list's cell count, and either a dissolve or
 * a quit button depending on the player's job. On enable, if the model says the player has no
 * guild, the whole hall closes; otherwise guild info is requested and the view is redrawn on
 * success. The hall's own OnEnable can also call InitView after its own request. Dissolve and quit
 * each open a confirm window first, and both send their response to NetCallBackHandle, which
 * closes the hall on success.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// GuildDetailsItemView.cs
    /// 主界面GuildHallRootView
    /// </summary>
    public class GuildDetailsPanelView : MonoBehaviour
    {
        [SerializeField]
        private LoopScrollRect scrollRect;

        [SerializeField]
        private VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField]
        private RectTransform contentRT;
        [SerializeField]
        private GameObject guildDetailsItemPrefab;
        [SerializeField]
        private Button dissolveGuildButton;
        [SerializeField]
        private Button quitGuildButton;
        [SerializeField]
        private Text guildNameText;
        [SerializeField]
        private Text guildLevelText;
        [SerializeField]
        private Text leaderNameText;
        [SerializeField]
        private Text mumbersText;
        [SerializeField]
        private Text rankText;
        [SerializeField]
        private Text guildIdText;

        private GuildModel _guidModel;

        List<GuildDetailsItemView> guildDetailsItemViews = new List<GuildDetailsItemView>();

        /// <summary>
        /// Last confirm window created; its cancel action destroys it.
        /// </summary>
        GameObject ConfirmWindow;

        void Awake()
        {
            dissolveGuildButton.onClick.AddListener(DissolveGuildButtonClick);
            quitGuildButton.onClick.AddListener(QuitGuildButtonClick);
            scrollRect.totalCount = 0;
        }

        public void OnEnable()
        {
            _guidModel = SingletonBase<GuildModel>.Instance;
            // Without a guild, no request is made and the hall is closed.
            if (!_guidModel.HasGuild)
            {
                GuildHallRootView.Instance.CloseButtonClick();
                return;
            }
            // CLIENT_FORBIDDEN and every other failure both show the server's message; only
            // SUCCESS redraws.
            SingletonBase<GuildModel>.Instance.GuildInfo(responseInfo =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                       UpdateUIView();
                        break;
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    default:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                }
            }
                );
        }

        public void InitView()
        {
            // Does nothing while the member list is empty; otherwise it is the same as
            // UpdateUIView.
            if (_guidModel.MemberList.Count == 0)
                return;
            UpdateUIView();
        }

        public void UpdateUIView()
        {
            guildNameText.text = _guidModel.Name;
            guildLevelText.text = string.Format(TxtConst.Instance.GuildLevel, _guidModel.Level);
            leaderNameText.text = _guidModel.CurrentLeader.Name;
            // Shows current over maximum members, e.g. 12 members with a limit of 30 gives
            // "12/30".
            mumbersText.text = string.Format("{0}/{1}", _guidModel.MemberList.Count, _guidModel.MaxMemberNum);
            rankText.text = _guidModel.Ranking.ToString();
            guildIdText.text = _guidModel.GuildId.ToString();
            // Only the leader sees the dissolve button; every other job sees quit instead.
            if (_guidModel.PlayerJob == GuildMemberJob.Leader)
            {
                dissolveGuildButton.gameObject.SetActive(true);
                quitGuildButton.gameObject.SetActive(false);
            }
            else
            {
                dissolveGuildButton.gameObject.SetActive(false);
                quitGuildButton.gameObject.SetActive(true);

            }

            // Rows read MemberList by the same index in GuildDetailsItemView, so the count must
            // match that list.
            scrollRect.totalCount = _guidModel.MemberList.Count;
            scrollRect.RefillCells();
        }

        void DissolveGuildButtonClick()
        {
            // Confirming sends the dissolve request; cancelling destroys the window.
            ConfirmWindow = ConfirmWindowView.CreateWindow(transform, TxtConst.Instance.GuildDissolveGuildConfirmTip,0,() =>
            {
                _guidModel.GuildDissolve(NetCallBackHandle);
            },
            () =>
            {
                Destroy(ConfirmWindow);
            }, false, false);
        }

        void QuitGuildButtonClick()
        {
            // Confirming sends the quit request; cancelling destroys the window.
            ConfirmWindow = ConfirmWindowView.CreateWindow(transform, TxtConst.Instance.GuildQuitGuildConfirmTip,0,() =>
            {
                _guidModel.GuildQuit(NetCallBackHandle);
            },
            () =>
            {
                Destroy(ConfirmWindow);
            }, false, false);
            
        }

        /// <summary>
        /// Handles both dissolve and quit, so success in either case leaves the hall.
        /// </summary>
        void NetCallBackHandle(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                // The leader cannot quit: warn, then re-run the hall's OnEnable to refresh info
                // and tabs.
                case RequestStatus.LEADER_QUIT_FORBIDDEN:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildLeaderQuitForbidon);
                    GuildHallRootView.Instance.OnEnable();
                break;
                // The member is already out: re-run the hall's OnEnable, which closes the hall if
                // the model no longer has a guild, with no tip.
                case RequestStatus.GUILD_MEMBER_OUT:
                    GuildHallRootView.Instance.OnEnable();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
            };
        }
    }
}
