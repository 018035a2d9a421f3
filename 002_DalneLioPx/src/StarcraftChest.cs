/*
 * Runs one collectable chest in the Starcraft view. Init copies the reward count, refresh time and
 * pick time out of a StarCraftChestData and shared singletons, then fills in the name, icon and
 * count label. A coroutine started in OnEnable checks every 0.2 s and shows the hand icon only
 * while the chest is PickAble and the hero is within the enable distance; GetPickAble reads that
 * icon back. While refresh time remains, a countdown coroutine writes the remaining time in red,
 * and when it ends the chest data is recovered and Init runs again.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;
namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StarcraftChest ")]
    public class StarcraftChest : MonoBehaviour
    {
        [SerializeField]
        private Text _countText;
        [SerializeField]
        private Text _nameText;
        [SerializeField]
        private Slider _collectProcess;
        [SerializeField]
        private Transform _handIcon;
        [SerializeField]
        private Image _chestIcon;
        /// <summary>
        /// Kept so it can be stopped before a new countdown starts and picked up again by OnEnable.
        /// </summary>
        IEnumerator countdownTime;
        IEnumerator  checkDistance;
        public StarcraftChestState ChestState {
            get {
                return _chestState;
            }
            // Setting PickAble or Refresh refreshes the count label before the new state is
            // stored, so SetCountText decides from _countTime rather than from the state; Picking
            // leaves the label unchanged.
            set {
                // Logs state changes only for the object with this exact name.
                if (transform.name.Equals("StarcraftChest (10)")) {
                    Debug.LogError(   "----ChestState---->" +value);
                }
                switch (value) {
                    case StarcraftChestState.PickAble:
                        SetCountText();
                        break;
                    case StarcraftChestState.Picking:
                        break;
                    case StarcraftChestState.Refresh:
                        SetCountText();
                        break;
                }
                _chestState = value;
            }
        }
        private StarcraftChestState _chestState;
        private float _fightDistance;
        private int _pickableCount=4;
        /// <summary>
        /// Seconds left before refresh; the default -1, or 0, means no countdown runs and the label
        /// shows the reward count.
        /// </summary>
        private int _countTime=-1;
        /// <summary>
        /// Copied from config in Init but not read anywhere else in this class.
        /// </summary>
        private float _pickTime=3;
        private StarcraftHero _myHero;
        public  StarCraftChestData ChestData;
        private Tweener _pickTweener;
        private void Start()
        {
            
        }
        /// <summary>
        /// Must run before the chest behaves correctly, because it gets the hero and the distance
        /// from StarcraftView.Instance. The state depends only on RefreshLastTime: 30 gives Refresh
        /// and a countdown, and 0 gives PickAble.
        /// </summary>
        public void Init(StarCraftChestData data)
        {
            _fightDistance = StarcraftView.Instance.EnableDistance;
            _myHero = StarcraftView.Instance.MyHero;
            ChestData = data;
            _pickableCount = data.CurrentRewardNum;
            _countTime = data.RefreshLastTime;
            _pickTime = StarCraftModel.Instance.Config.CollectNeedTimes;
            SetNameText(data.Name);
            SetIcon(data.Icon);
            // The state setter below calls SetCountText again, so the label is built twice; the
            // second call stops the first countdown before starting a new one.
            SetCountText();
            if (data.RefreshLastTime > 0)
            {
                ChestState = StarcraftChestState.Refresh;
            }
            else
            {
                ChestState = StarcraftChestState.PickAble;
            }
        }

        IEnumerator CheckDistance()
        {
            while (true)
            {
                // The hero may not exist yet at enable time, so it is fetched again on each check
                // until StarcraftView provides one.
                if (_myHero != null)
                {
                    switch (ChestState)
                    {
                        case StarcraftChestState.PickAble:
                            SetPickAble(_myHero.transform.position.DistanceTo(transform.position) < _fightDistance);
                            break;
                        case StarcraftChestState.Picking:
                            SetPickAble(false);
                            break;
                        case StarcraftChestState.Refresh:
                            SetPickAble(false);
                            break;
                    }
                }
                else
                {
                    _myHero = StarcraftView.Instance.MyHero;
                }
                yield return new WaitForSeconds(0.2f);
            }
        }

        private void OnEnable()
        {
            if (checkDistance != null)
            {
                StopCoroutine(checkDistance);
            }
            checkDistance = CheckDistance();
            StartCoroutine(checkDistance);
            // A countdown halted by OnDisable carries on from where it stopped.
            if (ChestState == StarcraftChestState.Refresh && countdownTime != null)
            {
                StartCoroutine(countdownTime);
            }
        }

        public void OnDisable()
        {
            if (countdownTime!=null)
            {
                StopCoroutine(countdownTime);
            }
            if (checkDistance != null)
            {
                StopCoroutine(checkDistance);
            }
        }
        private void SetNameText(string str)
        {
            _nameText.text = str;
        } 
        private void SetIcon(string iconName)
        {
            var sprie = Resources.Load<Sprite>("Starcraft/" + iconName);
            var sprite = Instantiate(sprie);
            _chestIcon.sprite = sprite;
        }
        public void StartPicking()
        {
            ChestState = StarcraftChestState.Picking;
        }

        /// <summary>
        /// The state is picked from the old _pickableCount, but Init then reloads the counts and
        /// sets the state again from ChestData, so the data decides the final state.
        /// </summary>
        public void StopPicking()
        {
            if (_pickableCount > 0)
            {
                ChestState = StarcraftChestState.PickAble;
            }
            else
            {
                ChestState = StarcraftChestState.Refresh;
            }
            Init(ChestData);
        }

        public void SetPickAble(bool isPick)
        {
            _handIcon.gameObject.SetActive(isPick);
        }
        public bool GetPickAble()
        {
            return _handIcon.gameObject.activeSelf;
        }
        private void SetCountText()
        {
            if (_countTime > 0)
            {
                SetCountDownTime();
            }
            else
            {
                // The format string gets _pickableCount as its only argument.
                _countText.text = "<color=white>"+string.Format(TxtConst.Instance.StarcraftChestCountText,_pickableCount)+"</color>";
            }
        }

        private void SetCountDownTime()
        {
            // Cleared so no stale count text shows before the first countdown update.
            _countText.text = string.Empty;
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }
            if (_countTime > 0)
            {
                CountDownTime(_countTime, string.Empty);
            }
            else
            {
                Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
            }
        }

        void CountDownTime(float remainTime, string tips)
        {
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }
            // When the countdown finishes, the first delegate recovers the data and calls Init,
            // which starts a new countdown if RefreshLastTime is still above 0; the second
            // delegate gets each formatted remaining time.
            countdownTime = TimeUtility.CountdownChinese2(remainTime, tips,
                delegate () { ChestData.Recover(); Init(ChestData); },
                delegate (string times)
                {
                    _countText.text = "<color=red>"+string.Format(TxtConst.Instance.StarcraftChestRefresh,times)+"</color>";
                });
            StartCoroutine(countdownTime);
        }
    }

    public enum StarcraftChestState {
        PickAble,
        Picking,
        Refresh
    }
}
