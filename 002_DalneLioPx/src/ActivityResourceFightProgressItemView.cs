/*
 * Fills one row of the resource-fight progress list. ScrollCellIndex receives a cell index and
 * reads the matching record from the static list on ActivityResourceFightProgressView.
 * InitItemView then writes guild, progress, final hitter, date and rank badge.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class ActivityResourceFightProgressItemView : MonoBehaviour
    {
        [SerializeField]
        private Image NOOneTwoThree;
        [SerializeField]
        private Text NOOther;
        [SerializeField]
        private Text _guildNameText;
        [SerializeField]
        private Text _combatProgressText;
        [SerializeField]
        private Text _playerNameText;
        [SerializeField]
        private Text _dateText;
        private ResourceFightRecordData data;

        /// <summary>
        /// Indexes past the end of the shared list are ignored, so the row keeps whatever it showed
        /// before.
        /// </summary>
        void ScrollCellIndex(int idx)
        {
            if (idx >= ActivityResourceFightProgressView._rankingDatas.Count)
            {
                return;
            }

            data = ActivityResourceFightProgressView._rankingDatas[idx];

            string name = string.Format("Item_{0}", idx);

            InitItemView(idx);

            gameObject.name = name;
        }


        /// <summary>
        /// A progress of 100 or more counts as killed and shows the final-hit player. Anything
        /// lower shows dashes and the percentage.
        /// </summary>
        public void InitItemView(int paiming)
        {
            _guildNameText.text = data.GuildName;

            if (data.Progress >= 100)
            {
                _playerNameText.text = data.FinalHitPlayer;
                _combatProgressText.text = "已击杀";
            }
            else
            {
                _playerNameText.text = "------";
                _combatProgressText.text = string.Format("{0}%", data.Progress);
            }

            NOOther.gameObject.SetActive(false);
            NOOneTwoThree.gameObject.SetActive(false);
            _dateText.text = data.DateInfo;

            // Rows 0–2 get ranking icons 1–3, and later rows show the 1-based rank as text. For
            // example, index 4 shows "5".
            if (paiming < 3)
                NOImageHandle(paiming + 1);
            else
            {
                NOOther.gameObject.SetActive(true);
                NOOther.text = (paiming + 1).ToString();
            }
        }

        private void NOImageHandle(int paiming)
        {
            NOOneTwoThree.gameObject.SetActive(true);
            NOOneTwoThree.sprite = Resources.Load<Sprite>(string.Concat("Common/RankingIcon/ranking", paiming));
        }
    }
}
