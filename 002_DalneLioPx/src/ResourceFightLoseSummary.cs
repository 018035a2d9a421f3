/*
 * Shows the resource-fight defeat summary. InitView reads the BattleResultResourceFight, fills the
 * boss HP, damage and score texts, sets the HP slider, spawns the boss model, plays the "lose"
 * Spine animation and restarts the cooldown countdown. Awake sends the close and back buttons to
 * one handler and the challenge button to a new battle request. The server reply passes through
 * NetCallBackHandler into HandleBattleEvents, which enters the combat scene on INIT_COMBAT. isLock
 * is set in InitView and cleared only when the background fade completes, so closing waits for it.
 * When the countdown finishes, it hides the cooldown and cost widgets.
 */
using System.Collections;

using DG.Tweening;

using Spine;

using Spine.Unity;

using UnityEngine;

using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ResourceFightLoseSummary : MonoBehaviour, ISummaryViewInit
    {
        #region Unity参数区
        [SerializeField]
        private Image backGround;

        [SerializeField]
        private GameObject foreGround;

        [SerializeField]
        private GameObject winSpine;

        [SerializeField]
        private Canvas uiRoot;

        [SerializeField]
        private Slider _remaimHpSlider;

        [SerializeField]
        private Text _remainHpText;

        [SerializeField]
        private Text _causeDamageText;

        [SerializeField]
        private Text _getPointsText;

        [SerializeField]
        private int _outlineWithd;

        [SerializeField]
        private RectTransform _hpFrontTr;

        [SerializeField]
        private RectTransform _hpBgTr;

        /// <summary>
        /// Sorting order given to the boss model's renderer.
        /// </summary>
        public int _orderSorting;

        [SerializeField]
        private Transform _bossSpineTransform;

        [SerializeField]
        private Button _closeButton;

        [SerializeField]
        private Button _backButton;

        [SerializeField]
        private Button _challengeButton;

        [SerializeField]
        private GameObject _challengeNode;

        [SerializeField]
        private Image costTypeImage;

        [SerializeField]
        private Text costNumText;

        [SerializeField]
        private Text _coolDownText;
        #endregion Unity参数区

        #region 数据参数区
        /// <summary>
        /// Kept so that a repeated InitView can stop the earlier countdown before a second one
        /// writes to the same text.
        /// </summary>
        private IEnumerator countDownTween;
        private bool isLock = false;
        private GameObject roleObj;
        private Spine.AnimationState.StartEndDelegate dele;

        BattleResultResourceFight _battleResult;
        #endregion

        #region Unity生命周期
        private void Start()
        {
            uiRoot.worldCamera = Camera.main;
            CombatView.SummaryType = SummaryTypeEnum.Normal;
        }
        #endregion

        #region 初始化界面
        public void InitView()
        {
            // Expects ResultData to hold a BattleResultResourceFight; the as cast gives null
            // otherwise.
            _battleResult = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultResourceFight;
            this.isLock = true;
            this.foreGround.SetActive(false);

            int maxHP = _battleResult.BossMaxHp;
            // Multiplying by 1f makes the division float: 250 of 1000 HP gives 0.25 and the text
            // "25.00%". A BossMaxHp of 0 therefore yields infinity or NaN rather than an
            // exception.
            float remainHpPertent = _battleResult.BossCurrentHp * 1f / maxHP;
            _remainHpText.text = string.Format("{0:F2}%", remainHpPertent * 100);

            // Damage as a percentage of max HP: 150 of 1000 gives 15. The text template receives
            // both the raw damage and this percentage.
            float causeDamage = _battleResult.CurrentHurt * 1f / maxHP * 100;
            _causeDamageText.text = string.Format(TxtConst.Instance.ResourceFightTotalDemage, _battleResult.CurrentHurt, causeDamage);

            ActivityResourceFightModel modle = SingletonBase<ActivityResourceFightModel>.Instance;
            // The template's second slot gets an empty string here. The win view fills it with a
            // final-hit suffix.
            _getPointsText.text = string.Format(TxtConst.Instance.ResourceFightAchieveScore, modle.BattleScoreForData, string.Empty);

            InitBossSpine(_battleResult.BossId);

            // The slider range is 0 to maxHP, but the value starts at 8.9% of maxHP and the
            // remaining HP spreads over the rest. With maxHP 1000 and 500 HP left, baseval is 89
            // and value is 89 + 500 * 911 / 1000 = 544.5. At 0 HP the bar still shows 89, and at
            // full HP it shows 1000.
            float baseval = 0.089f * maxHP;
            _remaimHpSlider.maxValue = maxHP;
            _remaimHpSlider.value = baseval + _battleResult.BossCurrentHp * (maxHP - baseval) / maxHP;

            DisplayAnimation();
            // Stops the previous countdown so that only one coroutine drives _coolDownText.
            if (countDownTween != null)
            {
                StopCoroutine(countDownTween);
            }

            // Countdown gets the model's remaining CountDown, the label, its format and a
            // completion callback. The returned enumerator runs only once it is passed to
            // StartCoroutine.
            countDownTween = TimeUtility.Countdown(modle.CountDown, _coolDownText, TxtConst.Instance.CoolDownLabel, () =>
            {
                CoolDownComplate();
            });
            StartCoroutine(countDownTween);
        }

        /// <summary>
        /// 冷卻倒數完成
        /// </summary>
        private void CoolDownComplate()
        {
            _coolDownText.gameObject.SetActive(false);
            costTypeImage.gameObject.SetActive(false);
            costNumText.gameObject.SetActive(false);
        }

        private void InitBossSpine(int bossID)
        {
            // Removes the model from an earlier InitView, together with its tweens, so only one
            // boss model exists.
            if (roleObj)
            {
                DOTween.Kill(roleObj);
                Destroy(roleObj);
            }
            // The path is built from the boss id, for example bossID 3002 loads
            // Const.CharacterPrefab + "char_3002".
            GameObject rolePrefab = Resources.Load<GameObject>(Const.CharacterPrefab + "char_" + bossID);
            roleObj = Instantiate(rolePrefab);
            // Placed at the origin of _bossSpineTransform, so the marker's transform is inherited
            // rather than copied as in the arena views.
            roleObj.transform.SetParent(_bossSpineTransform, false);
            roleObj.transform.localPosition = Vector3.zero;
            // The scale factor is read from the first arena team hero's template.
            roleObj.transform.localScale = Vector3.one * SingletonBase<ArenaModel>.Instance.Team.Heros[0].HeroTemplate.Scale;

            roleObj.GetComponent<Renderer>().sortingOrder = _orderSorting;
        }

        #endregion 初始化界面
        #region 功能逻辑
        private void DisplayAnimation()
        {
            // The background starts as opaque white and fades to alpha 0.28 over 0.1 s. The
            // foreground, the Spine animation and the unlock all wait for that fade.
            this.backGround.color = Color.white;
            this.backGround.DOFade(0.28f, 0.1f).OnComplete(
                () =>
                    {
                        this.foreGround.SetActive(true);
                        this.foreGround.transform.localPosition = Vector3.zero;
                        SkeletonAnimation anima = this.winSpine.GetComponent<SkeletonAnimation>();
                        anima.loop = false;
                        // Plays "lose" once on the winSpine object's SkeletonAnimation.
                        anima.AnimationName = "lose";
                        // The End handler is stored in dele so that it can remove itself by
                        // reference and run only once per subscription.
                        this.dele = (state, trackIndex) =>
                        {
                            anima.state.End -= this.dele;
                        };
                        anima.state.End += this.dele;
                        // Close and back take effect only from this point on.
                        this.isLock = false;
                    });
        }

        #endregion 功能逻辑

        #region MonoBehaviour
        private void Awake()
        {
            // The close and back buttons share one handler.
            _closeButton.onClick.AddListener(CloseButton_Click);
            _backButton.onClick.AddListener(this.CloseButton_Click);
            _challengeButton.onClick.AddListener(this.ChallengeBtn_Click);

        }
        #endregion

        #region ClickHandler
        /// <summary>
        /// 挑戰按鈕被点击
        /// </summary>
        private void ChallengeBtn_Click()
        {
            ActivityResourceFightModel modle = SingletonBase<ActivityResourceFightModel>.Instance;
            // The boss id comes from the pre-battle data, which must be a BattleDataGeneral.
            int bossId = (SingletonBase<BattleModel>.Instance.BattleData.PreData as BattleDataGeneral).Id;
            // While the cooldown is above 0, the request goes through BattleBossWithoutCd; at 0 or
            // below it goes through BattleBoss. Both requests report back to NetCallBackHandler.
            if (modle.CountDown > 0)
            {
                modle.BattleBossWithoutCd(bossId, NetCallBackHandler);
                return;
            }
            modle.BattleBoss(bossId, NetCallBackHandler);
        }

        private void NetCallBackHandler(ResponseInfo response, com.garratia.trash.TOBattleEvents events)
        {
            HandleBattleEvents(response.IsSuccess, events, response.Msg);
            // Set after handling whatever the response outcome, replacing the Normal value that
            // Start assigned.
            CombatView.SummaryType = SummaryTypeEnum.ResourceFight;
        }

        private void HandleBattleEvents(bool isSuccus, com.garratia.trash.TOBattleEvents type, string tips)
        {
            // On failure the server message is shown as a tip and logged, and no scene change
            // happens.
            if (!isSuccus)
            {
                TipsUtility.WarningTips(tips);
                Debug.LogError(tips);
                return;
            }

            switch (type)
            {
                case com.garratia.trash.TOBattleEvents.INIT_COMBAT:
                    {
                        // Static battle data is disposed before the combat scene is requested.
                        // This ChangeScene call passes no callback.
                        SingletonBase<BattleStaticDisposable>.Instance.DisposeAll();
                        GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat, null, true, true);
                        break;
                    }
                // Any event other than INIT_COMBAT shows and logs a fixed warning.
                default:
                    TipsUtility.WarningTips("战斗类型有误！");
                    Debug.LogError("战斗类型有误！");
                    break;
            }
        }

        private void CloseButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // Unlike the arena views, nothing fades or destroys this view here. The lock only
            // blocks repeated scene changes.
            if (!isLock)
            {
                isLock = true;
                GameSceneController.Instance.ChangeScene(GameScene.Main,
                    PoolController.Pools.General,
                    () =>
                    {
                        isLock = false;
                        // Home is opened before ResourceFight once the main scene is ready.
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Home);
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.ResourceFight);
                    });
            }
        }
        #endregion
    }
}
