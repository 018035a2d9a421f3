/*
 * Shows the level ranking window. Opening it activates the window and requests the list from
 * RankingModel. On success, the callback stores the entries and the player's own entry, destroys
 * rows from earlier opens, instantiates one ChallengeTopRankingItemView per entry and resizes the
 * layout content. On failure, it shows a warning and leaves existing rows in place. Scrolling is
 * mirrored onto a progress slider.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 挑战-巅峰排行榜页
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ ChallengeTopRankingWindow ")]
    public class ChallengeTopRankingWindow : MonoBehaviour
    {
        [SerializeField]
        Text myRankingText;
        [SerializeField]
        Button closeButton;
        [SerializeField]
        VerticalLayoutGroup verticalLayoutGroup;
        [SerializeField]
        Transform itemParent;
        [SerializeField]
        Image backGroundImage;
        [SerializeField]
        Transform foreGroundImage;
        [SerializeField]
        GameObject _itemPref;
        public Slider _progressSlider;
        public ScrollRect _scrollRect;

        private List<RankingListItemData> _rankingDatas;

        private RankingListItemData _myRankingListItemData;

        private List<ChallengeTopRankingItemView> rankingItems = new List<ChallengeTopRankingItemView>();

        #region UnityMethod

        private void Start()
        {
            closeButton.onClick.AddListener(OnCloseButtonClick);
            _scrollRect.onValueChanged.AddListener((value) =>
            {
                // ScrollRect's vertical position is 1 at the top and 0 at the bottom, so the
                // slider runs from 0 at the top to 1 at the bottom.
                _progressSlider.value = 1.0f - value.y;
            });
        }

        #endregion

        #region public method

        public void OpenWindow()
        {
            gameObject.SetActive(true);
            // Rows are built only in the callback, which runs whenever the response arrives.
            RankingModel.Instance.GetRankingList(RankingLists.LEVEL_RANKING, OnGetRankingDataSuccess);
        }
        #endregion

        #region private method

        private void OnGetRankingDataSuccess(ResponseInfo resp, List<RankingListItemData> rankingDatas, RankingListItemData myListItemData)
        {
            if (resp.IsSuccess)
            {
                _rankingDatas = rankingDatas;
                _myRankingListItemData = myListItemData;
                InitView();
            }
            else
            {
                TipsUtility.WarningTips(resp.Msg);
            }
        }

        public void InitView()
        {
            // The player's place comes straight from the own-entry data, separate from the list
            // rows.
            myRankingText.text = _myRankingListItemData.Ranking.ToString();

            // Old rows are destroyed and forgotten so a reopen does not stack a second set of
            // rows.
            for (int i = 0; i < rankingItems.Count; i++)
            {
                Destroy(rankingItems[i].gameObject);
            }
            rankingItems.Clear();
            CreateItems();
        }

        private void CreateItems()
        {
            for (int i = 0; i < _rankingDatas.Count; i++)
            {
                Transform transform = Instantiate(_itemPref).transform;
                transform.SetParent(itemParent, false);
                transform.localPosition = Vector3.zero;
                var icarView = transform.GetComponent<ChallengeTopRankingItemView>();
                // The loop index is passed as the zero-based place, so list order decides each
                // row's number.
                icarView.InitItemView(_rankingDatas[i], i);
                rankingItems.Add(icarView);
            }

            // The new height is (count + 2) × spacing and the width is kept. For example, 10
            // entries with spacing 80 give a height of 960. The height depends only on spacing,
            // not on row height.
            verticalLayoutGroup.GetComponent<RectTransform>().sizeDelta = new Vector2(verticalLayoutGroup.GetComponent<RectTransform>().sizeDelta.x, (_rankingDatas.Count + 1) * verticalLayoutGroup.spacing + verticalLayoutGroup.spacing);
        }

        #endregion

        #region Click handle

        /// <summary>
        /// 关闭按钮点击处理
        /// </summary>
        private void OnCloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0);
            gameObject.SetActive(false);
        }

        #endregion
    }
}
