/*
 * Shows a slot where a hero is training: it loads the hero's skeleton, keeps an experience bar and
 * level label, and loops an attack routine against the slot's scarecrow. Init records the position
 * data and starts LoadCharacter, which spawns the graphic, hooks the Spine events and picks the
 * first animation. Tapping the slot opens the hero picker; a chosen hero goes to GuildTrainStart,
 * and on success PlayDoneAni animates the bar through any level-ups before the slot is refreshed.
 * Summry runs the same bar animation without the refresh. Awake must run before Init because it
 * captures the bar widths and the collider.
 */
namespace DalneLio.Px
{
    using DG.Tweening;
    using I2.Loc;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class TrainingRoomSlotTrainingView : MonoBehaviour
    {
        private const int MaxAttack = 2;
        private GameObject _heroGraphic;
        private SkeletonAnimation _heroSkeletonAnimation;
        private SkeletonAnimation _aniScarecrow;
        private BoxCollider _collider;
        /// <summary>
        /// Counts finished attack animations; State_Complete puts it back to 0 once it reaches 2.
        /// </summary>
        private int _currentAttackCount;
        [SerializeField]
        private Text _level;
        [SerializeField]
        private Text _expInfo;
        [SerializeField]
        private GameObject _change;
        [SerializeField]
        private GameObject _progress;
        [SerializeField]
        private GameObject _graphicRoot;
        /// <summary>
        /// Backing field of _showLevel; write through the property so the level text stays in step.
        /// </summary>
        private int showLevel;
        [SerializeField]
        private Image _expProgressFont;
        [SerializeField]
        private Image _expProgressExcept;
        /// <summary>
        /// Full-bar widths captured in Awake; an experience rate of 1 maps to exactly these widths.
        /// </summary>
        private float _expProgressFontInitWidth;
        private float _expProgressExceptInitWidth;
        private float _timeProgressInitWidth;
        private int _index;
        private TrainPostionStatus _preTrainingStatus = TrainPostionStatus.Idle;
        private GuildTrainPostionData _locationModel;

        private void Awake()
        {
            // The design-time width is the 100% reference for every later rate, so it has to be
            // read before any code resizes the bar.
            this._expProgressFontInitWidth = this._expProgressFont.rectTransform.sizeDelta.x;
            this._expProgressExceptInitWidth = this._expProgressExcept.rectTransform.sizeDelta.x;
            this._collider = base.GetComponent<BoxCollider>();
            EasyTouch.On_SimpleTap += new EasyTouch.SimpleTapHandler(this.OnSimpleTap);
        }

        private void OnDestroy()
        {
            EasyTouch.On_SimpleTap -= new EasyTouch.SimpleTapHandler(this.OnSimpleTap);
        }

        private void PlayHeroAni()
        {
            // Training loops attack and the enum's default value loops idle; any other status
            // leaves the current animation playing.
            if (this._locationModel.PostionStatus == TrainPostionStatus.Training)
            {
                this._heroSkeletonAnimation.state.SetAnimation(0, "attack", true);
            }
            if (this._locationModel.PostionStatus == default(TrainPostionStatus))
            {
                this._heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
            }
        }

        public void Init(GuildTrainPostionData locationModel, int index, SkeletonAnimation aniScarecrow)
        {
            this._aniScarecrow = aniScarecrow;
            this._index = index;
            // Float division: 30 of 120 exp gives 0.25, so a bar 200 wide is set to 50. With
            // MaxExp 0 the ratio is not finite.
            float f = ((float) locationModel.Hero.HeroData.CurrentExp) / ((float) locationModel.Hero.HeroData.MaxExp);
            this._expProgressFont.rectTransform.sizeDelta = new Vector2(f * this._expProgressFontInitWidth, this._expProgressFont.rectTransform.sizeDelta.y);
            // The second experience image is hidden on every Init.
            this._expProgressExcept.gameObject.SetActive(false);
            this._expInfo.text = locationModel.Hero.HeroData.CurrentExp + "/" + locationModel.Hero.HeroData.MaxExp;
            this._preTrainingStatus = locationModel.PostionStatus;
            this._locationModel = locationModel;
            this._collider.enabled = true;
            this._progress.SetActive(true);
            // Goes through the property, so the level label is updated as well.
            this._showLevel = locationModel.Hero.HeroData.Level;
            // The graphic arrives later; until LoadCharacter finishes, _heroSkeletonAnimation is
            // null on first use or still the previous hero's.
            base.StartCoroutine(this.LoadCharacter(locationModel.Hero, index));
        }

        /// <summary>
        /// Animates the bar from increment.OldExpRate through each gained level to NewExpRate,
        /// bumping _showLevel once per level, then calls onFinish. With LevelIncrement 2: fill to
        /// full (level +1, count 1), reset to 0, run one looped tween to full whose OnStepComplete
        /// adds level +1, then reset and set canNext; the last tween grows from 0 to NewExpRate *
        /// width. With 1 level the looped tween is skipped, and with 0 the bar moves straight from
        /// the old rate to the new one.
        /// </summary>
        private IEnumerator PlayDoneAni(ExpLevelIncrement increment, Action onFinish)
        {
            this._progress.SetActive(true);
            this._expProgressFont.rectTransform.sizeDelta = new Vector2(increment.OldExpRate * this._expProgressFontInitWidth, this._expProgressFont.rectTransform.sizeDelta.y);
            float newExpRate = increment.NewExpRate;
            int incrementLevel = increment.LevelIncrement;
            bool canNext = false;
            if (incrementLevel > 0)
            {
                int count = 0;
                DOTween.To(() => this._expProgressFont.rectTransform.sizeDelta.x, delegate (float x) {
                    this._expProgressFont.rectTransform.sizeDelta = new Vector2(x, this._expProgressFont.rectTransform.sizeDelta.y);
                }, this._expProgressFontInitWidth, 0.5f).OnComplete(delegate {
                    this._showLevel++;
                    count++;
                    // count is 1 here, so the remaining incrementLevel - 1 levels are covered by
                    // one looped tween.
                    if (count < incrementLevel)
                    {
                        this._expProgressFont.rectTransform.sizeDelta = new Vector2(0f, this._expProgressFont.rectTransform.sizeDelta.y);
                        DOTween.To(() => this._expProgressFont.rectTransform.sizeDelta.x, delegate (float x) {
                            this._expProgressFont.rectTransform.sizeDelta = new Vector2(x, this._expProgressFont.rectTransform.sizeDelta.y);
                        }, this._expProgressFontInitWidth, 0.5f).SetLoops(incrementLevel - count, LoopType.Restart).OnStepComplete(delegate {
                            this._showLevel++;
                        }).OnComplete(delegate {
                            canNext = true;
                            this._expProgressFont.rectTransform.sizeDelta = new Vector2(0f, this._expProgressFont.rectTransform.sizeDelta.y);
                        });
                    }
                    else
                    {
                        this._expProgressFont.rectTransform.sizeDelta = new Vector2(0f, this._expProgressFont.rectTransform.sizeDelta.y);
                        canNext = true;
                    }
                });
            }
            else
            {
                canNext = true;
            }
            // Polls once per frame until a tween callback sets canNext; the level-up tweens run
            // outside this coroutine.
            while (!canNext)
            {
                yield return null;
            }
            // Final leg starts from 0 after level-ups, or from the old rate when there were none.
            DOTween.To(() => this._expProgressFont.rectTransform.sizeDelta.x, delegate (float x) {
                this._expProgressFont.rectTransform.sizeDelta = new Vector2(x, this._expProgressFont.rectTransform.sizeDelta.y);
            }, newExpRate * this._expProgressFontInitWidth, 0.5f).OnComplete(delegate {
                onFinish();
            });
        }

        private void OnSimpleTap(Gesture gesture)
        {
            if (gesture.pickedObject == base.gameObject)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
                // Stays off until OnAddHero finds the lock held, or until OnChooseFinish runs
                // after the picker.
                this._collider.enabled = false;
                this.OnAddHero();
            }
        }

