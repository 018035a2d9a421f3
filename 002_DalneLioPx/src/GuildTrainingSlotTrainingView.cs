/*
 * Drives one guild training slot that is training or done. Init stores the position data and shows
 * either the waiting info or the done marker, and enables the tap collider only for a done slot.
 * While the slot is training, Update redraws the time bar, the remaining time and the quick-finish
 * cost every frame, and it re-runs Init once the data moves from training to done. Tapping a done
 * slot asks the position data to finish training; on success PlayDoneAni animates the experience
 * bar through any gained levels and then asks GuildTrainingView to refresh this slot. The
 * quick-finish button speeds training up and re-inits on success. Spine events on the hero trigger
 * the scarecrow's hit reaction and alternate the attack and idle animations.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    public class GuildTrainingSlotTrainingView : MonoBehaviour
    {
        [SerializeField]
        private Text _level;
        int showLevel;
        /// <summary>
        /// The setter also writes the number into _level, so each level-up during the animation
        /// shows at once.
        /// </summary>
        private int _showLevel { get { return showLevel; } set { showLevel = value; _level.text = showLevel.ToString(); } }
        [SerializeField]
        private GameObject _done;
        [SerializeField]
        private GameObject _progress;
        [SerializeField]
        private GameObject _Info;

        private GameObject _heroGraphic;
        private SkeletonAnimation _heroSkeletonAnimation;
        [SerializeField]
        private GameObject _graphicRoot;
        private SkeletonAnimation _aniScarecrow;
        private BoxCollider _collider;

        private int _currentAttackCount = 0;
        /// <summary>
        /// After every MaxAttack completed attacks, the next attack is queued after a 2 second idle
        /// instead of 5, and the count resets.
        /// </summary>
        private const int MaxAttack = 2;

        [SerializeField]
        private Image _expProgressFont;
        [SerializeField]
        private Image _expProgressExcept;

        [SerializeField]
        private Image _timeProgress;
        [SerializeField]
        private Text _lastTime;
        [SerializeField]
        private Text _quickDoneCost;
        [SerializeField]
        private Button _btQuickDone;

        /// <summary>
        /// The status seen at the last Init; Update compares it with the live status to catch the
        /// change from training to done, and because Init stores the new status, that re-init
        /// happens once per change.
        /// </summary>
        private TrainPostionStatus _preTrainingStatus = TrainPostionStatus.Idle;

        /// <summary>
        /// Full bar widths read in Awake; the bars are drawn by multiplying these by a 0 to 1 rate.
        /// </summary>
        private float _expProgressFontInitWidth;
        private float _expProgressExceptInitWidth;
        private float _timeProgressInitWidth;

        private void Awake()
        {
            // Captured before anything resizes the bars, so they serve as the 100% widths.
            _expProgressFontInitWidth = _expProgressFont.rectTransform.sizeDelta.x;
            _expProgressExceptInitWidth = _expProgressExcept.rectTransform.sizeDelta.x;
            _timeProgressInitWidth = _timeProgress.rectTransform.sizeDelta.x;
            _collider = GetComponent<BoxCollider>();

            // The static tap event handler is removed in OnDestroy so that destroyed slots stop
            // receiving taps.
            EasyTouch.On_SimpleTap += OnSimpleTap;
            _btQuickDone.onClick.AddListener(OnClickQuickDone);
        }
        private void OnDestroy()
        {
            EasyTouch.On_SimpleTap -= OnSimpleTap;
            _btQuickDone.onClick.RemoveAllListeners();
        }

        private void PlayHeroAni()
        {
            // Training loops the attack animation and done loops idle; any other status leaves the
            // animation unchanged.
            if (_locationModel.PostionStatus == TrainPostionStatus.Training)
            {
                _heroSkeletonAnimation.state.SetAnimation(0, "attack", true);
            }
            if (_locationModel.PostionStatus == TrainPostionStatus.Done)
            {
                _heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
            }
        }

        private int _index;
        private GuildTrainPostionData _locationModel;
        public void Init(GuildTrainPostionData locationModel, int index, SkeletonAnimation aniScarecrow)
        {
            _aniScarecrow = aniScarecrow;
            _index = index;
            _quickDoneCost.text = locationModel.QuickCost.ToString();
            _preTrainingStatus = locationModel.PostionStatus;
            _locationModel = locationModel;
            // A done slot enables the collider so taps can pick this object; every other status
            // turns it off.
            if (locationModel.PostionStatus == TrainPostionStatus.Done)
            {
                _done.SetActive(true);
                _collider.enabled = true;
                _Info.SetActive(false);
            }
            else
            {
                _progress.SetActive(false);
                _collider.enabled = false;
                _done.SetActive(false);
                _Info.SetActive(true);
            }
        }

        private void OnClickQuickDone()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // QuickDoneCallBack re-runs Init on success so the slot shows the status that results.
            _locationModel.SpeedUpTraining(QuickDoneCallBack);
        }

        private IEnumerator PlayDoneAni(System.Action onFinish)
        {
            _Info.SetActive(false);
            _progress.SetActive(true);
            // The bar starts at the old rate; for example, 0.4 on a bar 200 wide gives 80.
            _expProgressFont.rectTransform.sizeDelta = new Vector2(_locationModel.IncrementExp.OldExpRate * _expProgressFontInitWidth, _expProgressFont.rectTransform.sizeDelta.y);
            float oldExpRate = _locationModel.IncrementExp.OldExpRate;
            float newExpRate = _locationModel.IncrementExp.NewExpRate;
            int increment = _locationModel.IncrementExp.LevelIncrement;
            bool canNext = false;

            // Trace for a LevelIncrement of 3: the first tween fills the bar and raises the level,
            // leaving count at 1; the bar then resets to 0 and a tween looped 3 - 1 = 2 times
            // raises the level at each loop end, so the level rises by 3 in total, after which
            // canNext is set and the bar cleared. With an increment of 1, canNext is set right
            // after the first fill.
            if (increment > 0)
            {
                int count = 0;
                DOTween.To(() => _expProgressFont.rectTransform.sizeDelta.x, (x => _expProgressFont.rectTransform.sizeDelta = new Vector2(x, _expProgressFont.rectTransform.sizeDelta.y)), _expProgressFontInitWidth, 0.5f).OnComplete(() =>
                {
                    _showLevel += 1;
                    count++;
                    if (count < increment)
                    {
                        _expProgressFont.rectTransform.sizeDelta = new Vector2(0, _expProgressFont.rectTransform.sizeDelta.y);
                        DOTween
                    .To(() => _expProgressFont.rectTransform.sizeDelta.x, (x => _expProgressFont.rectTransform.sizeDelta = new Vector2(x, _expProgressFont.rectTransform.sizeDelta.y)), _expProgressFontInitWidth, 0.5f)
                   .SetLoops(increment - count).OnStepComplete(() =>
                   {
                       _showLevel += 1;
                   }).OnComplete(() =>
                   {
                       canNext = true;
                       _expProgressFont.rectTransform.sizeDelta = new Vector2(0, _expProgressFont.rectTransform.sizeDelta.y);
                   });
                    }
                    else
                    {
                        canNext = true;
                    }


                });
            }
            else
            {
                canNext = true;
            }
            // Waits frame by frame until the level-up tweens finish, then tweens the bar to the
            // new rate and calls onFinish when that tween ends.
            while (!canNext)
            {
                yield return null;
            }
            DOTween.To(() => _expProgressFont.rectTransform.sizeDelta.x, (x => _expProgressFont.rectTransform.sizeDelta = new Vector2(x, _expProgressFont.rectTransform.sizeDelta.y)), newExpRate * _expProgressFontInitWidth, 0.5f).OnComplete(() =>
            {
                onFinish.Invoke();
            });

        }

        private void UpdateTimeProgress()
        {
            float expand = _timeProgressInitWidth * (1 - _locationModel.LastTime / 1);
            _timeProgress.rectTransform.sizeDelta = new Vector2(expand, _timeProgress.rectTransform.sizeDelta.y);
            // The remaining time text and the quick-finish cost are refreshed every frame while
            // training, so both follow the position data's current values.
            _lastTime.text = TimeCenter.GetTimeSummaryBySecond(_locationModel.LastTime);
            _quickDoneCost.text = _locationModel.QuickCost.ToString();
        }

        private void Update()
        {
            if (_locationModel.PostionStatus == TrainPostionStatus.Training)
            {
                UpdateTimeProgress();
            }
            // Catches the change to done that happens while this view is showing and switches the
            // slot to its done layout.
            if (_locationModel.PostionStatus == TrainPostionStatus.Done && _preTrainingStatus == TrainPostionStatus.Training)
            {
                Init(_locationModel, _index, _aniScarecrow);
            }
        }

        private void OnSimpleTap(Gesture gesture)
        {
            if (gesture.pickedObject == this.gameObject)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                // The collider is turned off at once so a second tap cannot send another finish
                // request while one is pending.
                _collider.enabled = false;
                _locationModel.TrainingDone(AcceptDoneCallBack);

            }
        }

        private void AcceptDoneCallBack(bool isSuccess, string str)
        {
            if (isSuccess)
            {
                StartCoroutine(PlayDoneAni(() =>
                {
                    // Once the animation ends, the training view rebuilds this slot by its index.
                    GuildTrainingView.Instance.RefreshSlot(_index);
                }));

            }
        }


        private void QuickDoneCallBack(bool isSuccess, string str)
        {
            if (isSuccess)
            {
                // On success the top bar is redrawn and Init runs again to show the new status; on
                // failure the message comes back as a tip.
                Singleton<GeneralView>.Instance.topUiView.UpdateTopUI();
                Init(_locationModel, _index, _aniScarecrow);
            }
            else
            {
                TipsUtility.WarningTips(str, null);
            }
        }
        private IEnumerator LoadCharacter(HeroModel heroModel, int index)
        {
            // Loads the hero prefab asynchronously by path, then replaces any hero graphic already
            // shown and scales the new one by the template's scale.
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            yield return request;

            if (_heroGraphic != null)
            {
                Destroy(_heroGraphic);
            }

            _heroGraphic = Instantiate(request.asset) as GameObject;
            _heroGraphic.transform.SetParent(_graphicRoot.transform, false);
            _heroSkeletonAnimation = _heroGraphic.GetComponent<SkeletonAnimation>();
            _heroGraphic.transform.localPosition = Vector3.zero;
            _heroGraphic.transform.localScale = Vector3.one * heroModel.HeroTemplate.Scale;

            this.FadeIn(0.7f);

            // The render queue is offset by the slot index (slot 2 gets 3004), so each slot uses
            // its own value.
            yield return StartCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic.gameObject, 3002 + index));
            // Handlers are attached only after the render setup finishes; the Event handler drives
            // the scarecrow's reaction.
            _heroSkeletonAnimation.state.Event += OnBehitEvent;
            PlayHeroAni();
            _heroSkeletonAnimation.state.Complete += State_Complete;
        }

        private void OnBehitEvent(Spine.AnimationState state, int trackIndex, Spine.Event e)
        {
            // Only a "hit" event during the attack animation plays the scarecrow's "ani" animation
            // once.
            if (state.GetCurrent(trackIndex).animation.name.Equals("attack") && e.Data.name.Equals("hit"))
            {
                _aniScarecrow.state.SetAnimation(0, "ani", false);
            }
        }


        private void State_Complete(Spine.AnimationState state, int trackIndex, int loopCount)
        {
            if (_locationModel.PostionStatus == TrainPostionStatus.Training && state.GetCurrent(trackIndex).ToString().Equals("attack"))
            {
                _currentAttackCount++;
                // Trace: the first completed attack makes the count 1, so the hero idles and
                // attacks again after 5 seconds; the second makes it 2, so the next attack follows
                // after 2 seconds and the count returns to 0.
                if (_currentAttackCount >= MaxAttack)
                {
                    _heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
                    _heroSkeletonAnimation.state.AddAnimation(0, "attack", false, 2);
                    _currentAttackCount = 0;
                }
                else
                {
                    _heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
                    _heroSkeletonAnimation.state.AddAnimation(0, "attack", false, 5);
                }
            }
        }

        public void FadeIn(float time)
        {
            // The sorting order is raised to 1 for the fade and set back to 0 when the fade
            // finishes.
            _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(_heroSkeletonAnimation, time, false, () =>
            {
                _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 0;
            });
        }

        public void FadeOut(float time)
        {
            // FadeOut does nothing when no hero has been loaded yet.
            if (_heroSkeletonAnimation == null)
            {
                return;
            }
            _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(_heroSkeletonAnimation, time, true, () =>
            {
                _heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 0;
            });
        }

    }
}
