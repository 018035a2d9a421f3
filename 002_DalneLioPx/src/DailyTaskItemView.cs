/*
 * Renders one row of the daily or main-line task list and handles its claim and go-to buttons.
 * Init fetches the row's object from DailyTaskView by index, then fills the title, button state,
 * icon style and reward icons. Most steps branch first on the static DailyTaskView.currentShowType
 * and then on the runtime type of _data: popcorn, month card, daily or story task. Clicking claim
 * sends the matching model request, and its callback opens a reward window and asks DailyTaskView
 * to refresh. A popcorn row runs a countdown coroutine on CoroutineUtil, which this row stops on
 * re-init, before starting a new countdown, and on disable.
 */
namespace DalneLio.Px
{
    using System.Collections;
    using DalneLio.Px;
    using DalneLio.Px.Item;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    /// <summary>
    /// 快捷任务项显示类.
    /// </summary>
    public class DailyTaskItemView : MonoBehaviour
    {
        /// <summary>
        /// The _title text.
        /// </summary>
        [SerializeField]
        private Text _titleText;

        /// <summary>
        /// The _button text.
        /// </summary>
        [SerializeField]
        private Text _getButtonText;

        /// <summary>
        /// 进度文字.
        /// </summary>
        [SerializeField]
        private Text _progressText;

        /// <summary>
        /// The _exp text.
        /// </summary>
        [SerializeField]
        private Text _expText;

        /// <summary>
        /// The _button.
        /// </summary>
        [SerializeField]
        private Button _getButton;

        /// <summary>
        /// 前往按钮.
        /// </summary>
        [SerializeField]
        private Button _goToButton;

        /// <summary>
        /// 每日任务 背景.
        /// </summary>
        [SerializeField]
        private Sprite _dailyBgSprite;

        /// <summary>
        /// 主线任务 背景.
        /// </summary>
        [SerializeField]
        private Sprite _zhuxianBgSprite;

        /// <summary>
        /// 每日任务 Icon 背景.
        /// </summary>
        [SerializeField]
        private Sprite _dailyIconSprite;

        /// <summary>
        /// 主线任务 Icon 背景.
        /// </summary>
        [SerializeField]
        private Sprite _zhuxianIconSprite;

        /// <summary>
        /// 爆米花 Icon 背景.
        /// </summary>
        [SerializeField]
        private Sprite _popcoinIconSprite;

        /// <summary>
        /// 月卡 Icon 背景.
        /// </summary>
        [SerializeField]
        private Sprite _monthcardIconSprite;

        /// <summary>
        /// VIP Icon 背景.
        /// </summary>
        [SerializeField]
        private Sprite _vipIconSprite;

        /// <summary>
        /// The _point image.
        /// </summary>
        [SerializeField]
        private Image _pointImage;

        /// <summary>
        /// The _background image.
        /// </summary>
        [SerializeField]
        private Image _bgImage;

        /// <summary>
        /// Small type icon of the row; ChangeShoeStyle picks its sprite from the serialized sprites
        /// above or, for daily EXP tasks, from Resources.
        /// </summary>
        [SerializeField]
        private Image _IconImage;
        /// <summary>
        /// Container of the EXP reward label; it is shown only for daily tasks whose RewardExp is
        /// above zero and hidden for every other row.
        /// </summary>
        public GameObject meiriExpObj;

        /// <summary>
        /// Left reward slot; it is hidden for daily EXP tasks and otherwise shows the first reward.
        /// </summary>
        public ItemIcon rewardIconLeft;

        /// <summary>
        /// Right reward slot; it shows the second reward, or the first item reward for EXP tasks,
        /// and is hidden for popcorn, month card and single-reward VIP rows.
        /// </summary>
        public ItemIcon rewardIconRight;

        /// <summary>
        /// Amount labels of the left and right reward slots, written separately from the icons'
        /// Init calls.
        /// </summary>
        public Text rewardItemIconNum1T, rewardItemIconNum2T;


        /// <summary>
        /// 倒计时迭代器
        /// </summary>
        private IEnumerator countdownTime;

        /// <summary>
        /// The _type.
        /// </summary>
        private int _type;

