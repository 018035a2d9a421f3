/*
 * Drives three pieces of in-combat UI: a settings bar for pausing, changing combat speed, toggling
 * auto play, skipping and giving up; a two-sided dialogue box; and a tutorial prompt object.
 * BattleSettingView reads the current battle from the BattleModel singleton and from unlock
 * conditions to decide which buttons appear, then calls into CombatView for time scale, auto play,
 * skipping and giving up. Pausing sets Time.timeScale to 0, so the window tweens run on unscaled
 * time, and closing restores the stored combat time scale. BattleTalkView steps through parallel
 * arrays of side, character id and line, handing each line to a left or right
 * BattleTalkDetailView, which reports back once its text has expanded so that the next click may
 * advance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{

    #region Combat setting

    /// <summary>
    /// Combat setting view.
    /// </summary>
    public class BattleSettingView : MonoBehaviour
    {
        /// <summary>
        /// Set true by OnPause and cleared only when a pause or give-up window finishes closing; it
        /// stops the time scale from being zeroed twice and tells the close path to restore the
        /// combat speed.
        /// </summary>
        [HideInInspector]
        public bool IsPauseing;
        [SerializeField] private Button _btPause;
        [SerializeField] private Button _btSpeed;
        [SerializeField] private Button _btAuto;
        [SerializeField] private Button _btPass;
        [SerializeField] private Button _btGiveUpMission;
        [SerializeField] private Button _btContinueMission;
        [SerializeField] private Button _btConfirmGiveUpMission;
        [SerializeField] private Button _btConfirmContinueMission;

        [SerializeField] private Text _speedBtText;
        [SerializeField] private Text _btPassCountdownText;
        [SerializeField] private Text[] _missionDetails;

        /// <summary>
        /// Image whose alpha is faded in and out as the dim backdrop behind the pause and give-up
        /// windows.
        /// </summary>
        [SerializeField] private Image _windowsRoot;
        [SerializeField] private GameObject _btPassIconObj;
        [SerializeField] private GameObject _btPauseLockObj;
        [SerializeField] private GameObject _btPassLockObj;
        [SerializeField] private GameObject _btSpeedLockObj;
        [SerializeField] private GameObject _btAutoLockObj;
        [SerializeField] private GameObject _missionDetailRootWindow;
        [SerializeField] private GameObject _missionsDetailWindow;
        [SerializeField] private GameObject _missionEmptyWindow;
        [SerializeField] private GameObject _confirmGiveUpWindow;

        [SerializeField] private Sprite _speedSprite1;
        [SerializeField] private Sprite _speedSprite2;
        [SerializeField] private Sprite _speedSprite3;
        [SerializeField] private Sprite _autoTrue;
        [SerializeField] private Sprite _autoFalse;


        /// <summary>
        /// Minimum seconds, measured by Time.time, between two accepted give-up confirmations.
        /// </summary>
        private const float GiveUpClickGap = 3f;
        private float _giveUpConfirmLastClickTime;
        private bool _btPassEnabledStat;
        /// <summary>
        /// Explorer battles hide the auto and skip buttons regardless of unlocks.
        /// </summary>
        private bool _isExplorer;


        /// <summary>
        /// Init setting view.
        /// </summary>
        public void Init(bool isExplorer)
        {
            // Init should run once per view, because each call adds another set of click listeners
            // to every button.
            _isExplorer = isExplorer;
            InitSpeedBt(true);
            InitPassBt();
            InitPauseBt();
            InitAutoBt();

            _btPass.onClick.AddListener(OnPass);
            _btPause.onClick.AddListener(OnPause);
            _btSpeed.onClick.AddListener(OnSpeed);
            _btAuto.onClick.AddListener(OnAuto);

            _btContinueMission.onClick.AddListener(OnContinue);
            _btGiveUpMission.onClick.AddListener(OpenConfirmGiveUpWindow);
            _btConfirmGiveUpMission.onClick.AddListener(OnClickConfirmGiveUpMission);
            _btConfirmContinueMission.onClick.AddListener(CloseConfirmGiveUpWindow);

            InitMissionInfo();
        }


        private void InitAutoBt()
        {
            // Auto play is offered only in PvE battles outside explorer mode; otherwise the button
            // is hidden outright.
            if
            (
                !SingletonBase<BattleModel>.Instance.IsPve
                ||
                _isExplorer
            )
            {
                _btAuto.gameObject.SetActive(false);
            }
            else
            {
                var condition = new GameEventConditionFunc();
                // 够了条件
                var isGuideEnd1 = condition.Story(4);
                // 第七关的教学战斗
                var isGuideEnd2 = false;
                // For a story battle, PreData is read as BattleDataGeneral, and the stage with id
                // 4 also shows auto even when the story condition is not yet met.
                if (SingletonBase<BattleModel>.Instance.BattleData.Type == BattleTypes.Story)
                {
                    var data = SingletonBase<BattleModel>.Instance.BattleData.PreData as BattleDataGeneral;
                    isGuideEnd2 = data.Id == 4;
                }
                //如果满足了自动战斗的条件    或者其他任何情况
                if (isGuideEnd1 || isGuideEnd2)
                {
                    _btAuto.gameObject.SetActive(true);
                    // The sprite mirrors the auto flag stored by CombatView, so a setting chosen
                    // in an earlier battle shows correctly.
                    _btAuto.image.sprite = CombatView.GetAutoConfig() ? _autoTrue : _autoFalse;
                }
                else
                {
                    _btAuto.gameObject.SetActive(false);
                }
            }
        }

        private void InitSpeedBt(bool isFirstInit)
        {
            var condition = new GameEventConditionFunc();
            //还没解锁
            if (!condition.Story(1))
            {
                // The speed control stays hidden until story condition 1 passes.
                _btSpeed.gameObject.SetActive(false);
                return;
            }
            var isGuideEnd = new GameEventConditionFunc().Story(1);
            if (!isGuideEnd)
            {
                if (isFirstInit)
                {
                    CombatView.SetCombatTimeScale(2.1f); // 第一次，加速设置为2倍s
                }
            }

            _btSpeed.gameObject.SetActive(true);
            // Sprite choice uses exact float equality: a scale of exactly 1.5 picks the first
            // sprite, exactly 2.1 picks the second, and anything else, such as 3.0, picks the
            // third.
            var isCurTimeOne = CombatView.GetCombatTimeScale() == 1.5f;
            var isCurTimeTwo = CombatView.GetCombatTimeScale() == 2.1f;
            if (isCurTimeOne)
            {
                _btSpeed.image.sprite = _speedSprite1;
            }
            else if (isCurTimeTwo)
            {
                _btSpeed.image.sprite = _speedSprite2;
            }
            else
            {
                _btSpeed.image.sprite = _speedSprite3;
            }
        }

        private void InitPauseBt()
        {
            var condition = new GameEventConditionFunc();
            //还没解锁
            if (!condition.Story(3))
            {
                _btPause.gameObject.SetActive(false);
                return;
            }

            // Pause is shown for PvE-style battle types and hidden for arena, record and resource
            // fights; any type not listed throws ArgumentOutOfRangeException, so adding a
            // BattleTypes value needs a case here to avoid the throw.
            var type = SingletonBase<BattleModel>.Instance.BattleData.Type;
            switch (type)
            {
                case BattleTypes.Mission:
                case BattleTypes.Dungeon:
                case BattleTypes.Challenge:
                case BattleTypes.Story:
                case BattleTypes.Troop:
                case BattleTypes.LengendChallenge:
                    _btPause.gameObject.SetActive(true);
                    break;
                case BattleTypes.Arena:
                case BattleTypes.Record:
                case BattleTypes.ResourceFight:
                    _btPause.gameObject.SetActive(false);
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// init bt pass
        /// </summary>
        private void InitPassBt()
        {
            var condition = new GameEventConditionFunc();
            //还没解锁
            if (!condition.Story(3) || _isExplorer)
            {
                _btPass.gameObject.SetActive(false);
                return;
            }

            // The icon is reset to visible before a countdown may hide it again.
            _btPassIconObj.SetActive(true);

            var type = SingletonBase<BattleModel>.Instance.BattleData.Type;
            // Types not listed in this switch leave the pass button's active state as it was.
            switch (type)
            {
                case BattleTypes.Mission:
                case BattleTypes.Dungeon:
                case BattleTypes.Story:
                case BattleTypes.LengendChallenge:
                    _btPass.gameObject.SetActive(false);
                    break;
                case BattleTypes.Record:
                case BattleTypes.ResourceFight:
                    _btPass.gameObject.SetActive(true);
                    // Record and resource fights pass 0, so the countdown coroutine ends at once
                    // and skipping is available immediately.
                    Singleton<CombatView>.Instance.StartCoroutine(PassButtonCountdownShow(0));
                    break;
                case BattleTypes.Challenge:
                case BattleTypes.Troop:
                case BattleTypes.Arena:
                    _btPass.gameObject.SetActive(true);
                    // Other types take their wait from the skip-seconds limit keyed by the battle
                    // type; a value of 10000 or more is treated as locked. The coroutine is
                    // started on the CombatView singleton rather than on this component.
                    Singleton<CombatView>.Instance.StartCoroutine(
                        PassButtonCountdownShow(LimitManager.GetCurrentLimitValue
                            (Limits.SKIP_BATTLE_SECONDS_LMT,
                            (int)type)));
                    break;
            }
        }


        private void InitMissionInfo()
        {

            List<string> detail = null;

            // Star conditions come only from a BattleResultGenral result; any other result type
            // leaves detail null and shows the empty mission window instead.
            if (SingletonBase<BattleModel>.Instance.BattleData.ResultData is BattleResultGenral)
            {
                detail = (SingletonBase<BattleModel>.Instance.BattleData.ResultData
                          as BattleResultGenral).StarConditions;

            }

            _missionEmptyWindow.SetActive(detail == null);
            _missionsDetailWindow.SetActive(detail != null);

            if (detail != null)
            {
                // Each label's parent row is shown only when a condition exists for it. With five
                // labels and three conditions, rows 0 to 2 get text and rows 3 and 4 are hidden;
                // conditions beyond the label count are not displayed.
                for (var i = 0; i < _missionDetails.Length; i++)
                {
                    if (i < detail.Count)
                    {
                        _missionDetails[i].transform.parent.gameObject.SetActive(true);
                        _missionDetails[i].text = detail[i];
                    }
                    else
                    {

                        _missionDetails[i].transform.parent.gameObject.SetActive(false);
                    }
                }
            }
        }
        private IEnumerator PassButtonCountdownShow(float time)
        {
            // A limit of 10000 or more shows the lock overlay and leaves the button clickable, so
            // OnPass then shows the unlock tip instead of skipping.
            if (time >= 10000)
            {
                _btPassLockObj.SetActive(true);
            }
            else
            {
                if (time <= 0) yield break;
                _btPassIconObj.SetActive(false);
                _btPassCountdownText.gameObject.SetActive(true);
                // Because enabled and interactable are separate flags, EnableAllButtons does not
                // end the countdown early.
                _btPass.enabled = false;

                // Trace for time 3: it shows "3", waits one second through WaitForRealSeconds,
                // drops to 2 and shows "2", then shows "1", then reaches 0 and exits, so the
                // button unlocks after three seconds.
                while (true)
                {
                    _btPassCountdownText.text = time.ToString();
                    yield return new WaitForRealSeconds(1f);
                    time--;
                    if (time <= 0)
                    {
                        break;
                    }
                }
                _btPass.enabled = true;
                _btPassIconObj.SetActive(true);

                _btPassCountdownText.gameObject.SetActive(false);
            }
        }

        public void EnableAllButtons(bool interactable)
        {
            // Only the pass, speed and pause buttons change; the auto button keeps its current
            // interactable state.
            _btPass.interactable = _btSpeed.interactable
                = _btPause.interactable = interactable;
        }

        private void OpenPauseWindow()
        {
            _windowsRoot.gameObject.SetActive(true);
            // SetUpdate(true) makes the tween ignore Time.timeScale; without it the fade would
            // freeze, because OnPause has already set the scale to 0.
            _windowsRoot.DOFade(0.8f, 0.5f).SetUpdate(true);

            // The scale is reset before the panel is activated so that it never shows at full size
            // for a frame before the elastic pop-in.
            _missionDetailRootWindow.transform.localScale = Vector3.zero;
            _missionDetailRootWindow.SetActive(true);
            _missionDetailRootWindow.transform.DOScale(new Vector3(1, 1, 1), 0.5f).SetEase(Ease.OutElastic).SetUpdate(true);

        }
        private void ClosePauseWindow()
        {

            _missionDetailRootWindow.transform.DOScale(new Vector3(0, 0, 0), 0.2f).SetUpdate(true);
            // Cleanup and the time-scale restore wait until the 0.2 second fade completes.
            _windowsRoot.DOFade(0f, 0.2f).SetUpdate(true).
                 OnComplete(() =>
                 {
                     CloseGiveUpRootBackCombat();
                 });
        }

        /// <summary>
        /// 关闭 中断和取消 根窗口 返回战斗界面
        /// </summary>
        private void CloseGiveUpRootBackCombat()
        {
            _windowsRoot.gameObject.SetActive(false);
            _missionDetailRootWindow.SetActive(false);

            // The time scale is restored from CombatView's stored combat speed rather than set to
            // 1, so the chosen speed survives the pause.
            if (IsPauseing)
            {
                Time.timeScale = CombatView.GetCombatTimeScale();
                IsPauseing = false;
            }
        }

        private void OpenConfirmGiveUpWindow()
        {
            // The mission detail panel is hidden so that only the confirmation window shows over
            // the dim backdrop.
            _missionDetailRootWindow.SetActive(false);

            _confirmGiveUpWindow.transform.localScale = Vector3.zero;
            _confirmGiveUpWindow.SetActive(true);
            _confirmGiveUpWindow.transform.DOScale(new Vector3(1, 1, 1), 0.5f).SetEase(Ease.OutElastic).SetUpdate(true);
        }


        private void CloseConfirmGiveUpWindow()
        {
            // Cancelling the give-up closes the whole overlay and resumes combat rather than
            // returning to the pause window.
            _confirmGiveUpWindow.transform.DOScale(new Vector3(0, 0, 0), 0.2f).SetUpdate(true).OnComplete(() =>
            {
                _confirmGiveUpWindow.SetActive(false);
                CloseGiveUpRootBackCombat();
            });
        }


        private void OnPause()
        {
            // Repeat presses while already paused only reopen the window.
            if (!IsPauseing)
            {
                Time.timeScale = 0;
                IsPauseing = true;
            }
            OpenPauseWindow();
        }

        private void OnContinue()
        {
            ClosePauseWindow();
        }

        private void OnSpeed()
        {
            // 判定条件
            var isCurTimeOne = System.Math.Abs(CombatView.GetCombatTimeScale() - 1.5f) < 0.1f;
            // Matching uses a 0.1 tolerance. The cycle is: 1.5 goes to 2.1; 2.1 goes to 3.0 when
            // triple speed is unlocked, otherwise back to 1.5; 3.0 or any other value goes to 1.5.
            var isCurTimeTwo = System.Math.Abs(CombatView.GetCombatTimeScale() - 2.1f) < 0.1f;
            var isCurTimeThree = System.Math.Abs(CombatView.GetCombatTimeScale() - 3.0f) < 0.1f;
            //改变了速度
            if (isCurTimeOne)
            {
                CombatView.SetCombatTimeScale(2.1f);
            }
            else if (isCurTimeTwo)
            {
                //是否他开启了三倍速

                var isEnableStudy3SpeedSkill = SingletonBase<UnlockManager>.Instance.IsUnlock(UnlockFuntionType.TripleSpeed);
                if (isEnableStudy3SpeedSkill)
                {
                    CombatView.SetCombatTimeScale(3.0f);
                }
                else
                {
                    CombatView.SetCombatTimeScale(1.5f);
                }
            }
            else
            {
                CombatView.SetCombatTimeScale(1.5f);
            }
            // Refreshes the sprite for the new scale; passing false skips the first-initialisation
            // speed branch.
            InitSpeedBt(false);
        }

        private void OnPass()
        {
            // The lock overlay is set only by PassButtonCountdownShow for limits of 10000 or more.
            // While it shows, a click gives the unlock tip, placed on the top UI layer so it
            // renders above the combat canvas.
            if (_btPassLockObj.activeSelf)
            {
                var warn = TipsUtility.WarningTips(LimitManager.GetPassBtnUnlockInfo(SingletonBase<BattleModel>.Instance.BattleData.Type), transform);
                warn.SetChildrenLayers(SingletonBase<LayersSortingLayersManager>.Instance.TopUILayersIndex);
            }
            else
            {
                // Skipping is ignored while CurrentKnockoutIndex is zero or higher.
                if (Singleton<CombatView>.Instance.CurrentKnockoutIndex < 0)
                {
                    Singleton<CombatView>.Instance.SkipCombat();
                }
            }
        }

        private void OnAuto()
        {
            // The sprite is read back from CombatView after the toggle, so it shows whatever state
            // SetAuto settled on.
            Singleton<CombatView>.Instance.SetAuto(!Singleton<CombatView>.Instance.IsAuto);
            _btAuto.image.sprite = Singleton<CombatView>.Instance.IsAuto ? _autoTrue : _autoFalse;
        }

        //发送确认终端副本
        private void OnClickConfirmGiveUpMission()
        {
            // Clicks within GiveUpClickGap of the last accepted one are dropped. Time.time is
            // scaled time, so while the pause holds the time scale at 0 it does not advance
            // between clicks.
            if (Time.time - _giveUpConfirmLastClickTime < GiveUpClickGap)
            {
                return;
            }
            _giveUpConfirmLastClickTime = Time.time;

            // In the explore scene the battle is left through LoseSummaryView; everywhere else
            // CombatView handles the give-up.
            if (GameSceneController.Instance.CurrentScene == GameScene.Explore)
            {
                LoseSummaryView.QuitBattle();
            }
            else
            {
                // 这里挂起会导致npc无法释放技能
                Singleton<CombatView>.Instance.GiveUpCombat();
            }

        }

        /// <summary>
        /// The tutorial hooks reuse the button handlers, so the tutorial produces the same state
        /// changes as a player click.
        /// </summary>
        public void SetAutoForTutorial() { OnAuto(); }

        public void SetSpeedForTutorial() { OnSpeed(); }

        public void SetTripleSpeedForTutorial()
        {
            // From 1.5 it takes two speed steps (1.5 to 2.1 to 3.0), and from 2.1 it takes one.
            // Reaching 3.0 still depends on the triple-speed unlock; without it the last step
            // lands on 1.5. At 3.0 an error is logged and nothing changes.
            var isCurTimeOne = System.Math.Abs(CombatView.GetCombatTimeScale() - 1.5f) < 0.1f;
            var isCurTimeTwo = System.Math.Abs(CombatView.GetCombatTimeScale() - 2.1f) < 0.1f;
            //改变了速度
            if (isCurTimeOne)
            {
                OnSpeed();
                OnSpeed();
            }
            else if (isCurTimeTwo)
            {
                OnSpeed();
            }
            else
            {
                Debug.LogError("当前已经是三倍速了");
            }
        }
    }
    #endregion 战斗视图

    # region Battle talk


    public class BattleTalkDetailView : MonoBehaviour
    {
        public Text Text;
        public Text Title;
        public RectTransform TextFrame;

        public bool IsLeft;
        public Image FeatureImage;
        public GameObject Graphic;
        public Transform InitPos;
        public Transform ShowPos;

        private GameObject _heroGraphic;
        private SkeletonAnimation _ani;
        /// <summary>
        /// Becomes true once a line has fully expanded; each later line then collapses the frame
        /// before expanding the new text.
        /// </summary>
        private bool _isShowingText;

        /// <summary>
        /// Called after each line finishes expanding. It must be set before the first line, or
        /// ExpandText's completion calls a null delegate.
        /// </summary>
        private Action _onShowFinishAction;
        /// <summary>
        /// Starting at -1 makes the first BeginTalk take the new-speaker path.
        /// </summary>
        private int _preHeroId = -1;

        public void SetTalkFinishAction(Action action)
        {
            _onShowFinishAction = action;
        }

        /// <summary>
        /// 是否一次性显示
        /// </summary>
        /// <param name="id">英雄ID</param>
        /// <param name="text">对话保卡</param>
        /// <param name="isShowNow">是否显示上一次的文本</param>
        public void BeginTalk(int id, string text, bool isShowNow)
        {
            // The template is fetched before branching because both paths need the character name.
            var tempData = SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(id);

            // A new speaker reloads the portrait and fades in, while the same speaker keeps the
            // portrait and only swaps the text. FadeOut runs its callback synchronously after
            // removing any hero graphic.
            if (id != _preHeroId)
            {
                //如果当前正在 动画中
                if (_isShowingText)
                {
                    FadeOut(() =>
                    {
                        Init(id, text, tempData.Name, isShowNow);
                    });
                }
                else
                {
                    Init(id, text, tempData.Name, isShowNow);
                }
            }
            else
            {
                ShowText(text, tempData.Name);
            }
            // Recorded after the call so that the next line is compared against this speaker.
            _preHeroId = id;
        }

        private void Init(int id, string text, string name, bool isShowNow)
        {
            // FadeIn does not wait for this sprite callback, so the portrait may be set after its
            // alpha tween has already begun.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>                //获取头像精灵
                (Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], //第一个参数是 资源包
                "head_" + id,//资源名字，头像精灵名字是 head_英雄ID  比如英雄ID是1 那么精灵就是head_1
                (s) =>
                {
                    FeatureImage.sprite = s;
                    FeatureImage.enabled = true;
                });
            FadeIn(text, name, isShowNow);
        }

        private void FadeIn(string text, string title, bool showText)
        {
            // The frame and the text are collapsed to zero height so that ExpandText can grow them
            // vertically.
            TextFrame.localScale = new Vector3(1f, 0f, 1f);
            Text.rectTransform.localScale = new Vector3(1f, 0f, 1f);
            var duration = 0.01f;
            FeatureImage.color = new Color(FeatureImage.color.r, FeatureImage.color.g, FeatureImage.color.b, 0f);
            // Alpha tweens from 0 to 1 over 0.01 seconds. Text appears afterwards only when
            // showText is true; with false the line stays hidden and the finish callback is never
            // reached.
            DOTween.To(() =>
              {
                  return FeatureImage.color.a;
              }, x =>
              {
                  FeatureImage.color = new Color(FeatureImage.color.r, FeatureImage.color.g, FeatureImage.color.b, x);
              }, 1, duration)
              .OnComplete(() =>
              {
                  if (showText) ShowText(text, title);
              });


        }

        /// <summary>
        /// Despite the name, no tween runs here: any hero graphic is destroyed and the callback
        /// runs immediately, which lets BattleTalkView pass null when closing both frames.
        /// </summary>
        public void FadeOut(TweenCallback action)
        {
            //立绘实际上是Spine动画，不应该用渐入渐出表现，而应该直接改变物体或使用别的动画
            if (_heroGraphic != null)
            {
                Destroy(_heroGraphic);
            }
            if (action != null)
            {
                action();
            }

        }

        private void ShowText(string text, string title)
        {
            // The title changes at once, before any old text has collapsed.
            FeatureImage.enabled = true;
            Title.text = title;

            // When a line is already showing, it collapses first, and the new text is set only
            // after the collapse tween completes.
            if (_isShowingText)
            {
                CloseText(() =>
                {
                    ExpandText(text);
                });
            }
            else
            {
                ExpandText(text);
            }



        }

        private void CloseText(TweenCallback action)
        {
            var duration = 0.01f;
            // The getter reads only TextFrame while the setter writes both TextFrame and Text,
            // keeping their scales equal throughout the tween.
            DOTween.To(() =>
            {
                return TextFrame.localScale;
            }, x =>
            {
                TextFrame.localScale = x;
                Text.rectTransform.localScale = x;
            }, new Vector3(1, 0f, 1f), duration).SetEase(Ease.InOutElastic)
            .OnComplete(action);
        }

        private void ExpandText(string text)
        {
            // The text is assigned before expanding, so the frame grows with the new content
            // already in place.
            Text.text = text;
            var duration = 0.01f;
            DOTween.To(() =>
            {
                return TextFrame.localScale;
            }, x =>
            {
                TextFrame.localScale = x;
                Text.rectTransform.localScale = x;
            }, new Vector3(1, 1, 1), duration).SetEase(Ease.InOutElastic)
            .OnComplete(() =>
            {
                // Completion marks the frame as showing and notifies the owner, which in
                // BattleTalkView enables the next click.
                _isShowingText = true;
                _onShowFinishAction();
            });
        }
    }


    /// <summary>
    /// Class that management battle talk.
    /// </summary>
    public class BattleTalkView : MonoBehaviour
    {

        /// <summary>
        /// Parallel arrays read at _currentTalkIndex. The length of isLeft decides how many lines
        /// play, so id and text need at least as many entries.
        /// </summary>
        private bool[] isLeft;
        private int[] id;
        private string[] text;
        /// <summary>
        /// Index of the next line to show; it advances after each line is handed to a frame.
        /// </summary>
        private int _currentTalkIndex;

        public BattleTalkDetailView LeftFrame;
        public BattleTalkDetailView RightFrame;

        /// <summary>
        /// Set by a child frame's finish callback and cleared when the talk ends; Update advances
        /// only while it is true.
        /// </summary>
        [HideInInspector]
        public bool _isCanNext = false;
        private Action _onTalkEnd;


        //初始化comb添加摄像机
        private void Awake()
        {
            // Requires a Canvas on the same object, which then renders through the main camera.
            this.gameObject.GetComponent<Canvas>().worldCamera = Camera.main;
        }

        private void OnEnable()
        {
            // Re-registered each time the object is enabled; the assignment replaces any earlier
            // callback rather than adding one.
            this.LeftFrame.SetTalkFinishAction(this.OnChildTalkShowFinish);
            this.RightFrame.SetTalkFinishAction(this.OnChildTalkShowFinish);
        }
        //初始化对话界面
        public void AddTalk(TalkEventParam talkParam, Action onTalkEnd)
        {
            this._onTalkEnd = onTalkEnd;
            this._currentTalkIndex = 0;
            this.isLeft = talkParam.IsLeft;
            this.id = talkParam.CharIds;
            this.text = talkParam.Dialogs;
            // Activating an inactive object runs OnEnable, which wires the frame callbacks before
            // the first line starts.
            this.gameObject.SetActive(true);
            this.StartTalk();
        }

        private void StartTalk()
        {

            this.NextChildTalk();

        }

        private void FadOutChildTalks()
        {
            // Both frames clear their hero graphics before the whole talk object is hidden.
            LeftFrame.FadeOut(null);
            RightFrame.FadeOut(null);
            this.gameObject.SetActive(false);

        }

        private void OnTalkFinish()
        {
            // Clearing the flag stops further advancing; the end callback runs, and the object is
            // destroyed two seconds later.
            _isCanNext = false;
            this.FadOutChildTalks();
            this._onTalkEnd();
            Destroy(this.gameObject, 2f);
        }

        private void NextChildTalk()
        {
            if (this._currentTalkIndex >= this.isLeft.Length)
            {
                this.OnTalkFinish();
            }
            else
            {
                // Always passes true, so each line expands once its frame has faded in.
                this.ShowChildTalk(this.isLeft[this._currentTalkIndex], this.id[this._currentTalkIndex], this.text[this._currentTalkIndex], true);
                this._currentTalkIndex++;
            }
        }

        /// <summary>
        /// Skipping goes straight to the finish path, ending the talk regardless of how many lines
        /// remain.
        /// </summary>
        public void OnTalkPassed()
        {
            this.OnTalkFinish();
        }

        /// <summary>
        /// 展开一段文本
        /// </summary>
        /// <param name="isLeft">坐边已有 英雄头像</param>
        /// <param name="id">英雄ID</param>
        /// <param name="text">文本内容</param>
        /// <param name="isShowNow">是否显示当前，如果文本较短，UI事件快速点击，直接点击跳过本段动画，避免没有文字可级</param>
        private void ShowChildTalk(bool isLeft, int id, string text, bool isShowNow)
        {
            if (isLeft)
            {//左侧动画
                this.LeftFrame.BeginTalk(id, text, isShowNow);

            }
            else
            {//右侧动画
                this.RightFrame.BeginTalk(id, text, isShowNow);
            }

        }

        private void Update()
        {
            //If the left mouse button was released this frame
            //鼠标
            if (Input.GetMouseButtonUp(0) && this._isCanNext)
            {
                // Each left-button release advances exactly one line.
                this.NextChildTalk();
            }
        }

        private void OnChildTalkShowFinish()
        {
            this._isCanNext = true;
        }

        public void DestroySelf()
        {
            GameObject.Destroy(this.gameObject);
        }

    }
    #endregion 战斗显示文本

    # region 开始动画  击杀敌人旁边的好吃对胡椒脚本
    /// <summary>
    /// Plays a two-track animation and keeps its button disabled until the looping track has
    /// completed one cycle; a click then raises the KnockOutTutEnd message.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ Bishajiaocheng ")]
    public class Bishajiaocheng : MonoBehaviour
    {
        [SerializeField] private SkeletonAnimation anima;
        private Button _btn;

        private void Start()
        {
            // Needs a Button on the same object; disabling the component blocks clicks without
            // hiding the object.
            _btn = GetComponent<Button>();
            _btn.enabled = false;
            _btn.onClick.AddListener(() =>
            {
                SingletonBase<GlobalMessage>.Instance.KnockOutTutEnd.Invoke();
            });

            // Track 0 loops animation2, and track 1 plays animation once over it.
            anima.state.SetAnimation(0, "animation2", true);
            anima.state.SetAnimation(1, "animation", false);

            // Complete fires at every finished loop on any track. Only a completion on the
            // animation2 track enables the button, and later completions just set it again.
            anima.state.Complete += (state, index, loopCount) =>
            {//老版本的 spine 这里只有一个参数 如果忘了改老版本 就删掉 int index
                if (state.GetCurrent(index).animation.name.Equals("animation2"))
                {
                    _btn.enabled = true;
                }
            };
        }
        /// <summary>
        /// 生成  击杀敌人旁边的好吃对小胡椒 挂在 Combat_UIRoot/BattleTalk/SuperCutscene/
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static GameObject CreateBishajiaocheng(Transform parent = null)
        {
            // Loads and instantiates the prefab from Resources on every call. Without a parent it
            // goes under CombatView's UIRoot, and passing false keeps the prefab's local position,
            // rotation and scale.
            GameObject obj = Instantiate(Resources.Load<GameObject>("Combat/bishajiaochengNode"));
            //默认挂在 Combat_UIRoot/BattleTalk/SuperCutscene/
            if (parent)
                obj.transform.SetParent(parent, false);
            else
                obj.transform.SetParent(Singleton<CombatView>.Instance.UIRoot.transform, false);
            return obj;
        }


        private static UnityAction bny;
    }
    # endregion
}