        /// <summary>
        /// Same bar animation as after a successful choice, but it refreshes neither the slot nor
        /// the top UI. The exp text is hidden during the animation and rewritten from the model
        /// when it ends.
        /// </summary>
        public void Summry(ExpLevelIncrement increment)
        {
            this._expInfo.gameObject.SetActive(false);
            base.StartCoroutine(this.PlayDoneAni(increment, delegate {
                Debug.Log("Finish");
                this._expInfo.gameObject.SetActive(true);
                this._expInfo.text = this._locationModel.Hero.HeroData.CurrentExp + "/" + this._locationModel.Hero.HeroData.MaxExp;
            }));
        }

        private void ChooseCallBack(ResponseInfo info, ExpLevelIncrement increment)
        {
            if (info.Status == RequestStatus.SUCCESS)
            {
                Singleton<GeneralView>.Instance.topUiView.UpdateTopUI();
                this._expInfo.gameObject.SetActive(false);
                base.StartCoroutine(this.PlayDoneAni(increment, delegate {
                    Debug.Log("Finish");
                    this._expInfo.gameObject.SetActive(true);
                    this._expInfo.text = this._locationModel.Hero.HeroData.CurrentExp + "/" + this._locationModel.Hero.HeroData.MaxExp;
                    // The slot refresh waits for the bar animation, so the level-up display
                    // finishes before the slot is rebuilt.
                    GuildTrainingView.Instance.RefreshSlot(this._index);
                }));
            }
        }