        /// <summary>
        /// The _data.
        /// </summary>
        private object _data;

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
            // The listeners are added once. The handlers read _data only when clicked, so they act
            // on whatever data the latest Init loaded.
            _getButton.onClick.AddListener(OnGetBtClick);
            _goToButton.onClick.AddListener(OnGotoClick);
        }   

        /// <summary>
        /// 改变显示条目的样式.
        /// </summary>
        private void ChangeShoeStyle()
        {
            //背景.
            _bgImage.sprite = DailyTaskView.currentShowType == DailyTaskModeType.DAILY ? _dailyBgSprite : _zhuxianBgSprite;

            // 小 Icon .
            if (DailyTaskView.currentShowType == DailyTaskModeType.DAILY)
            {
                // 爆米花.
                if (_data is PopcornTaskData)
                {
                    _IconImage.sprite = this._popcoinIconSprite;
                }

                // 月卡.
                else if (_data is MonthCardTaskData)
                {
                    _IconImage.sprite = this._monthcardIconSprite;
                }
                else
                {
                    // In daily mode, every row that is neither popcorn nor month card must be a
                    // DailyTaskData. A RewardExp above zero marks an EXP task; zero or less marks
                    // a VIP task.
                    var data = _data as DailyTaskData;
                    if (data.RewardExp > 0)
                    {
                        // The sprite path is Home/DailyTaskIcon/ followed by the task's Icon
                        // value; if no asset is found, the sprite is left null.
                        _IconImage.sprite = Resources.Load<Sprite>("Home/DailyTaskIcon/" + (_data as DailyTaskData).Icon);
                    }

                    //VIP 任务按钮
                    else
                    {
                        _IconImage.sprite = _vipIconSprite;
                    }
                }
            }
            else 
            {
                // Main-line mode uses one shared icon for every row, whatever the data type.
                _IconImage.sprite = this._zhuxianIconSprite;
            }
        }

        /// <summary>
        /// 滚动表单
        /// </summary>
        /// <param name="idx">Index.</param>
        private void ScrollCellIndex(int idx)
        {
            // The object is named from the index, so index 3 gives Item_3. The rename happens
            // after Init has loaded the data for that index.
            string name = string.Format("Item_{0}", idx);
            Init(idx);

            gameObject.name = name;
        }

        /// <summary>
        /// 初始化.
        /// </summary>
        /// <param name="idx">Index.</param>
        public void Init(int idx)
        {
			// Data is fetched fresh by index on every call, so one row object can be reused for
			// another index; the four steps below all read this _data.
			_data = DailyTaskView.GetItemDataByIndex(idx);
           
            _titleText.text = GetTitleText();
            // SetButtonState also stops any countdown left over from the row's previous data.
            SetButtonState();
            ChangeShoeStyle();
            ShowRewardIcon();
        }

        /// <summary>
        /// 获取 Title 的文字.
        /// </summary>
        /// <returns>The get title text.</returns>
        private string GetTitleText()
        {
            // Popcorn and month-card rows use fixed texts, and task rows use their template text;
            // in main-line mode the data must be a StoryTaskData.
            if (DailyTaskView.currentShowType == DailyTaskModeType.DAILY)
            {
                if (_data is PopcornTaskData)
                {
                    return TxtConst.Instance.DailyTaskRemainTimeTitle;
                }

                if (_data is MonthCardTaskData)
                {
                    return TxtConst.Instance.DailyTaskMonthcardTitle;
                }

                return (_data as DailyTaskData).Template.Text;
            }

            return (_data as StoryTaskData).Template.Text;
        }

        /// <summary>
        /// 获取 跳转字段. 
        /// </summary>
        /// <returns>跳转字段.</returns>
        private string GetGotoText()
        {
            if (DailyTaskView.currentShowType == DailyTaskModeType.DAILY)
            {
                if (_data is PopcornTaskData)
                {
                    // An empty goto string makes SetButtonState hide the go-to button, so popcorn
                    // rows never show it.
                    return string.Empty;
                }

                if (_data is MonthCardTaskData)
                {
                    // Month-card rows always return the same fixed string, which OnGotoClick
                    // passes unchanged to GeneralView.OpenNodeView.
                    return "activity(500)";
                }

                return (_data as DailyTaskData).Goto;
            }

            return (_data as StoryTaskData).Template.Goto;
        }

