/*
 * Runs the challenge reward-history window: a header of total score and rewards already claimed,
 * and a cyclic scroll list with one row per star-reward entry. Opening the window activates it,
 * then reads the score and the reward entries from ChallengeManagerModel, sorts the entries,
 * rebuilds the claimed-reward icons and refreshes the red dot. The scroll list is set up only on
 * the first open. Rows are filled through the onInitializeItem override. Row views call back into
 * OnGetRewardsSuccess after a claim and borrow SpawnAnRewardItem to build their own icons, so icon
 * sizing and render-queue setup live here.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ChallengeRewardHistory ")]
    [RequireComponent(typeof(CyclicScrollWarpContent))]
    public class ChallengeRewardHistory : CyclicScrollUtil
    {
        /// <summary>
        /// Render queue written onto every SetUGUIRenderQueue component this window adds to reward
        /// icons.
        /// </summary>
        const int RewardItemRenderQueue = 4102;
        [SerializeField]
        private Button _closeButton;
        [SerializeField]
        private Text _totalStartText;
        [SerializeField]
        private RectTransform[] _totalRewardRoots;
        [SerializeField]
        private RectTransform _historyContainerRt;
        [SerializeField]
        private GameObject _rewardItemPrefab;
        [SerializeField]
        private GameObject _historyItemPrefab;
        [SerializeField]
        private GameObject _historyRedDot;

        private List<ItemModel> _totalGottenRewards;
        private List<ChallengeRewardData> _historyRewardDatas;

        /// <summary>
        /// Written only by CoSpawnHistoryRewardItem.
        /// </summary>
        private ChallengeHistoryItemView[] _challengeHistoryItems;

        /// <summary>
        /// Set on the first Init so the scroll view is built only once across repeated opens.
        /// </summary>
        private bool _isInited;
        public GameObject RewardItemPrefab
        {
            get { return _rewardItemPrefab; }
        }

        public int TotalScore
        {
            // Read by the history rows to cap their per-row progress text.
            get { return ChallengeManagerModel.Instance.TotalScore; }
        }
        // Use this for initialization
        void Start()
        {
            _closeButton.onClick.AddListener(this.CloseHistoryWindow);
        }

        public void OpenHistoryWindow()
        {
            // Activated before Init because Unity cannot start coroutines on an inactive
            // GameObject, and Init starts icon-spawning coroutines.
            gameObject.SetActive(true);
            Init();
        }

        public void OnGetRewardsSuccess()
        {
            // Rebuilds the claimed-reward header from the model after a row's claim succeeds.
            InitTotalGottenRewards();

            RefreshRedDotState();
        }

        public void RefreshRedDotState()
        {
            _historyRedDot.SetActive(ChallengeManagerModel.Instance.RewardGetAble);
        }

        private void CloseHistoryWindow()
        {
            gameObject.SetActive(false);
        }

        private void Init()
        {
            _totalStartText.text = ChallengeManagerModel.Instance.TotalScore.ToString();
            _historyRewardDatas = ChallengeManagerModel.Instance.RewardDatas;
            // Sorted with the element type's default comparison before the scroll view is built,
            // so data indices map to rows in sorted order.
            _historyRewardDatas.Sort();

            InitTotalGottenRewards();
            InitHistoryRewardList();
            RefreshRedDotState();
        }

        private void InitHistoryRewardList()
        {
            if (_isInited)
            {
                return;
            }
            _isInited = true;
            // Passes the count from the first open only, because later opens return early above.
            InitScrollView(_historyRewardDatas.Count);
        }

        private IEnumerator CoSpawnHistoryRewardItem(int i, float timer)
        {
            // Waits timer seconds before it creates and binds the row at index i.
            yield return new WaitForSeconds(timer);

            var go = Object.Instantiate(_historyItemPrefab);
            go.name = "Reward" + i;
            go.transform.SetParent(_historyContainerRt, false);

            var chiv = go.GetComponent<ChallengeHistoryItemView>();
            chiv.InitItem(_historyRewardDatas[i], this);

            _challengeHistoryItems[i] = chiv;
        }

        private void InitTotalGottenRewards()
        {
            _totalGottenRewards = ChallengeManagerModel.Instance.AllGottenReward;

            // Clears every root, then fills root i only when a claimed reward exists at index i.
            // For example, with 3 roots and 2 rewards, roots 0 and 1 get icons and root 2 stays
            // empty. Rewards past the number of roots are not shown.
            for (int i = 0; i < _totalRewardRoots.Length; i++)
            {
                _totalRewardRoots[i].gameObject.RemoveAllChildren();
                if (i >= _totalGottenRewards.Count)
                {
                    continue;
                }
                this.StartCoroutine(SpawnAnRewardItem(_totalGottenRewards[i], _totalRewardRoots[i]));
            }
        }

        public IEnumerator SpawnAnRewardItem(ItemModel reward, RectTransform root)
        {
            // Waiting for the end of the frame means root.rect is read after that frame's layout
            // pass.
            yield return new WaitForEndOfFrame();
            var rewardItemIcon = Utils.AddChild(root.gameObject, _rewardItemPrefab).GetComponent<RewardIcon>();
            var itemRT = rewardItemIcon.GetComponent<RectTransform>();
            var rect = itemRT.rect;
            // Ratio of the prefab's width to the slot's width. A 120-wide icon in a 60-wide root
            // gives 2, and dividing localScale by 2 makes the icon fit the slot's width.
            float scale = rect.width / root.rect.width;

            rewardItemIcon.Init(new RewardPreviewData(reward), true, null);
            itemRT.localScale /= scale;
            // A top-left pivot at anchored position zero pins the icon's top-left corner to the
            // anchor.
            itemRT.pivot = new Vector2(0, 1);
            itemRT.anchoredPosition = Vector2.zero;

            // Runs over every child under root at this moment, not only the icon just added.
            SetAllChildrenUGUIRenderQueue(root);
        }

        private void SetAllChildrenUGUIRenderQueue(Transform root)
        {
            foreach (Transform child in root)
            {
                // Each child gets a component here, another on its "Shard" child if one exists,
                // and a third on the first Image that GetComponentInChildren finds, which can be
                // the child itself.
                var childRender = child.gameObject.AddComponent<SetUGUIRenderQueue>();
                childRender.renderQueue = RewardItemRenderQueue;
                childRender.Reset();
                var shardRoot = child.Find("Shard");
                if (shardRoot)
                {
                    childRender = shardRoot.gameObject.AddComponent<SetUGUIRenderQueue>();
                    childRender.renderQueue = RewardItemRenderQueue;
                    childRender.Reset();
                }
                childRender = child.GetComponentInChildren<Image>().gameObject.AddComponent<SetUGUIRenderQueue>();
                childRender.renderQueue = RewardItemRenderQueue;
                childRender.Reset();
            }
        }

        /// <summary>
        /// Base-class hook that fills the row object go with the sorted entry at dataIndex.
        /// </summary>
        protected override void onInitializeItem(GameObject go, int dataIndex)
        {
            var chiv = go.GetComponent<ChallengeHistoryItemView>();
            chiv.InitItem(_historyRewardDatas[dataIndex], this);
        }
    }
}