        private void OnAddHero()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            List<GuildTrainPostionData> trainPostionDatas = SingletonBase<GuildTrainingModel>.Instance.TrainPostionDatas;
            List<int> list2 = new List<int>();
            // Gathers the ids of every position that has a hero and an id above -1, this slot's
            // own hero included.
            for (int i = 0; i < trainPostionDatas.Count; i++)
            {
                if ((trainPostionDatas[i].Hero != null) && (trainPostionDatas[i].HeroId > -1))
                {
                    list2.Add(trainPostionDatas[i].HeroId);
                }
            }
            // Unlike the add slot, only IsCloseLock guards the picker here; the static
            // _isChooseing flag is not consulted.
            if (!GuildTrainingView.Instance.IsCloseLock)
            {
                GuildTrainingView.Instance.IsCloseLock = true;
                HeroGlobalStatus[] status1 = new HeroGlobalStatus[] { HeroGlobalStatus.Location };
                HeroGlobalStatus[] statusArray2 = new HeroGlobalStatus[] { HeroGlobalStatus.ExpMax, HeroGlobalStatus.Training };
                HeroSortRule[] rules1 = new HeroSortRule[] { HeroSortRule.WorkingStatus, HeroSortRule.Rating, HeroSortRule.Id };
                UnityAction<int> callBack = new UnityAction<int>(this.OnChooseFinish);
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(status1, statusArray2, rules1, callBack, list2.ToArray(), 1, false, false, ScriptLocalization.Get("View-Training/SelectTeamSaveBtnText"), false));
            }
            else
            {
                this._collider.enabled = true;
            }
        }

        private void OnChooseFinish(int heroIds)
        {
            // Negative ids skip the request; the lock and the collider are released either way.
            if (heroIds >= 0)
            {
                SingletonBase<GuildTrainingModel>.Instance.GuildTrainStart(this._index, heroIds, new UnityAction<ResponseInfo, ExpLevelIncrement>(this.ChooseCallBack));
            }
            GuildTrainingView.Instance.IsCloseLock = false;
            this._collider.enabled = true;
        }

        private IEnumerator LoadCharacter(HeroModel heroModel, int index)
        {
            // The resource path is Const.CharacterPrefab followed by the template's prefab name.
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            yield return request;
            // Calling Init again replaces the previous hero graphic instead of stacking a second
            // one.
            if (this._heroGraphic != null)
            {
                UnityEngine.Object.Destroy(this._heroGraphic);
            }
            this._heroGraphic = UnityEngine.Object.Instantiate(request.asset) as GameObject;
            // false keeps the prefab's local values, which are then set to the zero position and
            // the template's scale.
            this._heroGraphic.transform.SetParent(this._graphicRoot.transform, false);
            this._heroSkeletonAnimation = this._heroGraphic.GetComponent<SkeletonAnimation>();
            this._heroGraphic.transform.localPosition = Vector3.zero;
            this._heroGraphic.transform.localScale = Vector3.one * heroModel.HeroTemplate.Scale;
            // Calls FadeIn with a time of 0 right after spawning; FadeIn raises the sorting order
            // to 1 and its callback puts it back to 0.
            this.FadeIn(0f);
            // With index 2 the queue is 3002 + 2 = 3004, so each slot draws in its own queue; the
            // handlers below are added only after this finishes.
            yield return base.StartCoroutine(Utils.CoAddRenderQueueComponent(this._heroGraphic.gameObject, 3002 + index, null));
            this._heroSkeletonAnimation.state.Event += new Spine.AnimationState.EventDelegate(this.OnBehitEvent);
            this.PlayHeroAni();
            this._heroSkeletonAnimation.state.Complete += new Spine.AnimationState.CompleteDelegate(this.State_Complete);
        }

        /// <summary>
        /// Only a "hit" event during the attack animation plays the scarecrow's "ani" once on track
        /// 0.
        /// </summary>
        private void OnBehitEvent(Spine.AnimationState state, int trackIndex, Spine.Event e)
        {
            if (state.GetCurrent(trackIndex).animation.name.Equals("attack") && e.Data.name.Equals("hit"))
            {
                this._aniScarecrow.state.SetAnimation(0, "ani", false);
            }
        }

        /// <summary>
        /// Reacts only while the position is Training and the finished entry reads "attack". Gaps
        /// alternate: the first completion queues the next attack after idle with a 5-second delay,
        /// the second uses 2 seconds and resets the counter.
        /// </summary>
        private void State_Complete(Spine.AnimationState state, int trackIndex, int loopCount)
        {
            if ((this._locationModel.PostionStatus == TrainPostionStatus.Training) && state.GetCurrent(trackIndex).ToString().Equals("attack"))
            {
                this._currentAttackCount++;
                if (this._currentAttackCount >= 2)
                {
                    this._heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
                    this._heroSkeletonAnimation.state.AddAnimation(0, "attack", false, 2f);
                    this._currentAttackCount = 0;
                }
                else
                {
                    this._heroSkeletonAnimation.state.SetAnimation(0, "idle", true);
                    this._heroSkeletonAnimation.state.AddAnimation(0, "attack", false, 5f);
                }
            }
        }

        /// <summary>
        /// Needs _heroSkeletonAnimation to be set, which LoadCharacter does before it calls this.
        /// </summary>
        public void FadeIn(float time)
        {
            this._heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 1;
            AnimationUtility.SkeletonAnimationFade(this._heroSkeletonAnimation, time, false, delegate {
                this._heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 0;
            });
        }

        public void FadeOut(float time)
        {
            // Null until the first graphic has loaded, in which case nothing fades.
            if (this._heroSkeletonAnimation != null)
            {
                this._heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 1;
                AnimationUtility.SkeletonAnimationFade(this._heroSkeletonAnimation, time, true, delegate {
                    this._heroSkeletonAnimation.GetComponent<Renderer>().sortingOrder = 0;
                });
            }
        }

        /// <summary>
        /// Every write, including the ++ in PlayDoneAni, also rewrites the level label.
        /// </summary>
        private int _showLevel
        {
            get
            {
                return this.showLevel;
            }
            set
            {
                this.showLevel = value;
                this._level.text = this.showLevel.ToString();
            }
        }
    }
}