        /// <summary>
        /// 展现奖励图片.
        /// </summary>
        private void ShowRewardIcon()
        {
            // The right slot is switched on first as a default. Each branch below hides it where
            // it is unused, and the main-line branch keeps it on.
            this.rewardIconRight.gameObject.SetActive(true);
            if (DailyTaskView.currentShowType == DailyTaskModeType.DAILY)
            {
                // 剩余时间.
                if (_data is PopcornTaskData)
                {
                    var datas = _data as PopcornTaskData;
                    this.meiriExpObj.SetActive(false);
                    this.rewardIconLeft.gameObject.SetActive(true);
                    // The popcorn icon comes from a newly built item model, but the count shown is
                    // taken from RewardPopcorn, not from that model.
                    this.rewardIconLeft.Init(ItemModel.CreateItemModel(ItemType.Popcorn, 0, 0), false, null);
                    this.rewardItemIconNum1T.text = datas.RewardPopcorn.ToString();
                    this.rewardIconRight.gameObject.SetActive(false);
                }
                else if (_data is MonthCardTaskData)
                {
                    var rewards = _data as MonthCardTaskData;
                    this.meiriExpObj.SetActive(false);
                    this.rewardIconLeft.gameObject.SetActive(true);
                    // Only the first month-card reward is shown, so Rewards must hold at least one
                    // item.
                    this.rewardIconLeft.Init(rewards.Rewards[0], false, null);
                    this.rewardItemIconNum1T.text = rewards.Rewards[0].Amount.ToString();
                    this.rewardIconRight.gameObject.SetActive(false);
                }
                else
                {   
                    var data = _data as DailyTaskData;
                    if (data.RewardExp > 0)
                    {
                        // 每日任务，且是 EXP 的任务.
                        this.rewardIconLeft.gameObject.SetActive(false);
                        this.meiriExpObj.SetActive(true);
                        _expText.text = data.RewardExp.ToString();
                        // EXP tasks put their first item reward in the right slot beside the EXP
                        // label, so RewardItems needs at least one entry.
                        this.rewardIconRight.Init(data.RewardItems[0], false, null);
                        this.rewardItemIconNum2T.text = data.RewardItems[0].Amount.ToString();
                    }
                    else
                    {
                        // VIP,每日，显示方法是 左右各一个
                        this.meiriExpObj.SetActive(false);
                        this.rewardIconLeft.gameObject.SetActive(true);
                        this.rewardIconLeft.Init(data.RewardItems[0], false, null);
                        this.rewardItemIconNum1T.text = data.RewardItems[0].Amount.ToString();

                        // VIP rows show one or two rewards. A second item fills the right slot,
                        // otherwise the slot is hidden; items past the second are never shown.
                        if(data.RewardItems.Count > 1)
                        {
                            this.rewardIconRight.gameObject.SetActive(true);
                            this.rewardIconRight.Init(data.RewardItems[1], false, null);
                            this.rewardItemIconNum2T.text = data.RewardItems[1].Amount.ToString();

                        }
                        else
                        {
                            this.rewardIconRight.gameObject.SetActive(false);
                        }

                    }
                }
            }
            else
            {
                // 主线任务.
                var data = _data as StoryTaskData;
                this.meiriExpObj.SetActive(false);
                this.rewardIconLeft.gameObject.SetActive(true);
                // Main-line rows always fill both slots, so Template.Rewards needs at least two
                // entries.
                rewardIconLeft.Init(data.Template.Rewards[0], false, null);
                this.rewardItemIconNum1T.text = data.Template.Rewards[0].Amount.ToString();
                rewardIconRight.Init(data.Template.Rewards[1], false, null);
                this.rewardItemIconNum2T.text = data.Template.Rewards[1].Amount.ToString();
            }
        }

        /// <summary>
        /// 获取条目数据的状态
        /// </summary>
        /// <returns>The item status.</returns>
        private GetStatus GetItemStatus()
        {
            // BaseGetableData is tested first; any other data must be a BaseProgressData, because
            // the cast below yields null for anything else.
            if (_data is BaseGetableData)
            {
                return (_data as BaseGetableData).GetStatus;
            }

            return (_data as BaseProgressData).GetStatus;
        }

