using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// The challenge tower: the current floor (ChallengeEnemyAreaView), the team picked for it, the stars and
    /// score. Climbing a floor slides the floor away and shows the next one.
    /// </summary>
    public class ChallengeView : NodeView
    {
        private const string SkipPrefKey = "CHALLENGE_SKIP_PLAYERPREF";

        [SerializeField] private ChallengeEnemyAreaView _enemyArea;
        [SerializeField] private Transform _floorRoot;
        [SerializeField] private float _floorHeight;
        [SerializeField] private GameObject _teamCreateRoot;
        [SerializeField] private ChallengeTeamRoleHeadItemView[] _teamHeadItems;
        [SerializeField] private Button _quickSetTeamButton;
        [SerializeField] private Text _teamCombatRatingText;
        [SerializeField] private Transform[] _additionFxRoots;
        [SerializeField] private ChallengeSkipView _skipView;
        [SerializeField] private Text _floorText;
        [SerializeField] private Text _starText;
        [SerializeField] private Text _scoreText;
        [SerializeField] private Button _closeButton;

        private static ChallengeView _instance;

        public static ChallengeView Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType(typeof(ChallengeView)) as ChallengeView;
                    if (_instance == null)
                    {
                        Debug.LogError("An _instance of " + typeof(ChallengeView) + " is needed in the scene, but there is none.");
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// True while the tower moves between floors; taps on the floor are ignored then.
        /// </summary>
        public bool IsSliding { get; private set; }

        private ChallengeManagerModel Model
        {
            get { return ChallengeManagerModel.Instance; }
        }

        private void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
            _closeButton.onClick.AddListener(() => GeneralView.Instance.CloseCurrentNodeView());
            _quickSetTeamButton.onClick.AddListener(() =>
            {
                Model.QuickSetTeamHeros();
                RefreshTeam();
            });
        }

        public void OnDestroy()
        {
            _instance = null;
        }

        /// <summary>
        /// After a won battle the beaten floor is shown first (its boss dead), then the tower climbs to the next.
        /// </summary>
        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            _teamCreateRoot.SetActive(false);
            _skipView.gameObject.SetActive(false);
            RefreshUI();
            if (Model.IsBattleReturn)
            {
                _enemyArea.Init(this, Math.Max(0, Model.CurrentFloor - 1));
                Model.IsBattleReturn = false;
                DOVirtual.DelayedCall(1f, UpFloor);
            }
            else
            {
                _enemyArea.Init(this, Model.CurrentFloor);
            }
            callback.SafeInvoke();
        }

        public override void OnClose(UnityAction callback)
        {
            callback.SafeInvoke();
        }

        public void RefreshUI()
        {
            _floorText.text = (Model.CurrentFloor + 1).ToString();
            _starText.text = Model.Stars.ToString();
            _scoreText.text = Model.TodayScore.ToString();
            RefreshTeam();
        }

        /// <summary>
        /// Slides to the model's current floor (the model has already moved up).
        /// </summary>
        public void UpFloor()
        {
            IsSliding = true;
            _teamCreateRoot.SetActive(false);
            Vector3 start = _floorRoot.localPosition;
            _floorRoot.DOLocalMoveY(start.y - _floorHeight, 0.5f).OnComplete(() =>
            {
                _floorRoot.localPosition = start;
                _enemyArea.Init(this, Model.CurrentFloor);
                RefreshUI();
                IsSliding = false;
            });
        }

        /// <summary>
        /// Swept floors: the boss's death plays, then the tower climbs to the floor the sweep reached.
        /// </summary>
        public void OnThroughFloorSuccsess()
        {
            RefreshUI();
            DOVirtual.DelayedCall(1f, UpFloor);
        }

        public void ShowAdditionFx(int index)
        {
            Transform fx = PoolController.Spawn(Const.AddFxPrefab);
            fx.SetParent(_additionFxRoots[index], false);
            fx.localPosition = Vector3.zero;
            PoolController.Despawn(fx, 1f);
        }

        /// <summary>
        /// The reward floor is done once the window closes, so the tower climbs then.
        /// </summary>
        public void ShowAwardWindow(List<ItemModel> rewards, string title)
        {
            GeneralView.OpenRewardWindow(title, rewards.ToArray(), UpFloor);
        }

        public bool IsSelectedHero()
        {
            return Model.GetRealHeroList().Count > 0;
        }

        public void InitTeamCreateUI()
        {
            _teamCreateRoot.SetActive(true);
            RefreshTeam();
        }

        /// <summary>
        /// Puts the chosen hero into this slot; heroes dead in today's challenge cannot be chosen.
        /// </summary>
        public void ChangeTeamButtonClickHandle(int teamIndex)
        {
            GeneralView.Instance.OpenNodeView(NodeViewEnum.SelectTeam, SelectTeamRootView.CreateParam(new HeroGlobalStatus[1],
                new HeroGlobalStatus[] { HeroGlobalStatus.ChallengeDead }, new HeroSortRule[] { HeroSortRule.Rating, HeroSortRule.Id },
                selectId =>
                {
                    if (selectId < 0)
                    {
                        return;
                    }
                    List<int> pos = Model.GetTeamPos();
                    pos[teamIndex] = selectId;
                    Model.InitTeamHeros(pos);
                    Model.SetTeamPos(pos);
                    RefreshTeam();
                }, Model.GetRealHeroList().ToArray(), 1));
        }

        /// <summary>
        /// Asks before sweeping unless the player chose not to be asked again today.
        /// </summary>
        public void OpenSkipWindow(UnityAction onConfirmThrough)
        {
            if (PlayerPrefs.GetString(SkipPrefKey) == DateTime.Now.Date.ToString("yyyy-MM-dd hh:mm:ss"))
            {
                onConfirmThrough.SafeInvoke();
                return;
            }
            _skipView.OpenWindow(onConfirmThrough);
        }

        private void RefreshTeam()
        {
            BattleHeroStatusData[] heros = Model.HerosWithPos;
            for (int i = 0; i < _teamHeadItems.Length && i < heros.Length; i++)
            {
                _teamHeadItems[i].InitItemView(heros[i] == null ? null : HeroManagerModel.Instance.GetHeroModelById(heros[i].Id), i);
            }
            _teamCombatRatingText.text = Model.TeamCombatRating.ToString();
        }
    }
}
