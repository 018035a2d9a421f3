/*
 * Shows one mission card on the mission screen. InitQuestDetailView stores the model, and
 * UpdateView shows the level lock overlay and then either a cooldown countdown or the
 * remaining/total attempts. The countdown coroutine runs on the shared CoroutineUtil host, so this
 * card stops it itself on disable and before starting another. Tapping the card opens the
 * difficulty dialog through MissionView, but only when the mission is unlocked, not cooling down
 * and has attempts left.
 */
using DalneLio.Px.Guild;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

namespace DalneLio.Px
{
    public class MissionDetailView : MonoBehaviour
    {

        public Text lockText;
        public Text TipsText;
        public GameObject LockNode;
        public Button myItemButton;
        public Button helpButton;
        public QuestMissionType missionType;


        [SerializeField]
        private Transform Pin_left;
        [SerializeField]
        private Transform Pin_Right;

        private IEnumerator countdownTime;
        private MissionModel _missonModel;

        void Start()
        {
            helpButton.onClick.AddListener(HelpButtonClick);
            myItemButton.onClick.AddListener(MyItemButtonClick);
            // Every child collider is switched off once when the card starts.
            foreach (var item in GetComponentsInChildren<Collider>())
            {
                item.enabled = false;
            }
        }

        public enum QuestMissionType
        {
            COIN,
            EXP,
            SHARD
        }

        /// 初始化单个view
        public void InitQuestDetailView(MissionModel missionModel)
        {
            _missonModel = missionModel;
            UpdateView();
        }

        /// <summary>
        /// 更新提示信息
        /// </summary>
        void UpdateView()
        {
            if (!_missonModel.IsUnlock)
            {
                LockNode.SetActive(true);
                lockText.text = string.Format(TxtConst.Instance.MissionLevelLockTips, _missonModel.UnlockNeedLevel);
            }
            else
            {
                LockNode.SetActive(false);
            }
            // A running cooldown takes precedence: the attempts text is shown only when CountDown
            // is not above zero.
            if (_missonModel.CountDown > 0)
            {
                CountDownTime(TxtConst.Instance.MissionDisNextTime);
            }
            else
            {
                var lastTimesAndMaxTimes = string.Format("{0}/{1}",
                    _missonModel.LastTimes, _missonModel.TotalTime);
                // The count is green while attempts remain and red at zero; for example, "2/3" is
                // green and "0/3" is red.
                TipsText.text = string.Format(TxtConst.Instance.MissionRemainTimes,
                    _missonModel.LastTimes != 0 ? lastTimesAndMaxTimes.SetGreenColor() : lastTimesAndMaxTimes.SetRedColor());
            }
        }

        //取消倒计时
        void OnDisable()
        {
            // The coroutine belongs to CoroutineUtil's object, so disabling this card does not
            // stop it; it is stopped here instead.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
        }

        private void CountDownTime(string tips)
        {
            // The previous countdown is stopped first so that only one coroutine writes TipsText.
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }

            // When the countdown finishes, UpdateView runs again; it starts a new countdown if the
            // model still reports CountDown above zero, and otherwise shows attempts. Each tick
            // writes the tip followed by the remaining time in red.
            countdownTime = TimeUtility.Countdown(_missonModel.CountDown, null, string.Empty, () => { UpdateView(); },
                (times) => { TipsText.text = string.Format("{0}{1}", tips, times.SetRedColor()); });
            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }

        public void EnterAnimation()
        {
            gameObject.SetActive(true);
            Singleton<SoundManager>.Instance.Play("Sound/UI/paper_in", 0f);
            // Plays the card's fly-in using the two pin transforms.
            AnimationUtility.BoardFlewIntoAnimation(myItemButton.transform, Pin_left, Pin_Right);
        }

        void MyItemButtonClick()
        {
            //未解锁
            if (!_missonModel.IsUnlock)
            {
                // A locked card ignores taps silently; the lock overlay already explains why.
                return;
            }
            if (_missonModel.CountDown > 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.MissionCoolingStatusTips, null);
                return;
            }
            if (_missonModel.LastTimes == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.MissionTimesRunoutTips, null);
                return;
            }
            // MissionView hides the card list and shows the difficulty dialog for this mission.
            MissionView.Instance.EnterMissionDetailItem(_missonModel);
        }

        void HelpButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            // The help dialog is created under MissionView's secondary parent with this mission's
            // help data.
            var obj = CommonHelpDialog.CreateHasCanvas(MissionView.Instance.SecondaryParent, _missonModel.MissionHelp);
        }
    }
}
