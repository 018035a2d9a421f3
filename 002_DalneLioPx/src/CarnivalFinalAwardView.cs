/*
 * Drives the carnival's cumulative-reward popup from the progress model stored under key 104. Init
 * copies that model's progress, reward amounts and claim status into the texts, then shows either
 * the claim button or the disabled one. While the status is UnableGet, a countdown coroutine
 * started from OnEnable fills ValueTime and calls Init again when it ends. Claiming goes through
 * the model, and a success opens the reward window and re-reads the model.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class CarnivalFinalAwardView : MonoBehaviour
    {
        #region Variable

        [SerializeField] private Text TotalProgressNow;
        [SerializeField] private Text NowProgress;
        [SerializeField] private Text NextProgress;
        [SerializeField] private Text GetNext;
        [SerializeField] private Text GetNow;
        [SerializeField] private Text TagTime;
        [SerializeField] private Text ValueTime;
        [SerializeField] private Text _titleText;
        [SerializeField] private Button BtGet;
        [SerializeField] private Button BtInfo;
        [SerializeField] private Button BtClose;
        [SerializeField] private Button BtCannotGet;
        [SerializeField] private Image RedDot;
        [SerializeField] private ItemIcon _rewardIcon;

        private GameObject _awardWindow;

        /// <summary>
        /// The running countdown coroutine, kept so a restart can stop the old one before starting
        /// another.
        /// </summary>
        private IEnumerator countdownTime;

        /// <summary>
        /// Set only by Init. OnEnable and the info button read it, so Init must run before the
        /// popup is activated, as CarnivalView does.
        /// </summary>
        private ActivityProgressRewardModel model;

        #endregion

        #region System Function

        private void Start()
        {
            BtClose.onClick.AddListener(OnBtClose);
            BtGet.onClick.AddListener(OnGet);
            BtInfo.onClick.AddListener(() =>
            {
                Guild.CommonHelpDialog.Craete(transform, model.HelpInfo);
            });
        }

        #endregion

        #region ExternalOperation

        public void Init()
        {
            model =  SingletonBase<ActivityModel>.Instance.ProgressRewardModelDic[104];
            // Only the GetAble status shows the red dot and the claim button. Every other status
            // shows BtCannotGet instead, and only UnableGet also shows the two time labels.
            RedDot.gameObject.SetActive(model.GetAbleStatus == GetStatus.GetAble);
            TotalProgressNow.text = model.CountProgress() + "/" + model.TotalNeedProgress;
            NowProgress.text = model.ArriveProgress + "%";
            NextProgress.text = model.NextNeedProgress + "%";
            GetNext.text = model.NextReward.Amount.ToString();
            GetNow.text = model.CurrentReward.Amount.ToString();
            _rewardIcon.Init(model.TotalRewards, false, null);
            _titleText.text = string.Format(TxtConst.Instance.ActivityCarnivalTotalRewardFormat,
                model.TotalRewards.Amount, model.TotalRewards.Name);
            BtGet.gameObject.SetActive(model.GetAbleStatus == GetStatus.GetAble);
            BtCannotGet.gameObject.SetActive(!(model.GetAbleStatus == GetStatus.GetAble));
            TagTime.gameObject.SetActive(model.GetAbleStatus == GetStatus.UnableGet);
            ValueTime.gameObject.SetActive(model.GetAbleStatus == GetStatus.UnableGet);
        }

        #endregion

        #region NormalFunction

        private void OnEnable()
        {
            if (model.GetAbleStatus == GetStatus.UnableGet)
            {
                CountDownTime();
            }
        }

        private void CountDownTime()
        {
            // Stopping the previous countdown keeps a second enable from running two coroutines
            // that both write ValueTime.
            if (countdownTime != null)
                StopCoroutine(countdownTime);
            countdownTime = TimeUtility.CountdownChinese(
                model.GetRewardCountDown, null, string.Empty,
                () =>
                {
                    // When the countdown finishes, Init re-reads the model so the buttons follow
                    // the new status.
                    Init();
                },
                (times) => { ValueTime.text = string.Format(DataConvertUtility.SetGreenColor(times)); });
            StartCoroutine(countdownTime);
        }

        public void OnGet()
        {
            // A current reward of 0 only shows a warning tip, and no claim request is sent.
            if (model.CurrentReward.Amount == 0)
            {
              TipsUtility.WarningTips(TxtConst.Instance.CarnivalActivityGetRewardLimitTip);
                return;
            }
            model.GetCarnivalFinalReward(OnGetAward);
        }

        private void OnGetAward(ResponseInfo info, IList<ItemModel> rewards)
        {
            if (info.IsSuccess)
            {
                _awardWindow = GeneralView.OpenRewardWindow(TxtConst.Instance.ActivityGetRewardWindowTitle,
                    rewards.ToArray(), OnAwardWindowClose).gameObject;
                // Re-reading the model after a successful claim updates the progress texts and
                // buttons. A failed claim only shows the server message.
                Init();
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }
        }

        private void OnAwardWindowClose()
        {
        }

        private void OnBtClose()
        {
            // Hiding keeps the popup's object and model. The next open calls Init again.
            gameObject.SetActive(false);
        }

        #endregion
    }
}