        /// <summary>
        /// Sets the state of the button.
        /// </summary>
        private void SetButtonState()
        {
            // 默认显示.
            _progressText.gameObject.SetActive(true);
            
            // The countdown runs on CoroutineUtil rather than on this object, so a reused row must
            // stop the previous countdown before showing new data.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }

            // The state is read once and drives the visibility of both buttons and the claim
            // button's label and interactivity.
            var state = GetItemStatus();
            
            //  只有 可领取 和 已领取 会显示 领取按钮.
            _getButton.gameObject.SetActive(state == GetStatus.GetAble || state == GetStatus.Gotten);

            
            //  只有 未达成条件 显示 前往按钮.
            if (_goToButton != null)
            {
                // The go-to button may be unassigned. When it is present, it stays hidden whenever
                // the goto text is empty, whatever the state.
                if (!GetGotoText().IsNullOrEmpty())
                {
                    _goToButton.gameObject.SetActive(state == GetStatus.UnableGet);
                }
                else
                {
                    _goToButton.gameObject.SetActive(false);
                }
                
            }


            // 如果按钮状态可以显示的话.
            if (_getButton.gameObject.activeSelf)
            {
                // ==========> 领取按钮的特殊状态进行处理.
                if (state == GetStatus.Gotten)
                {
                    // A claimed row keeps its button visible but greyed out with the claimed
                    // label, and its progress text stays hidden for the rest of this method.
                    _getButtonText.text = TxtConst.Instance.DailyTaskGetButtonState;
                    _getButton.interactable = false;

                    // 领取 => 领取按钮.
                    _progressText.gameObject.SetActive(false);
                }
                else
                {
                    _getButton.interactable = true;
                }
            }

            // 爆米花任务 => 剩余时间
            if (_data is PopcornTaskData)
            {   
                // Only a positive CountDown starts a countdown. At zero or below, no coroutine
                // starts and the progress label keeps its old content.
                var remainTime = (_data as PopcornTaskData).CountDown;
                if (remainTime > 0)
                {
                    CountDownTime((_data as PopcornTaskData).CountDown, TxtConst.Instance.DailyTaskRemainTimeLable);
                }
                else
                {
                    Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
                }
            }
            else if (_data is MonthCardTaskData)
            {
                // Month-card rows never show progress, whatever their state.
                _progressText.gameObject.SetActive(false);
            }
            else
            {
                // 显示进度 => 如果是可领取
                var data = _data as BaseProgressData;
                // Rows that reach here must be BaseProgressData. A NeedProgress of zero or less
                // hides the label, but the text is written either way.
                if (data.NeedProgress <= 0)
                {
                    _progressText.gameObject.SetActive(false);
                }

                // For example, Progress 3 and NeedProgress 5 give "3/5".
                _progressText.text = data.Progress + "/" + data.NeedProgress;
            }

            //红点
            if (_pointImage != null)
            {
                if (_data is PopcornTaskData)
                {
                    _pointImage.gameObject.SetActive(true);
                }
                else
                {
                    // Popcorn rows always show the red dot; every other row must be a
                    // BaseGetableData, whose RedDot flag decides.
                    _pointImage.gameObject.SetActive((_data as BaseGetableData).RedDot);
                }
            }
        }

        /// <summary>
        /// Raises the disable event.
        /// </summary>
        private void OnDisable()
        {
            // The coroutine belongs to CoroutineUtil, not to this component, so without this stop
            // it would keep rewriting this row's label while the row is disabled.
            if (this.countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(this.countdownTime);
            }
        }

        /// <summary>
        /// 倒计时
        /// </summary>
        /// <param name="remainTime">Remain time.</param>
        /// <param name="tips">Tips.</param>
        private void CountDownTime(float remainTime, string tips)
        {
            // The old countdown is stopped before its reference is replaced; otherwise it could no
            // longer be reached and stopped.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }

            // The end callback refreshes the whole DailyTaskView. The string callback rewrites the
            // progress label as tips followed by the time string passed through SetRedColor.
            countdownTime = TimeUtility.Countdown(remainTime, null, string.Empty, delegate 
            {
                // 倒计时结束了. 刷新显示.
                DailyTaskView.Instance.UpdateView();
            }, delegate (string times) 
            {
                _progressText.text = string.Format("{0}{1}", tips, DataConvertUtility.SetRedColor(times));
            });
            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }   

