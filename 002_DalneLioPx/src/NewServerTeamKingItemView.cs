/*
 * Fills one row of the ranking-reward list. `ScrollCellIndex` takes a cell index, renames the row
 * `Item_<index>` and loads the entry at that index from `NewServerTeamKingActivityView`'s static
 * list. `ShowUI` fills the reward icons from the entry's template. `ShowRanking` shows a medal
 * icon for the top three indexes and the template text for the rest.
 */
using System.Collections.Generic;
using DalneLio;
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class NewServerTeamKingItemView : MonoBehaviour
    {


        public Image _No123Icon;
        public Text _otherNoText;
        public ItemIcon[] _rewardItems;

        object _data;
        //每个活动
        private ActivityData _rankingData;

        void ScrollCellIndex(int idx)
        {
            string name = string.Format("Item_{0}", idx);

            InitItemView(idx);

            gameObject.name = name;
        }

        public void InitItemView(int rankingIndex) {
            // Reads the static list the activity view filled in `InitView`; the index must be
            // within that list.
            _rankingData = NewServerTeamKingActivityView._activityDatas[rankingIndex];
            
            ShowUI();
            ShowRanking(rankingIndex);
        }

        void ShowUI() {
            List<DalneLio.Px.Item.ItemModel> rewards =_rankingData.Template.Reward;

            // Slots past the reward count are hidden; 3 slots and 2 rewards leave the third slot
            // inactive.
            for (int i = 0; i < _rewardItems.Length; i++)
            {
                if (i < rewards.Count)
                {
                    _rewardItems[i].gameObject.SetActive(true);
                    _rewardItems[i].Init(rewards[i],true);
                }
                else
                {
                    _rewardItems[i].gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// 显示排名
        /// </summary>
        /// <param name="paiming"></param>
        private void ShowRanking(int paiming)
        {
            _otherNoText.gameObject.SetActive(false);
            _No123Icon.gameObject.SetActive(false);
            // Index 0 to 2 becomes rank 1 to 3, so index 0 loads `newserver_ranking1`; index 3 and
            // later fall back to the text label.
            if (paiming < 3)
            {
                NOImageHandle(paiming + 1);
            }
            else
            {
                _otherNoText.gameObject.SetActive(true);
                _otherNoText.text = _rankingData.Template.Text; ;
            }
        }


        /// <summary>
        /// 处理前3的排名名次
        /// </summary>
        /// <param name="paiming"></param>
        void NOImageHandle(int paiming) {
            // The sprite is loaded from Resources each time a top-three row is shown.
            _No123Icon.gameObject.SetActive(true);
            _No123Icon.sprite =
                Resources.Load<Sprite>(@"Common/RankingIcon/newserver_ranking" + paiming);
        }
    }
}
