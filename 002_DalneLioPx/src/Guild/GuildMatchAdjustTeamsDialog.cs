/*
 * Dialog with one row per team class the guild match asks for, where the player adjusts each team
 * before signing up. Create loads the prefab from Resources, parents it and calls InitView.
 * InitView reuses the prefab's built-in row for the first required class and clones it for the
 * others. Closing sends GuildMatchSignUp. The dialog goes away on success, and on the failure
 * statuses that NetCallBackHandle closes on.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px.Guild
{
    public class GuildMatchAdjustTeamsDialog : MonoBehaviour
    {
        [SerializeField]
        private Text titleText;
        [SerializeField]
        private Transform itemParent;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private GameObject ItemView;
        /// <summary>
        /// Taken from GuildMatchModel on the first InitView only. Later calls keep the same
        /// dictionary.
        /// </summary>
        private Dictionary<CharacterTypes, TeamModel> _PlayerTeams;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
        }

        public static void Create(Transform parent)
        {
            var prefab = Resources.Load<GameObject>("Guild/GuildMatchAdjustTeamsDialog");
            GameObject go = Instantiate(prefab);
            go.transform.SetParent(parent, false);
            go.GetComponent<GuildMatchAdjustTeamsDialog>().InitView();
        }

        public void InitView()
        {
            if (_PlayerTeams == null)
            {
                _PlayerTeams = GuildMatchModel.Instance.PlayerTeams;
            }
            List<CharacterTypes> teamNeeds = GuildMatchModel.Instance.TeamNeeds;

            // TeamNeeds must hold at least one class, because the serialized ItemView is itself
            // the first row and its clones fill the others. Each needed class must also have an
            // entry in _PlayerTeams.
            var firstView = ItemView.GetComponent<GuildMatchAdjustTeamsDialogItemView>();
            firstView.InitItem(teamNeeds[0], _PlayerTeams[teamNeeds[0]]);

            var types = HeroManagerModel.Instance.CharacterTypeTemplateList;

            // Class names are looked up by the enum value cast to int and joined with "、". Needs
            // named A and B give "A、B", which is then coloured green and followed by
            // GuildMatchAdjTeamTitle.
            string title = types[(int)teamNeeds[0]].Name;
            for (int i = 1; i < teamNeeds.Count; i++)
            {
                var go = Instantiate(ItemView);
                go.transform.SetParent(itemParent, false);
                var itemView = go.GetComponent<GuildMatchAdjustTeamsDialogItemView>();
                itemView.InitItem(teamNeeds[i], _PlayerTeams[teamNeeds[i]]);
                title += string.Format("、{0}", types[(int)teamNeeds[i]].Name);
            }

            title = DataConvertUtility.SetGreenColor(title) + TxtConst.Instance.GuildMatchAdjTeamTitle;

            titleText.text = title;
        }

        private void CloseButtonClick()
        {
            // Closing is a sign-up request. On any status but SUCCESS the dialog stays open unless
            // NetCallBackHandle closes it.
            GuildMatchModel.Instance.GuildMatchSignUp((responseInfo) =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    CloseDialog();
                }
                else
                {
                    NetCallBackHandle(responseInfo);
                }
            });
        }

        private void CloseDialog()
        {
            // The match root view is re-enabled before this dialog is destroyed.
            GuildMatchRootView.Instance.SetState(true);
            Destroy(gameObject);
        }

        private void NetCallBackHandle(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.Instance.GuildOutGuildTips);
                    // Closes this dialog before closing the match and hall screens.
                    CloseDialog();
                    GuildMatchRootView.Instance.OnCloseButtonClick();
                    GuildHallRootView.Instance.CloseButtonClick();
                    break;
                case RequestStatus.EXPIRED:
                    // EXPIRED closes the dialog without a tip.
                    CloseDialog();
                    break;
                default:
                    // Unexpected statuses show the server message and are also logged.
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }
    }
}
