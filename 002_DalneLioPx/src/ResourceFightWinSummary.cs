/*
 * Shows the resource-fight victory summary. InitView reads the BattleResultResourceFight, writes
 * boss HP and damage, and either shows the battle and kill scores with a final-hit suffix or, when
 * IsFinalHit is false, hides the score and shows a fixed message. It then spawns the boss model,
 * sets the HP slider and plays the "win" Spine animation. isLock, set on entry to InitView and
 * cleared when the background fade completes, gates the close button, which returns to the main
 * scene and opens the home and resource-fight node views.
 */
using DG.Tweening;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ResourceFightWinSummary : MonoBehaviour, ISummaryViewInit
    {
        #region Unity參數區

        [SerializeField]
        private Image backGround;

        [SerializeField]
        private GameObject foreGround;

        [SerializeField]
        private GameObject winSpine;

        [SerializeField]
        private Slider _remaimHpSlider;

        [SerializeField]
        private Text _remainHpText;

        [SerializeField]
        private Text _causeDamageText;

        [SerializeField]
        private Text _getPointsText;

        [SerializeField]
        private Text _winTipsText;

        [SerializeField]
        private Canvas uiRoot;

        [SerializeField]
        private int _outlineWithd;

        [SerializeField]
        private RectTransform _hpFrontTr;

        [SerializeField]
        private RectTransform _hpBgTr;

        /// <summary>
        /// Sorting order assigned to the boss model's renderer.
        /// </summary>
        public int _orderSorting;

        [SerializeField]
        private Transform _bossSpineTransform;

        [SerializeField]
        private Button _closeButton;

        #endregion Unity參數區

        #region 數據參數區

        /// <summary>
        /// True from InitView until the fade completes, and from an accepted close until the scene
        /// callback.
        /// </summary>
        private bool isLock;
        private GameObject roleObj;
        private Spine.AnimationState.StartEndDelegate dele;

        BattleResultResourceFight _battleResult;

        #endregion 數據參數區

        #region 初始化界面

        private void Awake()
        {
            // Wired in Awake, so a click before Start still reaches the handler.
            _closeButton.onClick.AddListener(CloseButton_Click);
        }

        private void Start()
        {
            uiRoot.worldCamera = Camera.main;
            CombatView.SummaryType = SummaryTypeEnum.Normal;
        }

        #endregion 初始化界面
        public void InitView()
        {
            // Expects ResultData to hold a BattleResultResourceFight; the as cast gives null
            // otherwise.
            _battleResult = SingletonBase<BattleModel>.Instance.BattleData.ResultData as BattleResultResourceFight;
            isLock = true;
            foreGround.SetActive(false);

            int maxHP = _battleResult.BossMaxHp;
            // Float division: 250 of 1000 HP gives "25.00%". A BossMaxHp of 0 gives infinity or
            // NaN instead of throwing.
            float remainHpPertent = _battleResult.BossCurrentHp * 1f / maxHP;
            _remainHpText.text = string.Format("{0:F2}%", remainHpPertent * 100);

            // 150 damage against 1000 max HP gives 15. The template gets the raw damage and this
            // percentage.
            float causeDamage = _battleResult.CurrentHurt * 1f / maxHP * 100;
            _causeDamageText.text = string.Format(TxtConst.Instance.ResourceFightTotalDemage, _battleResult.CurrentHurt, causeDamage);

            ActivityResourceFightModel modle = SingletonBase<ActivityResourceFightModel>.Instance;

            // Only the final hit earns the kill score. Otherwise the points line is hidden and the
            // tips text is replaced.
            if (_battleResult.IsFinalHit)
            {
                this._getPointsText.gameObject.SetActive(true);

                // Both scores are joined as one string, for example 300 and 500 become "300+500",
                // followed by the fixed suffix.
                _getPointsText.text = string.Format(TxtConst.Instance.ResourceFightAchieveScore
                    , string.Format("{0}+{1}", modle.BattleScoreForData, modle.KillScoreForData)
                    , "（終極一擊）");

                _winTipsText.text = TxtConst.Instance.ResourceFightWinText;
            }
            else
            {
                this._getPointsText.gameObject.SetActive(false);
                _winTipsText.text = "首领已被其他玩家击败！";
            }
            InitBossSpine(_battleResult.BossId);

            // Keeps a minimum fill of 8.9% of maxHP. With maxHP 1000 and 500 left, value is 89 +
            // 500 * 911 / 1000 = 544.5; 0 HP gives 89 and full HP gives 1000.
            float baseval = 0.089f * maxHP;
            _remaimHpSlider.maxValue = maxHP;
            _remaimHpSlider.value = baseval + _battleResult.BossCurrentHp * (maxHP - baseval) / maxHP;

            DisplayAnimation();
        }

        #region 功能逻辑

        private void InitBossSpine(int bossID)
        {
            // Removes the model from an earlier InitView, with its tweens, so one boss model is
            // shown.
            if (roleObj)
            {
                DOTween.Kill(roleObj);
                Destroy(roleObj);
            }
            // Loads Const.CharacterPrefab + "char_" + bossID, for example "char_3002".
            GameObject rolePrefab = Resources.Load<GameObject>(Const.CharacterPrefab + "char_" + bossID);
            roleObj = Instantiate(rolePrefab);
            roleObj.transform.SetParent(_bossSpineTransform, false);
            roleObj.transform.localPosition = Vector3.zero;
            // The model sits at the marker's origin, and its scale factor is read from the first
            // arena team hero's template.
            roleObj.transform.localScale = Vector3.one * SingletonBase<ArenaModel>.Instance.Team.Heros[0].HeroTemplate.Scale;

            roleObj.GetComponent<Renderer>().sortingOrder = _orderSorting;
        }

        private void DisplayAnimation()
        {
            // The background starts as opaque white and fades to alpha 0.28 over 0.1 s. The
            // foreground, the animation and the unlock wait for this fade.
            this.backGround.color = Color.white;
            this.backGround.DOFade(0.28f, 0.1f).OnComplete(
                () =>
                    {
                        this.foreGround.SetActive(true);
                        this.foreGround.transform.localPosition = Vector3.zero;
                        SkeletonAnimation anima = this.winSpine.GetComponent<SkeletonAnimation>();
                        anima.loop = false;
                        anima.AnimationName = "win";
                        // Stored in dele so that the End handler can unsubscribe itself and run
                        // once.
                        this.dele = (state, trackIndex) =>
                        {
                            anima.state.End -= this.dele;
                        };
                        anima.state.End += this.dele;
                        this.isLock = false;
                    });
        }

        #endregion 功能逻辑
        #region ClickHander
        private void CloseButton_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            // Ignored while locked, so repeated clicks request one scene change; the sound plays
            // every time.
            if (!isLock)
            {
                isLock = true;
                GameSceneController.Instance.ChangeScene(GameScene.Main,
                    PoolController.Pools.General,
                    () =>
                    {
                        isLock = false;
                        // Home is opened first and ResourceFight second once the main scene is
                        // ready.
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Home);
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.ResourceFight);
                    });
            }
        }
        #endregion
    }
}
