/*
 * Drives the floor area of the challenge tower view. The floor type from ChallengeManagerModel
 * decides what it shows: a boss with three difficulty start buttons, a reward chest, or three buff
 * choices. Init or VerticalInit must run first, because they store the root view and floor that
 * the tap handler and callbacks rely on. Taps come through EasyTouch's simple-tap event and are
 * routed by the name of the picked object. Each callback-based action sets a guard flag before
 * calling the model and clears it in the callback's failure branch, so repeated taps are ignored
 * while a call is pending.
 */
using System.Collections.Generic;
using DG.Tweening;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ChallengeEnemyAreaView : Singleton<ChallengeView>
    {
        [SerializeField] private Transform _bossAddRoot;
        [SerializeField] private Transform _additionChoose;
        [SerializeField] private Transform _difficultChoose;
        [SerializeField] private Transform _enemyShowRoot;
        [SerializeField] private Transform _awardShowRoot;


        [SerializeField] private GameObject[] _difficutlyChoose;
        [SerializeField] private GameObject[] _additionsChoose;
        /// <summary>
        /// Holds one lock image per buff choice, indexed like _additonLock. Each image is shown
        /// when the model reports that buff as already taken.
        /// </summary>
        [SerializeField] private GameObject[] _additionLockImgs;
        [SerializeField] private GameObject[] _startChallengeBtnNormals;
        [SerializeField] private GameObject[] _startChallengeBtnGrays;
        /// <summary>
        /// Tap targets for the three difficulties. Index i maps to boss star i + 1, and the normal
        /// and gray button arrays use the same indexing.
        /// </summary>
        [SerializeField] private GameObject[] _startBtnParents;
        [SerializeField] private GameObject _difficutlyBtEffectPrefab;
        [SerializeField] private GameObject _additionBtEffectPrefab;

        [SerializeField] private Text _addition_Atk_CostStar;
        [SerializeField] private Text _addition_Def_CostStar;
        [SerializeField] private Text _addition_Heal_CostStar;

        [SerializeField] private Text _addition_Atk_Value;
        [SerializeField] private Text _addition_Def_Value;
        [SerializeField] private Text _addition_Heal_Value;

        [SerializeField] private Text _difficult0Atk;
        [SerializeField] private Text _difficult1Atk;
        [SerializeField] private Text _difficult2Atk;

        [SerializeField] private Text _score0;
        [SerializeField] private Text _score1;
        [SerializeField] private Text _score2;
        [SerializeField] private Text _startBattleText;

        private GameObject _bossGraphic;
        private SkeletonAnimation _bossSkeletonAnimations;
        private int _floor;
        private ChallengeView _rootView;
        /// <summary>
        /// Set once a difficulty start is sent, and blocks further start taps. InitEnemyArea or a
        /// failed ChallengeBoss callback clears it.
        /// </summary>
        private bool _clickedDifficulty;
        /// <summary>
        /// Guards against repeated taps on one target. Each is set when its action starts and
        /// cleared on failure or by Init and VerticalInit.
        /// </summary>
        private bool _additionBtLock;

        private bool _awardBtLock;

        private bool _heroBtLock;

        /// <summary>
        /// Holds one entry per buff choice, three in all, and is created in Awake. The Init loops
        /// also index _additionLockImgs and BuffGottenArray up to this length.
        /// </summary>
        private bool[] _additonLock;

        /// <summary>
        /// Confirmation panel shown instead of leaving the floor when stars are above 9.
        /// </summary>
        public GameObject _nextFoolPanel;
        public Text _starText;
        public Text _atkText;
        public Text _defText;
        public GameObject _recordProgress;

        private void Awake()
        {
            _additonLock = new bool[3];
        }

        private void OnEnable()
        {
            // Subscribed here and removed in OnDisable, so taps are only handled while this object
            // is active.
            EasyTouch.On_SimpleTap += EasyTouchOnSimpleTap;
        }

        /// <summary>
        /// Does the same setup as Init, with two differences. On a floor that is not the top, it
        /// forces the addition choice panel visible whatever the floor type. It also leaves the
        /// start button text unchanged.
        /// </summary>
        public void VerticalInit(ChallengeView rootView,int thoughFloor)
        {
            _rootView = rootView;
            _floor = thoughFloor;
           InitEnemyArea();
            // On the top floor the award view shows its top-floor marker and hides its own object.
            // GetComponentInChildren(true) also finds the award view when it is inactive.
            if (ChallengeManagerModel.Instance.IsTop)
            {
                _awardShowRoot.GetComponentInChildren<ChallengeAwardShowView>(true).SetShowTopFloor();
            }
            else
            {
                _additionChoose.gameObject.SetActive(true);
            }

            _additionBtLock = false;
            _awardBtLock = false;
            _heroBtLock = false;

            bool[] buffGottenArray = ChallengeManagerModel.Instance.BuffGottenArray;
            // Resets the buff tap guards. Each buff's lock image mirrors whether that buff was
            // already gotten.
            for (int i = 0; i < _additonLock.Length; i++)
            {
                _additonLock[i] = false;
                _additionLockImgs[i].SetActive(buffGottenArray[i]);
            }
            SetChallengeBtnShowState();
        }

        public void Init(ChallengeView rootView, int floor)
        {

            _rootView = rootView;
            _floor = floor;
            InitEnemyArea();
            if (ChallengeManagerModel.Instance.IsTop)
            {
                _awardShowRoot.GetComponentInChildren<ChallengeAwardShowView>(true).SetShowTopFloor();
            }

            _additionBtLock = false;
            _awardBtLock = false;
            _heroBtLock = false;

            bool[] buffGottenArray = ChallengeManagerModel.Instance.BuffGottenArray;
            for (int i = 0; i < _additonLock.Length; i++)
            {
                _additonLock[i] = false;
                _additionLockImgs[i].SetActive(buffGottenArray[i]);
            }

            // A floor already passed shows the sweep label instead of the challenge label. The tap
            // path uses the same CheckIsThrough test to open the skip window.
            if (ChallengeManagerModel.Instance.CheckIsThrough(_floor))
            {
                _startBattleText.text = ScriptLocalization.Get("View-Story/SweepBtnText", false, 0);
            }
            else
            {
                _startBattleText.text = ScriptLocalization.Get("vew-challenge/ClickToChallenge", false, 0);
            }

            SetChallengeBtnShowState();
        }

        private void SetChallengeBtnShowState()
        {
            for (int i = 0; i < _startChallengeBtnNormals.Length; i++)
            {
                // A BossStar of 0 makes every button normal; otherwise only index BossStar - 1 is.
                // For example, BossStar 2 makes index 1 normal and indices 0 and 2 gray.
                bool bl = ChallengeManagerModel.Instance.BossStar == 0 ||
                                             i + 1 == ChallengeManagerModel.Instance.BossStar;
                _startChallengeBtnNormals[i].SetActive(bl);
                _startChallengeBtnGrays[i].SetActive(!bl);
            }
        }

        public bool GetDifficultChooseUIShowState()
        {
            return _difficultChoose.gameObject.activeSelf;
        }

        public void SwitchEnemyShow()
        {
            _difficultChoose.gameObject.SetActive(false);
            _enemyShowRoot.gameObject.SetActive(true);
        }

        /// <summary>
        /// Checks targets in this order: boss, chest, start buttons, then buff choices. The first
        /// name match handles the tap and returns, so the targets need distinct GameObject names.
        /// </summary>
        private void EasyTouchOnSimpleTap(Gesture gesture)
        {
            if (gesture.pickedObject != null)
            {
                // Ignores taps while the root view is sliding, so a scroll gesture does not fire
                // an action.
                if (_rootView.IsSliding)
                {
                    return;
                }

                if (gesture.pickedObject.name.Equals(_enemyShowRoot.gameObject.name))
                {
                    if (_heroBtLock)
                    {
                        return;
                    }

                    _heroBtLock = true;
                    Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                    OpenDifficultChooseAndChooseHeroIfNeed();
                    // Disables the colliders under the boss, inactive ones included, for 2 s to
                    // absorb repeated taps. The true argument makes the delay ignore
                    // Time.timeScale.
                    Collider[] roleColliders = _enemyShowRoot.GetComponentsInChildren<Collider>(true);
                    for (int i = 0; i < roleColliders.Length; i++)
                    {
                        roleColliders[i].enabled = false;
                    }

                    DOVirtual.DelayedCall(2f, () =>
                    {
                        for (int i = 0; i < roleColliders.Length; i++)
                        {
                            roleColliders[i].enabled = true;
                        }
                    }, true);

                    return;
                }

                if (gesture.pickedObject.name.Equals(_awardShowRoot.gameObject.name))
                {
                    if (_awardBtLock)
                    {
                        return;
                    }

                    _awardBtLock = true;
                    Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                    // The chest opens visually before the reward request is sent. _awardBtLock is
                    // only cleared if the claim fails.
                    _awardShowRoot.GetComponent<BoxCollider>().enabled = false;
                    _awardShowRoot.GetComponent<ChallengeAwardShowView>().SetChessCurrentState(true);
                    DOVirtual.DelayedCall(2.2f, () =>
                    {
                        _awardShowRoot.GetComponent<BoxCollider>().enabled = true;
                    }, true);
                    GetAward();
                    return;
                }

                for (int i = 0; i < _startBtnParents.Length; i++)
                {
                    // A start tap needs a selected hero. When BossStar is nonzero it also needs
                    // the matching difficulty; otherwise the tap only shows a warning.
                    if (gesture.pickedObject.name.Equals(_startBtnParents[i].name) && !_clickedDifficulty)
                    {
                        if (!ChallengeView.Instance.IsSelectedHero())
                        {
                            TipsUtility.WarningTips(TxtConst.Instance.ChallengeTeamHeroIsnullTips);
                        }
                        else if (ChallengeManagerModel.Instance.BossStar != 0 && ChallengeManagerModel.Instance.BossStar != i+1)
                        {
                            TipsUtility.WarningTips(TxtConst.Instance.ChallengeStartBtnLockTip);
                        }
                        else
                        {
                            // _heroBtLock is shared with the boss tap, so a pending skip or start
                            // blocks a new start.
                            if (_heroBtLock)
                            {
                                return;
                            }

                            _heroBtLock = true;
                            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                            gesture.pickedObject.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.2f).SetLoops(2, LoopType.Yoyo);
                            _clickedDifficulty = true;
                            // The model receives a difficulty counted from 1, so index 0 sends 1.
                            ChallengeManagerModel.Instance.ChallengeBoss(i + 1, OnPreparBattleFinish);
                            return;
                        }
                    }
                }

                for (int i = 0; i < _additionsChoose.Length; i++)
                {
                    if (gesture.pickedObject.name.Equals(_additionsChoose[i].name))
                    {
                        // OnChooseAddition clears this guard at its end, because it answers
                        // synchronously through its out message.
                        if (_additonLock[i])
                        {
                            return;
                        }

                        _additonLock[i] = true;
                        Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                        gesture.pickedObject.transform.DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.2f).SetLoops(2, LoopType.Yoyo);
                        OnChooseAddition(i);

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Leaves the buff floor by asking the model to strengthen the team. OnAdditionUpdate then
        /// moves up a floor on success, or releases _additionBtLock on failure.
        /// </summary>
        public void OnBtAdditionLeave()
        {
            if (_rootView.IsSliding)
            {
                return;
            }

            if (_additionBtLock)
            {
                return;
            }

            _additionBtLock = true;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            ChallengeManagerModel.Instance.StrengthenChallengeTeam(true, OnAdditionUpdate);
        }

        public void OnBtnJudgeCanAdditionLeave()
        {
            // With 10 or more stars this shows the next-floor panel and disables the buff
            // colliders instead of leaving. With 9 or fewer it leaves at once.
            if (ChallengeManagerModel.Instance.Stars > 9)
            {
                _nextFoolPanel.SetActive(true);
                for (int i = 0; i < _additionsChoose.Length; i++)
                {
                    _additionsChoose[i].GetComponent<BoxCollider>().enabled = false;
                }
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            }
            else
            {
                OnBtAdditionLeave();
            }
        }

        public void OnAdditionUpdate(bool isSuccess, string msg)
        {
            if (isSuccess)
            {
                _rootView.UpFloor();
            }
            else
            {
                _additionBtLock = false;
            }
        }

        private void GetAward()
        {
            ChallengeManagerModel.Instance.GetChallengeReward(OnGetAward);
        }

        /// <summary>
        /// On success the rewards go to the root view's award window. _awardBtLock stays set, so
        /// later chest taps return early.
        /// </summary>
        private void OnGetAward(bool isSuccess, IList<Article> rewards, string msg)
        {
            if (isSuccess)
            {
                _awardShowRoot.GetComponent<Collider>().enabled = false;
                _rootView.ShowAwardWindow(DataConvertUtility.ArticlesToItemModels(rewards),
                    TxtConst.Instance.ChallengeAwardWindowTitle);
            }
            else
            {
                _awardBtLock = false;
            }
        }

        private void OnChooseAddition(int i)
        {
            string msg;
            // On success the star and gain texts, the root UI, the buff effect and the lock image
            // all update. On failure the model's message is shown as a warning.
            if (ChallengeManagerModel.Instance.AddStrengthenChoose(i, out msg))
            {
                RefreshEffectUI();
                _rootView.RefreshUI();
                _rootView.ShowAdditionFx(i);
                _additionLockImgs[i].SetActive(true);
               
            }
            else
            {
                TipsUtility.WarningTips(msg);
                
            }

            // Cleared on both outcomes, so a failed choice can be tried again.
            _additonLock[i] = false;
        }

        void RefreshEffectUI()
        {
            _starText.text = ChallengeManagerModel.Instance.Stars.ToString();
            _atkText.text = "+" + ChallengeManagerModel.Instance.TeamAtkGain + "%";
            _defText.text = "+" + ChallengeManagerModel.Instance.TeamDefGain + "%";
        }

        /// <summary>
        /// Success switches to the combat scene with Challenge as the summary's return target.
        /// Failure releases both start guards so a difficulty can be tapped again.
        /// </summary>
        private void OnPreparBattleFinish(bool isSuccess, string msg)
        {
            if (isSuccess)
            {
                WinSummaryView.BackType = WinSummaryView.BackToType.Challenge;
                GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat);
            }
            else
            {
                _heroBtLock = false;
                _clickedDifficulty = false;
            }
        }

        /// <summary>
        /// Hides all four areas, then shows the one for this floor's type. A type not listed in the
        /// switch leaves all four hidden.
        /// </summary>
        private void InitEnemyArea()
        {
            _additionChoose.gameObject.SetActive(false);
            _difficultChoose.gameObject.SetActive(false);
            _enemyShowRoot.gameObject.SetActive(false);
            _awardShowRoot.gameObject.SetActive(false);

            _clickedDifficulty = false;

            switch (ChallengeManagerModel.Instance.GetFloorType(_floor))
            {
                case ChallengeManagerModel.ChallengeFloorType.Battle:
                    _enemyShowRoot.gameObject.SetActive(true);
                    // Boss attacks and scores are read per difficulty, so both arrays need three
                    // entries.
                    _difficult0Atk.text = ChallengeManagerModel.Instance.GetBossAtksByFloor(_floor)[0].ToString();
                    _difficult1Atk.text = ChallengeManagerModel.Instance.GetBossAtksByFloor(_floor)[1].ToString();
                    _difficult2Atk.text = ChallengeManagerModel.Instance.GetBossAtksByFloor(_floor)[2].ToString();

                    int[] scores = ChallengeManagerModel.Instance.GetBattleScoreByFloor(_floor);
                    _score0.text = scores[0].ToString();
                    _score1.text = scores[1].ToString();
                    _score2.text = scores[2].ToString();

                    LoadBossGraphics(ChallengeManagerModel.Instance.GetBossByFloor(_floor));
                    break;
                case ChallengeManagerModel.ChallengeFloorType.Reward:
                    _awardShowRoot.gameObject.SetActive(true);
                    _awardShowRoot.GetComponent<ChallengeAwardShowView>().SetChessCurrentState(false);
                    break;
                case ChallengeManagerModel.ChallengeFloorType.Strengthen:
                    InitAddition();
                    _additionChoose.gameObject.SetActive(true);
                    break;
            }
        }

        private void InitAddition()
        {
            // Cost and amount lists are indexed attack, defence, heal, in the same order as the
            // buff choices.
            _addition_Atk_CostStar.text =
                ChallengeManagerModel.Instance.GetBuffByFloor(_floor).CostStars[0].ToString();
            _addition_Def_CostStar.text =
                ChallengeManagerModel.Instance.GetBuffByFloor(_floor).CostStars[1].ToString();
            _addition_Heal_CostStar.text =
                ChallengeManagerModel.Instance.GetBuffByFloor(_floor).CostStars[2].ToString();

            // Amounts are fractions shown as percent, so a BuffAmounts value of 0.25 shows as
            // "25%".
            _addition_Atk_Value.text =
                ChallengeManagerModel.Instance.GetBuffByFloor(_floor).BuffAmounts[0] * 100 + "%";
            _addition_Def_Value.text =
                ChallengeManagerModel.Instance.GetBuffByFloor(_floor).BuffAmounts[1] * 100 + "%";
            _addition_Heal_Value.text =
                ChallengeManagerModel.Instance.GetBuffByFloor(_floor).BuffAmounts[2] * 100 + "%";
        }

        /// <summary>
        /// A floor not yet passed opens difficulty choice and team setup, and shows the
        /// saved-progress marker when the model reports a save. A passed floor opens the skip
        /// window instead, whose confirm calls ThroughChallengeFloor.
        /// </summary>
        private void OpenDifficultChooseAndChooseHeroIfNeed()
        {

            if (!ChallengeManagerModel.Instance.CheckIsThrough(_floor))
            {
                if(ChallengeManagerModel.Instance.GetIsSaveByFloor(_floor))
                {
                    _recordProgress.SetActive(true);
                }
                else
                {
                    _recordProgress.SetActive(false);
                }

                _enemyShowRoot.gameObject.SetActive(false);
                _difficultChoose.gameObject.SetActive(true);
                // Released at once, because opening the chooser makes no pending call.
                _heroBtLock = false;
                ChallengeView.Instance.InitTeamCreateUI();
            }
            else
            {
                ChallengeView.Instance.OpenSkipWindow(ThroughChallengeFloor);
            }
        }

        private void ThroughChallengeFloor()
        {
            ChallengeManagerModel.Instance.ThroughChallengeFloor(OnThroughFloor);
        }

        /// <summary>
        /// A successful skip disables the boss collider, plays the boss death animation, then tells
        /// the root view.
        /// </summary>
        void OnThroughFloor(bool isSuccess, IList<Article> rewards, string msg)
        {
            if (isSuccess)
            {
                _enemyShowRoot.GetComponent<Collider>().enabled = false;
                _bossSkeletonAnimations.state.SetAnimation(0, "death", false);
                _rootView.OnThroughFloorSuccsess();
            }
            else
            {
                _heroBtLock = false;
            }
        }

        /// <summary>
        /// Replaces any earlier boss instance with a new one loaded from Resources under
        /// _bossAddRoot. Placement, scale and the death pose wait for the SpineBundleLoader done
        /// event, since the SkeletonAnimation is only read then.
        /// </summary>
        private void LoadBossGraphics(CharacterModel bossModel)
        {
            GameObject loaderObj = Resources.Load<GameObject>(Const.CharacterPrefab +
                                                              bossModel.CharacterTemplate.Prefab);
            if (_bossGraphic != null)
            {
                Destroy(_bossGraphic);
            }

            _bossGraphic = Instantiate(loaderObj);
            _bossGraphic.transform.SetParent(_bossAddRoot.transform, false);

            // IsBattleReturn is captured here, so its value at load time, not when loading
            // finishes, decides the death pose.
            bool isBattleReturn = ChallengeManagerModel.Instance.IsBattleReturn;
            
            _bossGraphic.GetComponent<SpineBundleLoader>().SpineLoadDoneAciton +=
                () =>
                {
                    _bossSkeletonAnimations = _bossGraphic.GetComponent<SkeletonAnimation>();
                    if (isBattleReturn)
                    {
                        _bossSkeletonAnimations.state.SetAnimation(0, "death", false);
                    }

                    _bossGraphic.transform.localPosition = Vector3.zero;
                    _bossGraphic.transform.localScale = Vector3.one * bossModel.CharacterTemplate.Scale;

                    // The render queue component is added by a coroutine on the finished graphic.
                    CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_bossGraphic.gameObject,
                        3015));
                };
        }

        private void OnDisable()
        {
            EasyTouch.On_SimpleTap -= EasyTouchOnSimpleTap;
        }
    }
}
