/*
 * Runs the full-screen recharge-ranking panel. InitView hides the home world root, subscribes
 * OnResume to ResumeHome, sets the help text, starts the end countdown and calls UpdateView.
 * UpdateView sets up each chest view and asks the ActivityPayGoldRankingModel singleton to
 * refresh; on success a coroutine fills the ranking rows, reusing the views kept in
 * _activityItemViews and creating the missing ones one per frame. A chest click opens a reward
 * window whose button claims the reward, warns of a repeat claim or warns of too low a score,
 * depending on the chest state. Closing the panel unsubscribes, destroys the rows, restores the
 * home view and deactivates the panel.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ActivityRechargeRankingView : MonoBehaviour
    {
        [SerializeField]
        private Button _refreshButton;
        [SerializeField]
        private Button _closeButton;
        [SerializeField]
        private Button _rechargeButton;    //充值按钮

        [SerializeField]
        private GameObject _rankingItemPrefab;  //排行每行预设
        [SerializeField]
        private Transform _rankingitemParent;  // 父亲.

        [SerializeField]
        private Text _combatDateText;
        [SerializeField]
        private Text _infoText;       // Text

        [SerializeField]
        private Text _myRankingText;  // my ranking
        [SerializeField]
        private Text _myRechargeText;

        [SerializeField]
        private ActivityRechargeRankingChestView[] chestViews;     //奖励view


        /// <summary>
        /// Row views created by ReInitRanking are kept across refreshes so they can be reused;
        /// CloseButton_Click destroys them and clears the list.
        /// </summary>
        private List<ActivityRechargeRankingRankItemView> _activityItemViews = new List<ActivityRechargeRankingRankItemView>();

        ActivityPayGoldRankingModel _payGoldRankingModel;

        private RewardWindowView _rewardShowWindow; //奖励展示窗口

        IEnumerator _countDownTween;

        void Awake()
        {
            _combatDateText.text = string.Empty;
            // A Canvas must be on the same object, because it is fetched here without a null
            // check.
            GetComponent<Canvas>().worldCamera =
                Camera.main;
        }

        // Use this for initialization
        void Start()
        {
            _refreshButton.onClick.AddListener(RefreshButton_Click);
            _closeButton.onClick.AddListener(CloseButton_Click);
            _rechargeButton.onClick.AddListener(RechargeButton_Click);

        }

        public void InitView()
        {
            HomeView.Instance.EnableWorldRoot(false);
            _payGoldRankingModel = SingletonBase<ActivityPayGoldRankingModel>.Instance;
            // The listener added here is removed in CloseButton_Click.
            SingletonBase<GlobalMessage>.Instance.ResumeHome.AddListener(OnResume);

            _infoText.text = SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.PayRanking);

            int endCountdown = _payGoldRankingModel.TimeData.Countdown;
            if (_countDownTween != null)
            {
                CoroutineUtil.Instance.StopCoroutine(_countDownTween);
            }
            // A countdown of 0 or less shows the end text at once, and no new countdown starts.
            if (endCountdown > 0)
            {
                CountDownTime(endCountdown, string.Empty);
            }
            else
            {
                SetCountDownComplateTip();
                Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
            }

            UpdateView();
        }

        void SetCountDownComplateTip()
        {
            _combatDateText.text = TxtConst.Instance.ActivityEndTip;
        }
        /// <summary>
        /// 剩余时间.
        /// </summary>
        /// <param name="remainTime"></param> 秒为单位
        private void CountDownTime(float remainTime, string tips)
        {
            if (_countDownTween != null)
            {
                CoroutineUtil.Instance.StopCoroutine(_countDownTween);
            }
            // When the countdown finishes, the end text replaces the timer, and DailyTaskView is
            // refreshed if an instance exists.
            _countDownTween = TimeUtility.CountdownChinese2(remainTime, tips,
            () => {           
                SetCountDownComplateTip();
                if (DailyTaskView.Instance)
                    DailyTaskView.Instance.UpdateView();
            },
            (times) => { _combatDateText.text = times; }
                   );
            CoroutineUtil.Instance.StartCoroutine(_countDownTween);
        }

        void UpdateView()
        {
            for (int i = 0; i < chestViews.Length; i++)
            {
                chestViews[i].InitView(_payGoldRankingModel, i, RechargeChest_Click);
            }
            UpdateRanking();
        }
        /// <summary>
        /// 异步加载用的.
        /// </summary>
        /// <returns></returns>
        IEnumerator ReInitRanking()
        {
            var rankData = _payGoldRankingModel.RankingList;
            var showTips = TxtConst.Instance.MyRankingsLabel + "：{0}";
            // A ranking that is negative or larger than the number of listed rows shows as
            // unranked. For example, with 50 rows, a ranking of 51 is unranked, while any ranking
            // from 0 to 50 is shown as a number.
            if (rankData.PlayerRankingData.Ranking > rankData.RankingListItems.Count
            || rankData.PlayerRankingData.Ranking < 0)
            {
                _myRankingText.text = string.Format(showTips, TxtConst.Instance.unRankingTips);
            }
            else
            {
                _myRankingText.text = string.Format(showTips, rankData.PlayerRankingData.Ranking);
            }
            _myRechargeText.text = _payGoldRankingModel.Point.ToString();

            // Existing views are re-initialised in the same frame, and the coroutine yields only
            // after creating a new row. Rows already built beyond the new list length are left as
            // they are.
            for (int i = 0; i < rankData.RankingListItems.Count; i++)
            {
                if (i < _activityItemViews.Count)
                {
                    _activityItemViews[i].InitItem(rankData.RankingListItems[i], i);
                }
                else
                {
                    var newObj = _rankingitemParent.AddChild(_rankingItemPrefab);
                    var itemView = newObj.GetComponent<ActivityRechargeRankingRankItemView>();
                    itemView.InitItem(rankData.RankingListItems[i], i);
                    _activityItemViews.Add(itemView);
                    yield return null;
                }
            }
        }

        void UpdateRanking()
        {
            // The refresh is asynchronous, so the rows are rebuilt only after a successful reply;
            // a failure shows the message under the GameEventCenter transform instead.
            _payGoldRankingModel.RefreshData((responseInfo) =>
            {
                if (responseInfo.IsSuccess)
                {
                    StartCoroutine(ReInitRanking());
                }
                else
                {
                    TipsUtility.WarningTips(responseInfo.Msg, Singleton<GameEventCenter>.Instance.transform);
                }
            });
        }


        void RechargeButton_Click()
        {
            GeneralView.Instance.OpenNodeView(NodeViewEnum.Charge);
        }

        /// <summary>
        /// index is the chest's position in chestViews, and it is used directly as the index into
        /// PointReward.Rewards. The window's effect object is hidden, and its close button gets
        /// text, colour and an extra listener that depend on the chest state.
        /// </summary>
        public void RechargeChest_Click(int index)
        {
            var giftData = _payGoldRankingModel.PointReward.Rewards[index];
            _rewardShowWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.RewardTitle, giftData.Rewards.ToArray()).GetComponent<RewardWindowView>();

            _rewardShowWindow.FxObj.SetActive(false);
            switch (giftData.GetState)
            {
                case GetStatus.GetAble:
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
                    _rewardShowWindow.CloseButton.image.color = Color.green;
                    _rewardShowWindow.CloseButton.onClick.AddListener(delegate
                    {
                        _payGoldRankingModel.PointReward.GetReward(index, GetRewardCallback);
                    });
                    break;
                case GetStatus.Gotten:
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.DailyTaskGetButtonState;
                    _rewardShowWindow.CloseButton.image.color = Color.gray;
                    _rewardShowWindow.CloseButton.onClick.AddListener(delegate
                    {
                        TipsUtility.WarningTips(TxtConst.Instance.StoryShowChestWindowGetRepeat);
                    });
                    break;
                case GetStatus.UnableGet:
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
                    _rewardShowWindow.CloseButton.image.color = Color.gray;
                    _rewardShowWindow.CloseButton.onClick.AddListener(delegate
                    {
                        TipsUtility.WarningTips(TxtConst.Instance.ScoreNotEnough);
                    });
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A successful claim shows a tip and re-runs InitView, which also re-runs UpdateView and
        /// refreshes the ranking. An EXPIRED reply also triggers InitView, after its warning.
        /// </summary>
        private void GetRewardCallback(ResponseInfo info, List<DalneLio.Px.Item.ItemModel> list)
        {
            if (info.IsSuccess)
            {
                TipsUtility.WarningTips(TxtConst.Instance.ActivityGetRewardWindowTitle);
                InitView();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
            if (info.Status == RequestStatus.EXPIRED)
            {
                InitView();
            }
        }

        public void OnResume()
        {
            // Hides the home world root again whenever the home screen resumes, and then refreshes
            // the chests and the ranking.
            HomeView.Instance.EnableWorldRoot(false);
            UpdateView();
        }

        void DestroyRanking()
        {
            for (int i = 0; i < _activityItemViews.Count; i++)
            {
                Destroy(_activityItemViews[i].gameObject);
            }
            _activityItemViews.Clear();
        }

        void CloseButton_Click()
        {
            // The listener is removed before the home view is restored, so a later ResumeHome
            // cannot hide the world root again for a closed panel.
            SingletonBase<GlobalMessage>.Instance.ResumeHome.RemoveListener(OnResume);
            DestroyRanking();
            HomeView.Instance.EnableWorldRoot(true);
            HomeView.Instance.UpdateUI();
            gameObject.SetActive(false);
        }

        void RefreshButton_Click()
        {
            UpdateRanking();
        }
    }
}
