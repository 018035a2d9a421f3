/*
 * Shows a ranking board: a scrolling list of entries plus the player's own row. InitView records
 * the screen to return to and the guild-column choice, asks the ranking data to pull its list, and
 * shows a loading panel. The callback closes the loader and, on success, copies the entries, sets
 * the loop scroll's count, refills its cells and draws the player's row. Each row reads its data
 * back through the static Instance. OnClickClose empties the scroll content and reward slots,
 * returns this panel to the pool and shows the calling screen again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 资源战排行榜界面 ActivityResourceFightRankingListView 
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ActivityScoreRank ")]
    public class ActivityScoreRank : MonoBehaviour
    {
        [SerializeField]
        private Text NameText;//名称文本
        [SerializeField]
        private Text MyGuildNameText;//军团名称
        [SerializeField]
        private Text GuildTitleText;//军团名称标题
        [SerializeField]
        private Text NumText;//分数文本
        [SerializeField]
        private Image RankImage;//排名图片
        [SerializeField]
        private Text RankText;//排名文本
        [SerializeField]
        private Sprite[] RankImages;//排名图片数组
        [SerializeField]
        private List<Transform> ItemIconPosTransformPosList = new List<Transform>();//物品图标位置数组
        public LoopVerticalScrollRect _LoppScrollRect;
        public GameObject ParentGameObject;//父级对象
        public ActivityRankingListData ActivityRankingListData;//排行榜数据
        public List<ActivityRankingListItemData> RankingListItems;//排行榜Item数据列表
        /// <summary>
        /// Assigned only by the first instance to wake and never cleared, so every row's lookup
        /// reads from that instance.
        /// </summary>
        public static ActivityScoreRank Instance;
        /// <summary>
        /// Chosen on each InitView call and read by rows as they fill, so their guild column
        /// matches the guild title header.
        /// </summary>
        public bool IsShowGuild = false;

        void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            if (Instance == null)
            {
                Instance = this;
            }
        }

        public void InitView(GameObject parentGameObject, ActivityRankingListData activityRankingListData, bool isShowGuild = false)
        {
            ParentGameObject = parentGameObject;
            ActivityRankingListData = activityRankingListData;
            IsShowGuild = isShowGuild;
            GuildTitleText.gameObject.SetActive(IsShowGuild);
            // The pull is started before the loader is shown, and the callback is what closes the
            // loader.
            activityRankingListData.PullRankingList(OnPullDataCallback);
            GlobalLoadingDelayPannel.Instance.Show(TxtConst.Instance.LoadingTips);
        }

        /// <summary>
        /// 拉取数据回调
        /// </summary>
        private void OnPullDataCallback(ResponseInfo info)
        {
            //关闭加载中loading
            GlobalLoadingDelayPannel.Instance.Close();
            if (info.IsSuccess)
            {
                RankingListItems = ActivityRankingListData.RankingListItems;
                UpdataView();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
            // An expired response refreshes the board too, with whatever list it already holds; on
            // an expired failure RankingListItems may be unset, and then there is nothing to show.
            if (info.Status == RequestStatus.EXPIRED && RankingListItems != null)
            {
                UpdataView();
            }
        }

        private void UpdataView()
        {
            // The list length is set before the refill so the scroll builds exactly one cell per
            // entry; an empty list gives no cells.
            _LoppScrollRect.totalCount = RankingListItems.Count;
            _LoppScrollRect.RefillCells();
            InitMyItemData();
        }

        /// <summary>
        /// 初始化自己的数值
        /// </summary>
        private void InitMyItemData()
        {
            var myData = ActivityRankingListData.PlayerRankingData;
            NameText.text = myData.RoleData.RoleName;
            NumText.text = myData.Score + "";
            if (IsShowGuild)
            {
                MyGuildNameText.gameObject.SetActive(true);
                MyGuildNameText.text = ActivityRankingListData.PlayerRankingData.RoleData.GuildName;
            }
            else
            {
                MyGuildNameText.gameObject.SetActive(false);
            }
            //判断排名显示多少
            if (myData.Ranking == -1)
            {
                RankText.gameObject.SetActive(true);
                RankImage.gameObject.SetActive(false);
                RankText.text = "--";
            }
            else if (myData.Ranking == 1)
            {
                RankText.gameObject.SetActive(false);
                RankImage.gameObject.SetActive(true);
                RankImage.sprite = RankImages[0];
            }
            else if (myData.Ranking == 2)
            {
                RankText.gameObject.SetActive(false);
                RankImage.gameObject.SetActive(true);
                RankImage.sprite = RankImages[1];
            }
            else if (myData.Ranking == 3)
            {
                RankText.gameObject.SetActive(false);
                RankImage.gameObject.SetActive(true);
                RankImage.sprite = RankImages[2];
            }
            else
            {
                RankText.gameObject.SetActive(true);
                RankImage.gameObject.SetActive(false);
                RankText.text = string.Empty + myData.Ranking;
            }
            //物品图标
            var showCount = (myData.RewardDatas.Count > 4) ? 4 : myData.RewardDatas.Count;
            for (int i = 0; i < showCount; i++)
            {
                var itemData = myData.RewardDatas[i];
                var itemIcon = ItemIcon.CreateIcon(itemData, transform);
                itemIcon.GetComponent<RectTransform>().sizeDelta = new Vector2(115f, 115f);
                itemIcon.transform.SetParent(ItemIconPosTransformPosList[i], false);
            }
        }
        public void OnClickClose()
        {
            // Clearing the scroll content and the reward slots before despawning leaves the pooled
            // panel empty for its next use.
            DataConvertUtility.RemoveAllChild(_LoppScrollRect.content);
            for (var i = 0; i < ItemIconPosTransformPosList.Count; i++)
            {
                DataConvertUtility.RemoveAllChild(ItemIconPosTransformPosList[i]);
            }
            PoolController.Despawn(transform);
            ParentGameObject.SetActive(true);
        }
    }
}
