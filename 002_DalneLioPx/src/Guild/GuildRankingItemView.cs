/*
 * Fills one guild-ranking row from a summary: badge, name, level, leader and rating, plus the rank
 * display. Ranks 1 up to the number of medal images show only the medal at rank − 1. Any higher
 * rank hides every medal and shows the number as text. Tapping the row opens the guild details
 * dialog for the stored summary.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild {
    public class GuildRankingItemView : MonoBehaviour {

        #region inspecotr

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
        private Text ratingText;

        [SerializeField]
        private Button myButton;
        #endregion


        private GuildSummaryData _guildSummaryData;

        private void Awake() {
            myButton.onClick.AddListener(()=> {
                GuildDetailsDialog.Craete(GuildHallRootView.Instance.SecondaryParent, _guildSummaryData);
            });
        }

        public void InitItemView(GuildSummaryData data) {
            _guildSummaryData = data;
            // The text is hidden first so that a reused row drops its old rank number; it is shown
            // again below only for ranks past the medals.
            NOOther.gameObject.SetActive(false);
            // Ranks are 1-based: rank 2 turns on NOOneTwoThree[1]. With three images, rank 5 turns
            // them all off and shows "5" as text.
            NOImageHandle(_guildSummaryData.GuildRanking - 1);

            if (_guildSummaryData.GuildRanking > NOOneTwoThree.Length) {
                NOOther.gameObject.SetActive(true);
                NOOther.text = _guildSummaryData.GuildRanking.ToString();
            }
            ShowUI();
        }

        private void ShowUI() {
            GuildIconImage.sprite = Resources.Load<Sprite>("Guild/Icon/guildIcon_" + _guildSummaryData.Badge);
            GuildNameText.text = _guildSummaryData.Name;
            GuildLevelText.text = string.Format(TxtConst.Instance.GuildLevel,_guildSummaryData.Level);
            GuildLeaderName.text = _guildSummaryData.Leader;
            ratingText.text = _guildSummaryData.Rating.ToString();
        }


        /// <summary>
        /// Shows only the image whose index equals paiming; an index out of range leaves every
        /// image hidden.
        /// </summary>
        private void NOImageHandle(int paiming) {
            for (int i = 0; i < NOOneTwoThree.Length; i++) {
                NOOneTwoThree[i].gameObject.SetActive(i == paiming);
            }
        }
    }
}
