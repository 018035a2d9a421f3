/*
 * Base for an activity popup. Awake points its Canvas at the main camera and publishes the canvas
 * sorting order through a static property, and InitView hides the home world root. A subclass then
 * calls InitViewData with the activity's time data and help text, which fills the date label and
 * starts a countdown coroutine that writes into RemainTimeText. The help button shows the stored
 * help text, and the close button restores the home view and deactivates this object. The
 * countdown runs on the shared CoroutineUtil, so this component stops it itself when restarting or
 * being destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px.Guild;
using DalneLio.Px.Home;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActivityBase ")]
    public class ActivityBase : MonoBehaviour
    {
        [Header("ActivityBase视图组件")]
        public Text ActivityDateText;
        public Text RemainTimeText;
        public Button HelpBtn;
        public Button CloseBtn;
        public ActivityMarquee ActivityMarquee;

        //活动时间
        private int CountTime = 360000;
        private string ActivityDate = "2017.12.12-2017.12.12";
        private string HelpInfoStr = "活动说明123123123";
        /// <summary>
        /// Handle of the countdown coroutine running on CoroutineUtil. It stays null until the
        /// first countdown starts and is kept so a restart or OnDestroy can stop it.
        /// </summary>
        private IEnumerator countdownTime;


        /// <summary>
        /// Holds the sortingOrder of whichever ActivityBase ran Awake most recently, shared by all
        /// instances.
        /// </summary>
        public static int SortingLayer { get { return _sortingLayer; } }

        protected void Awake()
        {
            Canvas canvas = GetComponent<Canvas>();
            canvas.worldCamera = Camera.main;
            _sortingLayer = canvas.sortingOrder;
        }

        /// <summary>
        /// Listeners are added here and removed in OnDisable, so reopening the popup does not stack
        /// duplicate handlers.
        /// </summary>
        private void OnEnable()
        {
            HelpBtn.onClick.AddListener(OnClickHelpBtn);
            CloseBtn.onClick.AddListener(OnClickClose);
        }

        private void OnDisable()
        {
            HelpBtn.onClick.RemoveListener(OnClickHelpBtn);
            CloseBtn.onClick.RemoveListener(OnClickClose);
        }

        private void OnDestroy()
        {
            HelpBtn.onClick.RemoveListener(OnClickHelpBtn);
            CloseBtn.onClick.RemoveListener(OnClickClose);

            // The coroutine belongs to CoroutineUtil rather than this object, so destroying this
            // object alone would not stop it.
            if (null != countdownTime) CoroutineUtil.Instance.StopCoroutine(countdownTime);
        }

        public virtual void InitView()
        {
            HomeView.Instance.EnableWorldRoot(false);
        }

        private void CountDownTime(float remainTime, string tips)
        {
            if (null != countdownTime) CoroutineUtil.Instance.StopCoroutine(countdownTime);
            // One callback refreshes DailyTaskView when it exists; the other writes the string it
            // receives into RemainTimeText.
            countdownTime = TimeUtility.CountdownChinese2(remainTime, tips, ()=>
            {
                if (DailyTaskView.Instance)
                    DailyTaskView.Instance.UpdateView();
            },
            (string times) =>
            {
                RemainTimeText.text = times;
            });
            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }

        protected virtual void InitViewData(ActivityTimeData timeData, string helpInfo)
        {
            CountTime = timeData.Countdown;
            ActivityDate = timeData.TimeInfo;
            HelpInfoStr = helpInfo;
            ActivityDateText.text = string.Format(TxtConst.Instance.ActivityDateLabelFormat, ActivityDate);
            RemainTimeText.text = string.Empty;

            if (null != countdownTime) CoroutineUtil.Instance.StopCoroutine(countdownTime);
            // Only a positive countdown is started; zero or below is logged instead, since the
            // message notes that running it would loop forever.
            if (CountTime > 0)
            {
                CountDownTime(CountTime, TxtConst.Instance.ActivityCountdownLabel);
            }
            else
            {
                Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
            }
        }

        protected void InitMarqueeData(List<string> marquees)
        {
            ActivityMarquee.InitMarquee(marquees);
        }

        public virtual void OnClickHelpBtn()
        {
            CommonHelpDialog.CreateHasCanvas(transform, HelpInfoStr, 20000);
        }

        public virtual void OnClickClose()
        {
            HomeView.Instance.EnableWorldRoot(true);
            HomeView.Instance.UpdateUI();
            gameObject.SetActive(false);
        }

        private static int _sortingLayer;
    }
}
