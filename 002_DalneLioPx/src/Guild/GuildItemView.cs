/*
 * Shows one guild row in a guild list and handles its two buttons. InitItemView stores the summary
 * and picks a rank badge or a rank number. ShowUI then fills the icon, name, levels, leader,
 * approval label and the action button's look from GuildModelExtend.GetPlayerGuildCanActionState.
 * The same state decides what the action button does when clicked: it warns if an application is
 * already sent, otherwise it sends GuildModel.GuildApply and reacts to the returned status. The
 * row button opens a details dialog for the stored summary, so InitItemView must run before either
 * click.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildItemView : MonoBehaviour
    {

        [SerializeField]
        private Button myButton;
        /// <summary>
        /// 排名第几的图片
        /// </summary>
        [SerializeField]
        private Image[] NOOneTwoThree;
        [SerializeField]
        private Text NOOther;
        [SerializeField]
        private Image GuildIconImage;
        [SerializeField]
        private Text GuildNameText;
        [SerializeField]
        private Text GuildLevelText;
        [SerializeField]
        private Text GuildLeaderName;
        [SerializeField]
        private Text applyLimit;
        [SerializeField]
        private Text applyLimitLevel;

        /// <summary>
        /// 申请或者加入按钮
        /// </summary>
        [SerializeField]
        private Button button;
        [SerializeField]
        private Sprite appliedImage;
        [SerializeField]
        private Sprite applyImage;
        [SerializeField]
        private Sprite joinImage;
        /// <summary>
        /// Set by InitItemView and read by every other method here.
        /// </summary>
        private GuildSummaryData guildSummaryData;
        /// <summary>
        /// Listeners are added once per instance in Awake, so calling InitItemView again on a
        /// reused row does not stack handlers.
        /// </summary>
        private void Awake()
        {
            button.onClick.AddListener(ButtonClick);
            myButton.onClick.AddListener(MyButtonClick);
        }

        public void InitItemView(GuildSummaryData summaryData)
        {
            guildSummaryData = summaryData;
            // Hidden first so a reused row that showed a number before doesn't keep it when the
            // new rank has a badge.
            NOOther.gameObject.SetActive(false);
            // Rank is 1-based and the badge array is 0-based: rank 1 activates NOOneTwoThree[0]
            // and rank 3 activates [2]. A rank past the array length, or 0 or below, activates no
            // badge.
            NOImageHandle(guildSummaryData.GuildRanking - 1);
           
            // Ranks past the badge count fall back to the number text. With three badges, rank 7
            // hides all badges and shows "7".
            if (guildSummaryData.GuildRanking > NOOneTwoThree.Length)
            {
                NOOther.gameObject.SetActive(true);
                NOOther.text = guildSummaryData.GuildRanking.ToString();

            }
            ShowUI();
        }

        /// <summary>
        /// 显示ui
        /// </summary>
        private void ShowUI()
        {
            // The badge value is appended to a fixed Resources path, so badge 5 loads
            // Guild/Icon/guildIcon_5.
            GuildIconImage.sprite = Resources.Load<Sprite>(@"Guild/Icon/guildIcon_" + guildSummaryData.Badge);
            GuildNameText.text = guildSummaryData.Name;
            GuildLevelText.text = string.Format(TxtConst.Instance.GuildLevel, guildSummaryData.Level);
            GuildLeaderName.text = guildSummaryData.Leader;

            applyLimit.text = guildSummaryData.NeedApprove ? TxtConst.Instance.GuildApplyLimitLabelNeed : TxtConst.Instance.GuildApplyLimitLabelNot;

            // The required level uses the same GuildLevel format string as the guild's own level.
            applyLimitLevel.text = string.Format(TxtConst.Instance.GuildLevel, guildSummaryData.ReqLevel);

            // The button sprite and caption follow the player's action state for this guild. A
            // state not handled here leaves the previous sprite and text in place.
            switch (GuildModelExtend.GetPlayerGuildCanActionState(guildSummaryData))
            {
                case PlayerGuildCanActionState.Applied:
                    button.GetComponent<Image>().sprite = appliedImage;
                    button.GetComponentInChildren<Text>().text = TxtConst.Instance.GuildItemViewButtonState1;
                    break;
                case PlayerGuildCanActionState.Apply:
                    button.GetComponent<Image>().sprite = applyImage;
                    button.GetComponentInChildren<Text>().text = TxtConst.Instance.GuildItemViewButtonState2;
                    break;
                case PlayerGuildCanActionState.Add:
                    button.GetComponent<Image>().sprite = joinImage;
                    button.GetComponentInChildren<Text>().text = TxtConst.Instance.GuildItemViewButtonState3;
                    break;
            }
        }

        private void NOImageHandle(int paiming)
        {
            for (int i = 0; i < NOOneTwoThree.Length; i++)
            {
                NOOneTwoThree[i].gameObject.SetActive(i == paiming);
            }
        }

        #region Listeners

        /// <summary>
        /// The state is read again at click time, not taken from what ShowUI drew. Apply and Add
        /// send the same request.
        /// </summary>
        private void ButtonClick()
        {
            switch (GuildModelExtend.GetPlayerGuildCanActionState(guildSummaryData))
            {
                case PlayerGuildCanActionState.Applied:
                    TipsUtility.WarningTips(TxtConst.Instance.AppliedTips);
                    break;
                case PlayerGuildCanActionState.Apply:
                    HandleApplyAdd();
                    break;
                case PlayerGuildCanActionState.Add:
                    HandleApplyAdd();
                    break;
            }

        }

        private void HandleApplyAdd()
        {
            // The callback's isAdd flag tells a direct join apart from a pending application when
            // the status is SUCCESS.
            GuildModel.Instance.GuildApply(guildSummaryData.GuildId, (responseInfo, isAdd) =>
            {
                switch (responseInfo.Status)
                {
                    case RequestStatus.GUILD_NOT_EXISTS:
                        TipsUtility.WarningTips(TxtConst.Instance.GguildNotExistsTips);
                        break;
                    case RequestStatus.IN_GUILD:
                        TipsUtility.WarningTips(TxtConst.Instance.GguildInGuildTips);
                        GuildRootView.Instance._nodeView.ChangePlayerGuildState();//重新刷新预览，防止预览状态改变
                        break;
                    case RequestStatus.GUILD_FULL:
                        TipsUtility.WarningTips(TxtConst.Instance.GuildMemberIsFull);
                        break;
                    case RequestStatus.NEED_LEVEL:
                        TipsUtility.WarningTips(TxtConst.Instance.GuildLevelNotEnough);
                        break;
                    case RequestStatus.GUILD_APPLICATIONS_FULL:
                        TipsUtility.WarningTips(TxtConst.Instance.GuildApplicationsFull);
                        break;
                    case RequestStatus.SUCCESS:
                       
                        // A join changes the player's guild state, so the node view is refreshed.
                        // An application only changes this row, so ShowUI redraws it with the new
                        // action state.
                        if (isAdd)
                        {
                            GuildRootView.Instance._nodeView.ChangePlayerGuildState();
                            TipsUtility.WarningTips(TxtConst.Instance.AddSuccessTips);
                        }
                        else
                        {
                            //刷新自己
                            ShowUI();
                            TipsUtility.WarningTips(TxtConst.Instance.ApplySuccessTips);
                        }
                        break;
                    // This status shows the server's own message rather than a fixed text.
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    // Any other status shows no tip and is only logged as an error.
                    default:
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
            });
        }

        private void MyButtonClick()
        {
            // Opens the details dialog under the root view's SecondaryParent with this row's
            // summary.
            GuildDetailsDialog.Craete(GuildRootView.Instance.SecondaryParent, guildSummaryData);
        }
        #endregion
    }
}
