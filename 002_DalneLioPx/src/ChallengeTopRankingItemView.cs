/*
 * Fills one row of the peak ranking list with the role name, a level taken from the first Value1
 * entry (blank when Value1 is null or empty), and Value2 as the ranking value. The place badge
 * uses a sprite for the top three and plain text for every other place.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 挑战-巅峰排行榜条目
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ChallengeTopRankingItemView ")]
    public class ChallengeTopRankingItemView : MonoBehaviour
    {
        [SerializeField]
        Image NOOneTwoThree;
        [SerializeField]
        Text NOOther;
        [SerializeField]
        Text TeamName;
        [SerializeField]
        Text _teamLevel;
        [SerializeField]
        Text _rankingValue;

        /// <summary>
        /// paiming is the zero-based position in the list. For example, 0 loads
        /// "Common/RankingIcon/ranking1" and 5 shows the text "6".
        /// </summary>
        public void InitItemView(RankingListItemData opponentListItemData, int paiming)
        {
            TeamName.text = opponentListItemData.RoleData.RoleName;
            if (opponentListItemData.ListData.Value1 == null || opponentListItemData.ListData.Value1.Count == 0)
            {
                _teamLevel.text = string.Empty;
            }
            else
            {
                _teamLevel.text = opponentListItemData.ListData.Value1[0].ToString();
            }
            _rankingValue.text = opponentListItemData.ListData.Value2.ToString();


            // Both badges are hidden first so a row shows only the one chosen below.
            NOOther.gameObject.SetActive(false);
            NOOneTwoThree.gameObject.SetActive(false);
            if (paiming < 3)
            {
                NOImageHandle(paiming + 1);
            }
            else
            {
                NOOther.gameObject.SetActive(true);
                NOOther.text = (paiming + 1).ToString();
            }
        }

        private void NOImageHandle(int paiming)
        {
            NOOneTwoThree.gameObject.SetActive(true);
            // The sprite is loaded from Resources by building the path from the one-based place.
            NOOneTwoThree.sprite = Resources.Load<Sprite>("Common/RankingIcon/ranking" + paiming);
        }
    }
}