        /// <summary>
        ///前往.
        /// </summary>
        private void OnGotoClick()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The target is computed at click time from the current _data, so an empty string
            // reaches OpenNodeView only if the button was left visible.
            GeneralView.Instance.OpenNodeView(this.GetGotoText());
        }

        /// <summary>
        /// 领取奖励.
        /// </summary>
        private void OnGetBtClick()
        {
            SoundManager.Instance.Play (SoundManager.SoundType.ButtonIn);

            //每日任务.
            if (DailyTaskView.currentShowType == DailyTaskModeType.DAILY)
            {
                // 盆玩剩余奖励.
                if (_data is PopcornTaskData)
                {
                    // Popcorn claims build a one-item popcorn reward list from the num the
                    // callback returns.
                    SingletonBase<DailyTaskModel>.Instance.GetPopcornTask((info, num) =>
                    {
                        NetCallBack(info, new List<ItemModel> { ItemModel.CreateItemModel(ItemType.Popcorn, 0, num)});
                    });
                }

                // 月卡每日奖励.
                else if (_data is MonthCardTaskData)
                {
                    // Month-card claims reuse the Rewards list already shown on the row for the
                    // reward window.
                    var rewards = _data as MonthCardTaskData;
                    SingletonBase<DailyTaskModel>.Instance.MonthCardDailyReward((info) =>
                    {
                        NetCallBack(info, rewards.Rewards);
                    });
                }
                else
                {
                    // Daily tasks claim by Id and go through OnGetAward, which can also show EXP
                    // growth.
                    SingletonBase<DailyTaskModel>.Instance.DailyTaskGet((_data as BaseProgressData).Id, this.OnGetAward);
                }
            }

            // 主线任务
            else
            {
                var data = _data as StoryTaskData;
                // Main-line tasks claim by the template's Type.
                SingletonBase<StotyTaskModel>.Instance.StoryTaskGet(data.Template.Type, NetCallBack);
            }
        }

        /// <summary>
        /// 网络回调方法.
        /// </summary>
        /// <param name="ResponseInfo">Responce info.</param>
        /// <param name="rewards">Rewards.</param>
        private void NetCallBack(ResponseInfo ResponseInfo, List<ItemModel> rewards)
        {
            // On success, the reward window opens before the list refreshes. On failure, only the
            // server message is shown and nothing refreshes.
            if (ResponseInfo.IsSuccess)
            {
                GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray(), this.OnAwardWindowClose);
                DailyTaskView.Instance.UpdateView();
            }
            else
            {
                TipsUtility.WarningTips(ResponseInfo.Msg);
            }
        }

        /// <summary>
        /// 获取任务奖励.
        /// </summary>
        /// <param name="ri">Ri.</param>
        /// <param name="rewards">Rewards.</param>
        /// <param name="expLevelIncrement">Exp level increment.</param>
        private void OnGetAward(ResponseInfo ri, List<DalneLio.Px.Item.ItemModel> rewards, ExpLevelIncrement expLevelIncrement)
		{
			if (ri.IsSuccess)
			{
                // An EXP gain above zero adds growth data to the reward window; otherwise the
                // window opens the same way as in NetCallBack.
                if(expLevelIncrement.TotalExpIncrement > 0)
                {
				    GeneralView.OpenRewardWindow (TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray(), new PlayerGoldExpGrowthData(0,expLevelIncrement), this.OnAwardWindowClose);
                }

                else
                {
                    GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle, rewards.ToArray(), this.OnAwardWindowClose);
                }
				DailyTaskView.Instance.UpdateView();
			}
			else
			{
				TipsUtility.WarningTips(ri.Msg);
			}
		}

        /// <summary>
        /// 奖励窗口关闭.
        /// </summary>
        private void OnAwardWindowClose()
        {
        }
	}
}
