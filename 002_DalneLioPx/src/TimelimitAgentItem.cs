/*
 * Shows one leaderboard row as the rank, a dot and the role name, plus the score. ScrollCellIndex
 * renames the object Item_idx, for example Item_3, and loads entry idx from
 * TimelimitAgentView.Instance.RankingListItems, which must contain that index.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TimelimitAgentItem ")]
    public class TimelimitAgentItem : MonoBehaviour
    {
        public Text NameText;
        public Text ScoreText;
        public void InitItem(ActivityRankingListItemData itemdata)
        {
            NameText.text =itemdata.Ranking+". "+ itemdata.RoleData.RoleName;
            ScoreText.text = itemdata.Score + string.Empty;
        }
        void ScrollCellIndex(int idx)
        {
            string idxstring = string.Format("Item_{0}", idx);
            InitItemView(idx); 
            gameObject.name = idxstring;
        }

        /// <summary>
        /// 根据输入下标初始化排行信息
        /// </summary>
        /// <param name="index"></param>
        public void InitItemView(int index)
        {
            InitItem(TimelimitAgentView.Instance.RankingListItems[index]);
        } 
    }
}
