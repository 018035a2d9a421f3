/*
 * Fills one row of the ranking board's loop scroll list. ScrollCellIndex receives a list position
 * and looks up that entry and the guild-column flag through ActivityScoreRank.Instance. InitItem
 * then draws the name, score, optional guild name, rank sprite or text, and up to four reward
 * icons. Rows are reused for different positions, so InitItem clears its reward slots before
 * adding new icons.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 资源战排行榜条目界面 ActivityResourceFightRankingListItem
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ActivityScoreRankContentItem ")]
    public class ActivityScoreRankContentItem : MonoBehaviour
    {
        [SerializeField]
        private Text NameText;//名称文本
        [SerializeField]
        private Text NumText;//分数文本
        [SerializeField]
        private Text GuildNameText;//军团名称
        [SerializeField]
        private Image RankImage;//排名图片
        [SerializeField]
        private Text RankText;//排名文本
        [SerializeField]
        private Sprite[] RankImages;//排名图片数组
        /// <summary>
        /// Holds the entry drawn last and is replaced on each InitItem call.
        /// </summary>
        private ActivityRankingListItemData _itemData;//数据
        [SerializeField]
        private List<Transform> ItemIconPosTransformPosList = new List<Transform>();//物品图标位置数组
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="itemdata">排行榜数据</param>
        public void InitItem(ActivityRankingListItemData itemdata, bool isShowGuildName)
        {
            if (isShowGuildName)
            {
                GuildNameText.gameObject.SetActive(true);
                GuildNameText.text = itemdata.RoleData.GuildName;
            }
            else
            {
                GuildNameText.gameObject.SetActive(false);
            }
            _itemData = itemdata;
            NameText.text = _itemData.RoleData.RoleName;
            NumText.text = _itemData.Score + "";
            //判断排名显示多少
            if (_itemData.Ranking == -1)
            {
                RankText.gameObject.SetActive(true);
                RankImage.gameObject.SetActive(false);
                RankText.text = "--";
            }
            else if (_itemData.Ranking == 1)
            {
                RankText.gameObject.SetActive(false);
                RankImage.gameObject.SetActive(true);
                RankImage.sprite = RankImages[0];
            }
            else if (_itemData.Ranking == 2)
            {
                RankText.gameObject.SetActive(false);
                RankImage.gameObject.SetActive(true);
                RankImage.sprite = RankImages[1];
            }
            else if (_itemData.Ranking == 3)
            {
                RankText.gameObject.SetActive(false);
                RankImage.gameObject.SetActive(true);
                RankImage.sprite = RankImages[2];
            }
            else
            {
                RankText.gameObject.SetActive(true);
                RankImage.gameObject.SetActive(false);
                RankText.text = string.Empty + itemdata.Ranking;
            }
            // Old icons are removed first so a reused row never keeps the icons of its previous
            // entry.
            for (var i = 0; i < ItemIconPosTransformPosList.Count; i++)
            {
                DataConvertUtility.RemoveAllChild(ItemIconPosTransformPosList[i]);
            }
            // Capped at four, so two rewards fill the first two slots and leave the rest empty.
            var showCount = (_itemData.RewardDatas.Count > 4) ? 4 : _itemData.RewardDatas.Count;
            for (var i = 0; i < showCount; i++)
            {
                var itemData = _itemData.RewardDatas[i];
                var itemIcon = ItemIcon.CreateIcon(itemData, transform);
                itemIcon.GetComponent<RectTransform>().sizeDelta = new Vector2(115f, 115f);
                itemIcon.transform.SetParent(ItemIconPosTransformPosList[i], false);
            }
        }
        private void ScrollCellIndex(int idx)
        {
            // Names the object after its position, so idx 5 gives Item_5.
            var itemName = string.Format("Item_{0}", idx);
            InitItemView(idx);
            gameObject.name = itemName;
        }

        public void InitItemView(int index)
        {
            // The index goes straight into the board's list, so it must lie between 0 and
            // RankingListItems.Count minus one. The board sets the scroll count to that same
            // length.
            InitItem(ActivityScoreRank.Instance.RankingListItems[index],ActivityScoreRank.Instance.IsShowGuild);
        }
    }
}
