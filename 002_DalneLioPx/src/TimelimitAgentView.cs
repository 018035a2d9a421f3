/*
 * Drives the canvas for a time-limited draw activity. It reads the activity model singleton and
 * fills in the activity countdown, the rank-reward summaries, the score chests, the draw prices
 * and the ranking list, then reacts to button clicks. InitView is the entry point: it hides the
 * home world root and calls InitViewData, which restarts the activity countdown, asks the model to
 * refresh ranking data and fills the static sections. The refresh answers in OnPullDataCallback,
 * which copies the ranking items and refills the looping scroll list. Draws and chest claims
 * answer in OnBuyCallback or GetRewardCallback, which show result popups and rebuild the view
 * through InitView.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using DalneLio.Px.Guild;
using DalneLio.Px.Home;

namespace DalneLio.Px
{
    /// <summary>
    /// Awake reads a Canvas from this GameObject, so the component has to sit on an object that
    /// carries one.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ TimelimitAgentUICanvas ")]
    public class TimelimitAgentView : MonoBehaviour
    {
        //活动持续剩余天数
        public Text RemainDayText;
        //活动关闭时间
        public Text RemainTimeText;
        public Button HelpBtn;
        public Button CloseBtn;
        public Text OnceDiamondText;
        public Text TenthDiamondText;
        public Text LeftTimeToFreeText; 
        public GameObject OnceRedDot;
        /// <summary>
        /// ChestBtnImages, ChestScoreTextList and ChestSpriteGroups are parallel lists indexed by
        /// chest position. InitScoreChest walks ChestScoreTextList and uses the same index on the
        /// other two, so they need at least as many entries.
        /// </summary>
        public List<Image> ChestBtnImages;
        public List<Text> ChestScoreTextList;
        public List<ButtonSpriteGroup> ChestSpriteGroups;
        public Text MyRankText;
        public Text MyDiamondText;
        public Text MyScoreText;
        public Text InfoText;
        /// <summary>
        /// One label per rank bracket. Each label needs a child at index 0 holding a Text, which
        /// InitRankReward fills with the coloured reward summary.
        /// </summary>
        public List<Text> RankRewardList;
        /// <summary>
        /// Slots for the model's reward summary strings. They are filled up to the shorter of this
        /// list and RewardSummarys, and the rest stay empty.
        /// </summary>
        public List<Text> FourChooseOneTextList;
        public GameObject FourChooseOneNode;
        public GameObject BuyNode;
        //活动终结UNode
        public GameObject FinishGo;
        //活动开启UNode
        public GameObject Bg2Go;
        /// <summary>
        /// Looping list of ranking rows. Its totalCount is set from RankingListItems in UpdataView.
        /// </summary>
        public LoopVerticalScrollRect _LoppScrollRect;

        /// <summary>
        /// Help text for the rank-reward button. InitRankReward rebuilds it on every call as a
        /// title followed by one line per rank bracket.
        /// </summary>
        private StringBuilder _rankRewardHelpInfo;
        /// <summary>
        /// Remaining activity time. The initial value is replaced by timeData.Countdown on every
        /// InitViewData call.
        /// </summary>
        private int CountTime = 360000;
        /// <summary>
        /// Day part split off the countdown tick text and shown in RemainDayText.
        /// </summary>
        private string DayTime = string.Empty;
        public ActivityRankingListData ActivityRankingListData;
        public List<ActivityRankingListItemData> RankingListItems;
        /// <summary>
        /// Set when the component is created and replaced by the helpInfo passed to InitViewData.
        /// OnClickHelpBtn shows it.
        /// </summary>
        private string HelpInfoStr = SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.TimeLimitHero);
        /// <summary>
        /// Handles of the two running countdown coroutines. They are kept so a restart can stop the
        /// previous run and OnDestroy can stop both.
        /// </summary>
        IEnumerator countdownTime;
        IEnumerator freeCountdownTime;
        /// <summary>
        /// Sorting order of this canvas, captured in Awake and exposed statically to other code.
        /// </summary>
        private static int _sortingLayer;
        public static int SortingLayer { get { return _sortingLayer; } }
        /// <summary>
        /// Set by the first instance to run Awake. Later instances leave it pointing at that first
        /// one.
        /// </summary>
        public static TimelimitAgentView Instance = null;

        [SerializeField] private Image _hotImage;
        /// <summary>
        /// The sprite is looked up in a bundle registered in BundleDic under
        /// Const.OtherUIBundleName. It is assigned inside the loader's callback, so _hotImage keeps
        /// its earlier sprite until the callback runs.
        /// </summary>
        private void Start()
        {
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName],
                "activity_bg_timelimitagent", (Sprite s) => { _hotImage.sprite = s; });
        }

        protected void Awake()
        {
            if (Instance == null)
            {
                // Only the first instance registers itself; the canvas setup below runs for every
                // instance.
                Instance = this; 
            }
            Canvas canvas = GetComponent<Canvas>();
            // Points the canvas at the main camera and records its sortingOrder for the static
            // SortingLayer property.
            canvas.worldCamera = Camera.main;
            _sortingLayer = canvas.sortingOrder;
        }

        public void InitView()
        {
            // Hides the home world root while this view is open. OnClickClose turns it back on.
            // InitView also runs again after every draw and chest claim.
            HomeView.Instance.EnableWorldRoot(false);
            InitViewData(SingletonBase<ActivityTimeLimitHeroModel>.Instance.TimeData, SingletonBase<ActivityTimeLimitHeroModel>.Instance.HelpInfo);
        }

        protected void InitViewData(ActivityTimeData timeData, string helpInfo)
        {
            // The countdown is restarted before anything else. The ranking refresh is then
            // requested, and the remaining sections are filled from the model's current state.
            CountTime = timeData.Countdown;
            HelpInfoStr = helpInfo;
            // A positive countdown shows the running-activity node. Zero or less shows the
            // finished node and hides the buy node.
            if (CountTime > 0)
            {
                FinishGo.SetActive(false);
                Bg2Go.SetActive(true);
                RemainTimeText.text = string.Empty;
                // Stops an earlier countdown so repeated InitView calls don't leave two coroutines
                // writing the same texts.
                if (countdownTime != null)
                {
                    CoroutineUtil.Instance.StopCoroutine(countdownTime);
                }
                if (CountTime > 0)
                    CountDownTime(CountTime, string.Empty);
                else
                {
                    Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
                }
            }
            else
            {
                BuyNode.SetActive(false);
                FinishGo.SetActive(true);
                Bg2Go.SetActive(false);
            }
            // Keeps the model's ranking-list object. OnPullDataCallback reads its items once the
            // refresh has filled it.
            ActivityRankingListData = SingletonBase<ActivityTimeLimitHeroModel>.Instance.RankingList;
            SingletonBase<ActivityTimeLimitHeroModel>.Instance.RefreshData(OnPullDataCallback);

            InitRankReward();
            InitScoreChest();
            InitDiamond();
            // The score and rank texts stay blank until the asynchronous refresh reaches
            // InitMyItemData.
            MyScoreText.text = string.Empty;
            MyRankText.text = string.Empty;
            MyDiamondText.text = SingletonBase<PlayerModel>.Instance.DiamondNum + string.Empty;
            InfoText.text = string.Format(TxtConst.Instance.TimelimitAgentInfo, SingletonBase<ActivityTimeLimitHeroModel>.Instance.RewardLimit);

            foreach (var text in FourChooseOneTextList)
            {
                text.text = string.Empty;
            }
            // The choose-one node is shown only when the model has more than one reward summary.
            FourChooseOneNode.SetActive(SingletonBase<ActivityTimeLimitHeroModel>.Instance.RewardSummarys.Count > 1);
            // The loop bound is the smaller of FourChooseOneTextList.Count and
            // RewardSummarys.Count. For example, with 4 text slots and 2 summaries, slots 0 and 1
            // are filled, and slots 2 and 3 keep the empty text set by the clearing loop above.
            for (int i = FourChooseOneTextList.Count > SingletonBase<ActivityTimeLimitHeroModel>.Instance.RewardSummarys.Count
                ? SingletonBase<ActivityTimeLimitHeroModel>.Instance.RewardSummarys.Count
                : FourChooseOneTextList.Count, k = 0; k < i; k++)
            {
                FourChooseOneTextList[k].text = SingletonBase<ActivityTimeLimitHeroModel>.Instance.RewardSummarys[k];
            }
        }

        /// <summary>
        /// Rich-text colours for the rank-bracket labels, indexed by bracket in InitRankReward.
        /// </summary>
        string[] colorStrings;

        private void InitRankReward()
        {
            // Builds the visible bracket labels and _rankRewardHelpInfo in one pass over the rank
            // brackets.
            _rankRewardHelpInfo = new StringBuilder(TxtConst.Instance.TimeLimitAgentRankRewardTitle);
            colorStrings = new[] { "#ffae00ff", "#ff00ffff", "#0079ffff", "#0079ffff", "#0079ffff" };
            for (int i = 0; i < RankRewardList.Count; i++)
            {
                RankRewardList[i].text = string.Empty;
            }
            // The bound is the smaller of RankRewardList.Count and RankRegionInfos.Count.
            // RankRegionRewards and colorStrings are indexed with the same k, so they need at
            // least that many entries.
            for (int i = RankRewardList.Count >= SingletonBase<ActivityTimeLimitHeroModel>.Instance.RankRegionInfos.Count
                ? SingletonBase<ActivityTimeLimitHeroModel>.Instance.RankRegionInfos.Count
                : RankRewardList.Count, k = 0; k < i; k++)
            {
                var rewards = SingletonBase<ActivityTimeLimitHeroModel>.Instance.RankRegionRewards[k];
                RankRewardList[k].text = string.Format(TxtConst.Instance.TimeLimitAgentNumerInfo,
                    SingletonBase<ActivityTimeLimitHeroModel>.Instance.RankRegionInfos[k]);
                _rankRewardHelpInfo.Append(string.Format(TxtConst.Instance.TimeLimitAgentNumer, SingletonBase<ActivityTimeLimitHeroModel>.Instance.RankRegionInfos[k]));
                StringBuilder _helpInfo = new StringBuilder();
                // At most the first two rewards of each bracket are summarized. A bracket with
                // three rewards lists only two, joined by a comma.
                var count = rewards.Count > 2 ? 2 : rewards.Count;
                for (int j = 0; j < count; j++)
                {
                    var tmpEnd = string.Empty;
                    // No comma follows the last listed reward. With count 2, reward 0 gets "," and
                    // reward 1 gets nothing.
                    if (j == count - 1)
                    {
                        tmpEnd = string.Empty;
                    }
                    else
                    {
                        tmpEnd = ",";
                    }
                    switch (rewards[j].Type)
                    {
                        case ItemType.Hero:
                            // A Hero reward is shown as its star count, the star label and its
                            // name. This requires every Hero-type item to be a HeroItemModel.
                            _helpInfo.Append(
                                (rewards[j] as DalneLio.Px.Item.HeroItemModel).Star +
                                TxtConst.Instance.StarsLabel + rewards[j].Name + tmpEnd);
                            break;
                        default:
                            // Any other reward is shown as name*amount. For example, a reward
                            // named Gold with amount 500 appears as Gold*500.
                            _helpInfo.Append(rewards[j].Name + "*" + rewards[j].Amount + tmpEnd);
                            break;
                    }
                }
                string str = _helpInfo.ToString();
                // The help text receives the full summary. Only the on-screen label is shortened
                // below.
                _rankRewardHelpInfo.Append(str +"\n");
                Debug.LogError(string.Empty + str + "<------>" + str.Length);
                // A summary of 15 or more characters is cut to its first 15 and followed by "...".
                // A 20-character summary shows 15 characters plus the dots, and an exactly
                // 15-character summary keeps all 15 and still gets the dots.
                if (str.Length >= 15)
                {
                    str = str.Substring(0, 15) + "...";
                }
                // Wraps the summary in a Unity rich-text colour tag picked by bracket index.
                RankRewardList[k].transform.GetChild(0).GetComponent<Text>().text = "<color=" + colorStrings[k] + ">" + str + "</color>";
            }
        }

        private void InitScoreChest()
        {
            // Sets each chest's required score and sprite from the model's PointReward list. Each
            // chest image needs a child named RedDot.
            for (int i = 0; i < ChestScoreTextList.Count; i++)
            {
                // If the model holds fewer rewards than there are chest labels, the loop logs and
                // returns. The remaining chests keep their previous text and sprite.
                if (SingletonBase<ActivityTimeLimitHeroModel>.Instance.PointReward.Rewards.Count <= i)
                {
                    Debug.LogError("--------限时特工积分奖励宝箱数据个数错误------");
                    return;
                }
                ChestScoreTextList[i].text =
                    SingletonBase<ActivityTimeLimitHeroModel>.Instance.PointReward.Rewards[i].NeedNumber + string.Empty;
                // Claimed chests use the disabled sprite. Claimable and locked chests both use the
                // enabled sprite and differ only in the red dot.
                switch (SingletonBase<ActivityTimeLimitHeroModel>.Instance.PointReward.Rewards[i].GetState)
                {
                    case GetStatus.Gotten://已经领取,灰色
                        ChestBtnImages[i].sprite = ChestSpriteGroups[i].DisabledSprite;
                        ChestBtnImages[i].transform.FindChild("RedDot").gameObject.SetActive(false);
                        break;
                    case GetStatus.GetAble://可领取，宝箱开启
                        ChestBtnImages[i].transform.FindChild("RedDot").gameObject.SetActive(true);
                        ChestBtnImages[i].sprite = ChestSpriteGroups[i].EnabledSprite;
                        break;
                    default:
                        ChestBtnImages[i].transform.FindChild("RedDot").gameObject.SetActive(false); 
                        ChestBtnImages[i].sprite = ChestSpriteGroups[i].EnabledSprite;
                        break;
                }
            }
        }

        private void InitDiamond()
        {
            // Both prices are shown first. If a free draw is available, the single price is then
            // replaced by the free label.
            OnceDiamondText.text = SingletonBase<ActivityTimeLimitHeroModel>.Instance.SingleDrawPrice + string.Empty;
            TenthDiamondText.text = SingletonBase<ActivityTimeLimitHeroModel>.Instance.MultiDrawPrice + string.Empty;


            if (SingletonBase<ActivityTimeLimitHeroModel>.Instance.IsFree)//可免费抽
            {
                OnceDiamondText.text = TxtConst.Instance.PhoneBoothDrawFreeLabel;
                OnceRedDot.SetActive(true);
                LeftTimeToFreeText.gameObject.SetActive(false);
            }
            else
            {
                LeftTimeToFreeText.gameObject.SetActive(true);
                OnceRedDot.SetActive(false);
                LeftTimeToFreeText.text = string.Empty;
                if (freeCountdownTime != null)
                {
                    CoroutineUtil.Instance.StopCoroutine(freeCountdownTime);
                }
                // A FreeCountDown of zero or less starts no coroutine, so LeftTimeToFreeText stays
                // empty.
                int time = SingletonBase<ActivityTimeLimitHeroModel>.Instance.FreeCountDown;
                if (time > 0)
                    FreeCountDownTime(time, string.Empty);
                else
                {
                    Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
                }
            }
        }

        public void OnClickRefreshRankBtn()
        {
            // Asks for fresh ranking data again; the result goes through OnPullDataCallback.
            SingletonBase<ActivityTimeLimitHeroModel>.Instance.RefreshData(OnPullDataCallback);
        }

        public void OnClickRankRewardBtn()//排名奖励
        {
            // _rankRewardHelpInfo is created only by InitRankReward, so InitView must have run
            // before this button is used.
            CommonHelpDialog.CreateHasCanvas(this.transform, _rankRewardHelpInfo.ToString(), 5002);
        }

        public void OnClickBuyBtn(bool isMulti)
        {
            // A single draw is free when the model reports one available and paid otherwise. The
            // multi draw is always the paid multi request. All three answer in OnBuyCallback.
            if (!isMulti)
            {
                if (SingletonBase<ActivityTimeLimitHeroModel>.Instance.IsFree)
                {
                    SingletonBase<ActivityTimeLimitHeroModel>.Instance.FreeDraw(OnBuyCallback);
                }
                else
                {
                    SingletonBase<ActivityTimeLimitHeroModel>.Instance.SingleDraw(OnBuyCallback);

                }
            }
            else
            {
                SingletonBase<ActivityTimeLimitHeroModel>.Instance.MultiDraw(OnBuyCallback);
            }
        }

        void OnBuyCallback(ResponseInfo info, int score, List<DrawResult> list)
        {
            if (info.IsSuccess)
            {
                // Spawns a pooled result canvas and shows the drawn items in it, using a handler
                // built from the result list.
                var _resultView = this.GenericObject().GetComponentInChildren<PhoneBoothView.PhoneBoothResultedView>();
                var _cb = new PhoneBoothResultedViewTimelimitAgentHndler(list, _resultView);
                // A one-item list uses the single/free layout. Any other count uses the five-draw
                // layout.
                if (list.Count == 1)
                {
                    _resultView.InitResultViewSingleOrFree(list[0], null, _cb);
                }
                else
                {
                    _resultView.InitResultViewFiveDraw(list, null, _cb);
                }
                _resultView.SetTipStr(string.Format(TxtConst.Instance.SpyOnAchieveScore, score));
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
            // Runs whether or not the draw succeeded, so prices, free state and chests follow the
            // model after every attempt.
            InitView();
        }

        UnityEngine.GameObject GenericObject()
        {
            // Takes the result object from the pool and parents it to the root with
            // worldPositionStays false. It then resets position and scale and gives its Canvas the
            // main camera. Callers find the result view among its children.
            var obj = PoolController.Spawn(Const.PhoneBoothResultName).gameObject;
            obj.transform.SetParent(transform.root, false);
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            obj.GetComponent<Canvas>().worldCamera = Camera.main;
            return obj;
        }

        void OnPullDataCallback(ResponseInfo info)
        {
            if (info.IsSuccess)
            {
                // On success, copies the refreshed items and redraws the list and the player's own
                // entry.
                RankingListItems = ActivityRankingListData.RankingListItems;
                UpdataView();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }

            // An EXPIRED status redraws as well, so a response that is both successful and EXPIRED
            // redraws twice.
            if (info.Status == RequestStatus.EXPIRED)
            {
                UpdataView();
            }
        }

        private void UpdataView()
        {
            // Setting the count and refilling from index 0 returns the list to its top before the
            // player's own rank and score are updated.
            _LoppScrollRect.totalCount = RankingListItems.Count;
            _LoppScrollRect.RefillCells(0);
            InitMyItemData();
        }

        private void InitMyItemData()
        {
            // A ranking of 0 or less shows the unranked text instead of a number.
            MyRankText.text = ActivityRankingListData.PlayerRankingData.Ranking > 0 ? ActivityRankingListData.PlayerRankingData.Ranking.ToString() : TxtConst.Instance.unRankingTips;
            MyScoreText.text = ActivityRankingListData.PlayerRankingData.Score.ToString();
        }

        /// <summary>
        /// Reward window opened by the latest chest click.
        /// </summary>
        RewardWindowView _rewardShowWindow;

        public void OnClickScoreChest(int index)
        {
            // Copies the chest's rewards into an array for the window. It then turns the window's
            // close button into the action for the chest's state: claim, repeat-claim notice, or
            // not-enough-score notice.
            var reward = SingletonBase<ActivityTimeLimitHeroModel>.Instance.PointReward.Rewards[index];
            var items = new DalneLio.Px.Item.ItemModel[reward.Rewards.Count];
            for (int i = 0; i < reward.Rewards.Count; i++)
            {
                items[i] = reward.Rewards[i];
            }
            _rewardShowWindow = GeneralView.OpenRewardWindowNoHero(TxtConst.Instance.RewardDetails, items).GetComponent<RewardWindowView>();
            _rewardShowWindow.FxObj.SetActive(false);
            switch (reward.GetState)
            {
                case GetStatus.GetAble://可领取
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
                    _rewardShowWindow.CloseButton.image.color = Color.green;
                    // These listeners are added to the close button's existing click handlers.
                    _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                    {
                        // Claim request for this chest index. The result arrives in
                        // GetRewardCallback.
                        SingletonBase<ActivityTimeLimitHeroModel>.Instance.PointReward.GetReward(index, GetRewardCallback);
                    });
                    break;
                case GetStatus.Gotten://已领取
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.DailyTaskGetButtonState;
                    _rewardShowWindow.CloseButton.image.color = Color.gray;
                    _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                    {
                        TipsUtility.WarningTips(TxtConst.Instance.StoryShowChestWindowGetRepeat);
                    });
                    break;
                case GetStatus.UnableGet://不可领取
                    _rewardShowWindow.CloseButton.GetComponentInChildren<Text>().text = TxtConst.Instance.StoryShowChestWindowButtonText;
                    _rewardShowWindow.CloseButton.image.color = Color.gray;
                    _rewardShowWindow.CloseButton.onClick.AddListener(() =>
                    {
                        TipsUtility.WarningTips(TxtConst.Instance.ScoreNotEnough);
                    });
                    break;
            }
        }

        void GetRewardCallback(ResponseInfo info, List<DalneLio.Px.Item.ItemModel> list)
        {
            if (info.IsSuccess)
            {
                // Every hero item in the claimed list gets its own result popup, and closing that
                // popup shows the reward-received tip. Other item types get no popup.
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        //弹窗
                        if (list[i].Type == ItemType.Hero)
                        {
                            var result = DrawResult.GetHeroDrawResult(list[i] as DalneLio.Px.Item.HeroItemModel);
                            var _resultView = this.GenericObject().GetComponentInChildren<PhoneBoothView.PhoneBoothResultedView>();
                            _resultView.InitResultViewSingleOrFree(result, () =>
                            {
                                TipsUtility.WarningTips(TxtConst.Instance.ActivityGetRewardWindowTitle);
                            });
                        }
                    }
                }
                // Rebuilds the view so the claimed chest shows its new state.
                InitView();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
            // An EXPIRED response also rebuilds, even after a failure message.
            if (info.Status == RequestStatus.EXPIRED)
            {
                InitView();
            }
        }

        public void OnClickHelpBtn()
        {
            CommonHelpDialog.CreateHasCanvas(this.transform, HelpInfoStr, 5002);
        }

        public void OnClickClose()
        {
            // Reverses InitView's EnableWorldRoot(false) and refreshes the home UI. Hiding this
            // object then runs OnDisable, which removes the button listeners.
            HomeView.Instance.EnableWorldRoot(true);
            HomeView.Instance.UpdateUI();
            this.gameObject.SetActive(false);
        }

        
        //倒计时
        void CountDownTime(float remainTime, string tips)
        {
            // Stops the previous activity countdown so only one coroutine updates the day and time
            // texts.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
            // CountdownChinese2 gets an end action and a per-tick text callback. At the end, the
            // buy node is hidden and the finished node shown, as in InitViewData's expired branch.
            countdownTime = TimeUtility.CountdownChinese2(remainTime, tips, () => //全国限时任务总活动倒计时
            {
                BuyNode.SetActive(false);
                FinishGo.SetActive(true);
                Bg2Go.SetActive(false);
            }, (t1) =>
            {
                // The tick text is split at the day character. The part before it goes to
                // RemainDayText and the part after to RemainTimeText; for example, "3天12:00:00"
                // gives "3" and "12:00:00". An English "days" is first replaced by that character
                // so the same split applies. Without a day part, the day shows 0 and the whole
                // text becomes the time.
                if (t1.Contains("天"))
                {
                    string[] t1_tmp = t1.Split('天');
                    t1 = t1_tmp[1];
                    DayTime = t1_tmp[0];
                }
                else if (t1.Contains("days"))
                {
                    t1 = t1.Replace("days", "天");
                    string[] t1_tmp = t1.Split('天');
                    t1 = t1_tmp[1];
                    DayTime = t1_tmp[0];
                }
                else
                {
                    DayTime = "0";
                }
                this.RemainDayText.text = DayTime;
                this.RemainTimeText.text = t1;
            });
            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }

        /// <summary>
        /// Uses the same coroutine pattern for the wait until the next free draw. Its end action is
        /// empty, so the free state changes on screen only at the next InitView. Each tick formats
        /// the remaining time into LeftTimeToFree.
        /// </summary>
        void FreeCountDownTime(float remainTime, string tips)
        {
            if (freeCountdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(freeCountdownTime);
            }
            freeCountdownTime = TimeUtility.CountdownChinese2(remainTime, tips, () => //限时任务倒计时
            {
            }, (times) =>
            {
                LeftTimeToFreeText.text = string.Format(TxtConst.Instance.LeftTimeToFree, times);
            });
            CoroutineUtil.Instance.StartCoroutine(freeCountdownTime);
        }


        void OnEnable()
        {
            // Listeners are added on enable and removed on disable, so showing and hiding the view
            // repeatedly doesn't stack duplicate handlers.
            HelpBtn.onClick.AddListener(OnClickHelpBtn);
            CloseBtn.onClick.AddListener(OnClickClose);
        }

        void OnDisable()
        {
            HelpBtn.onClick.RemoveListener(OnClickHelpBtn);
            CloseBtn.onClick.RemoveListener(OnClickClose);
        }

        void OnDestroy()
        {
            HelpBtn.onClick.RemoveListener(OnClickHelpBtn);
            CloseBtn.onClick.RemoveListener(OnClickClose);
            // Both countdowns are started through CoroutineUtil.Instance rather than on this
            // component, so they are stopped here explicitly.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
            if (freeCountdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(freeCountdownTime);
            }
        }
    }
}
