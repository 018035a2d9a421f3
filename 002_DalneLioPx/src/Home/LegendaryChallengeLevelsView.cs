/*
 * Shows the level screen of a challenge mode with a normal and a hard act list: level tabs on the
 * left, difficulty tabs, and a right panel with attempts, boss model, recommended power and
 * rewards, all read from the LegendChallengeModel singleton. OnOpen sets _model before Init, and
 * Init picks the act list for the remembered difficulty and level indices and builds every tab.
 * Tab clicks write the static selection indices, point _currentActData at the chosen act and
 * redraw the right panel. A difficulty click also rebuilds the level tabs and animates a line and
 * a name banner. Buying attempts goes through the Window dialog and then pushes the new count to
 * the root view.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.client;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Guild;
using DG.Tweening;
using Google.ProtocolBuffers;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
    public class LegendaryChallengeLevelsView : NodeView
    {
        [SerializeField]
        private GameObject _foreGround;

        [SerializeField]
        private CanvasGroup _backGround;

        [SerializeField]
        private Text _challengeTimesText;

        [SerializeField]
        private Text _tabNameText;

        [SerializeField]
        private Text _nameText;

        [SerializeField]
        private Text _recommendPowerText;

        [SerializeField]
        private Image _bossFeature;

        [SerializeField]
        private Image _dayIconImage;

        [SerializeField]
        private Button _challengeButton;

        [SerializeField]
        private Button _closeButton;

        [SerializeField]
        private Transform _rewardParent;

        [SerializeField]
        private Transform _wainingLineTrans;

        [SerializeField]
        private Transform _levelNameBGTrans;

        [SerializeField]
        private Transform _rolePosTran;

        [SerializeField]
        private Canvas _canvas;

        [SerializeField]
        private ScrollRect _scrollRect;

        [SerializeField]
        private LegendaryChallengeLevelTabButtonView[] _levelTabButtonViews;

        [SerializeField]
        private CommonTabButtonView[] _degreeTabButtonViews;

        /// <summary>
        /// Set only in OnOpen, and Init, the refresh methods and the click handlers all read it, so
        /// none of them may run before OnOpen.
        /// </summary>
        private LegendChallengeModel _model;

        /// <summary>
        /// Holds the normal or the hard list, chosen by the difficulty index; level tab i shows
        /// entry i, so the list needs at least as many entries as there are level tabs.
        /// </summary>
        private List<LengendActData> _actDatas;

        private LengendActData _currentActData;

        /// <summary>
        /// Static, so the chosen level and difficulty survive closing and reopening this view, and
        /// Init restores them.
        /// </summary>
        private static int _selectLevelIndex = 0;

        private static int _selectDegreeIndex = 0;

        public Button m_AllowAdd;

        public LegendaryResetAllowWindowView Window;

        private Tween textAnima;

        /// <summary>
        /// The recommended power shown last; -1 means nothing is shown yet, so the first refresh
        /// writes the number at once instead of counting up.
        /// </summary>
        private int oldCombatRating = -1;

        private void Awake()
        {
            this._challengeButton.onClick.AddListener(new UnityAction(this.ChallengeButton_Click));
            this._closeButton.onClick.AddListener(new UnityAction(this.CloseButton_Click));
            this._canvas.worldCamera = Camera.main;
        }

        private void CloseButton_Click()
        {
            GeneralView.Instance.CloseCurrentNodeView(null);
        }

        private void ChallengeButton_Click()
        {
            // With no attempts left, no request is sent and a warning tip is shown instead.
            if (_model.LastChallengeTimes <= 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.MissionTimesRunoutTips);
                return;
            }
            // The reply hands the battle result to GeneralView, then marks LegendaryChallenge as
            // the place the win summary goes back to.
            _model.LegendChallenge(_currentActData.Index, (respons, battleEvents) =>
                {
                    GeneralView.Instance.HandleBattleEvents(respons.IsSuccess, battleEvents, respons.Msg);

                    CombatView.SummaryType = SummaryTypeEnum.Normal;
                    WinSummaryView.BackType = WinSummaryView.BackToType.LegendaryChallenge;
                });
        }

        public void Init()
        {
            // Index 0 picks the normal list and any other value picks the hard list, the same rule
            // ClickDegreeTabButton and GetNewUnlockIndex use.
            _actDatas = _selectDegreeIndex == 0 ? _model.NormalActDatas : _model.HardActDatas;
            _currentActData = _actDatas[_selectLevelIndex];

            UpdateRightPanel();

            for (int i = 0; i < _levelTabButtonViews.Length; i++)
            {
                _levelTabButtonViews[i].Init(i, ClickLevelTabButtonCallBack, _actDatas[i]);
                _levelTabButtonViews[i].ChangeTab(_selectLevelIndex);
            }

            // Tab 0 is never locked; the other tabs are locked while the model reports hard mode
            // as locked, and they carry the hard-lock text.
            for (int i = 0; i < _degreeTabButtonViews.Length; i++)
            {
                if (i == 0)
                {
                    _degreeTabButtonViews[i].Init(i, ClickDegreeTabButtonCallBack, false, string.Empty);
                }
                else
                {
                    _degreeTabButtonViews[i].Init(i, ClickDegreeTabButtonCallBack, !_model.IsHardUnlock, TxtConst.Instance.LegendChallengeHardLock);
                }

                _degreeTabButtonViews[i].ChangeTab(_selectDegreeIndex);
            }
            InitAnimation(_selectDegreeIndex);
            if (_model.LastChallengeTimes <= 0)
            {
                _challengeButton.gameObject.SetChildUIToGrayColor();
            }
            else
            {
                _challengeButton.gameObject.SetChildUIToNormalColor();
            }
            // Scrolls the level list toward the selected tab: index 0 gives 1 (the top), index 1
            // gives 1 - 1/3.3 ≈ 0.697, and index 3 gives about 0.091.
            _scrollRect.verticalNormalizedPosition = 1f - _selectLevelIndex * 1f / (4 - 0.7f);
        }

        private void UpdateRightPanel()
        {
            Debug.Log("刷新右侧了。。。");
            // Appends the format placeholders to the localized label, so 2 of 5 attempts reads as
            // the label followed by " 2/5".
            _challengeTimesText.text = string.Format(TxtConst.Instance.ChallengeTimes + " {0}/{1}", _model.LastChallengeTimes, _model.MaxChallengeTimes);
            OnCheckAllowBt();
            _nameText.text = _currentActData.Info;
            
            // The old boss model is removed before a new one is created, so repeated refreshes
            // don't stack models; the prefab path is the character folder, then "char_", then the
            // boss template id.
            DataConvertUtility.RemoveAllChild(_rolePosTran);
            // The boss always comes from _model.Boss, so switching level or difficulty reloads the
            // same boss template.
            GameObject go = Resources.Load<GameObject>(Const.CharacterPrefab + "char_" + _model.Boss.CharacterTemplate.Id);
            GameObject heroModel = Instantiate(go);
            heroModel.transform.SetParent(_rolePosTran, false);
            heroModel.transform.localPosition = Vector3.zero;
            heroModel.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
            // Requires a Renderer on the root of the prefab; sorting order 2 decides which sprites
            // it draws over.
            heroModel.GetComponent<Renderer>().sortingOrder = 2;
            _tabNameText.text = _currentActData.Name;
            // Counts up only when the value rises from one already shown: going from 3000 to 4500
            // tweens the text over 0.4 s and updates oldCombatRating at each step. A drop, an
            // equal value or the first display writes the number at once.
            if (oldCombatRating > 0 && _currentActData.CombatRating > oldCombatRating)
            {
                textAnima = DOTween.To(x =>
                                       {
                    _recommendPowerText.text = $"{(int)x}";
                    oldCombatRating = (int)x;
                },
                                       oldCombatRating,
                                       _currentActData.CombatRating,
                                       0.4f)
                .OnComplete(() =>
                            {
                    // The tween passes floats that are cut to int, so the end state is written
                    // again from the exact target.
                    oldCombatRating = _currentActData.CombatRating;
                    _recommendPowerText.text = _currentActData.CombatRating.ToString();
                });
            }
            else
            {
                _recommendPowerText.text = _currentActData.CombatRating.ToString();
                oldCombatRating = _currentActData.CombatRating;
            }
            
            // Reward icons are reused: all are hidden, the first RewardSuits.Count are refilled
            // and shown, and only rewards beyond the existing icons create new ones. With 3 icons
            // and 5 rewards, icons 0 to 2 are reused and 2 are created; with 5 icons and 2
            // rewards, 3 stay hidden.
            ItemIcon[] icons = _rewardParent.GetComponentsInChildren<ItemIcon>();
            for (int i = 0; i < icons.Length; i++)
            {
                icons[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < _model.RewardSuits.Count; i++)
            {
                if (i < icons.Length)
                {
                    icons[i].gameObject.SetActive(true);
                    icons[i].Init(_model.RewardSuits[i]);
                }
                else
                {
                    ItemIcon.CreateIcon(_model.RewardSuits[i], _rewardParent);
                }
            }
        }

        /// <summary>
        /// The order matters: ClickDegreeTabButton swaps the act list and may move the level index
        /// to an unlocked level before the level tabs and right panel are rebuilt from it.
        /// </summary>
        private void ClickDegreeTabButtonCallBack(int index)
        {
            _selectDegreeIndex = index;
            ClickDegreeTabButton(index);
            UpdateLeftButtons();
            UpdateRightPanel();
            Animation(index);
        }

        /// <summary>
        /// Puts the line and the banner straight into the end positions that Animation tweens to
        /// for the same index, with no motion.
        /// </summary>
        private void InitAnimation(int index)
        {
            if (index == 0)
            {
                _wainingLineTrans.localScale = new Vector3(0, 1, 1);
                _levelNameBGTrans.localPosition = new Vector3(-886.9f, 0, 0);
            }
            else
            {
                _levelNameBGTrans.localPosition = new Vector3(-425.35f, 0, 0);
                _wainingLineTrans.localScale = new Vector3(1, 1, 1);
            }
        }

        private Tween anima1;
        private Tween anima2;

        /// <summary>
        /// Both tweens are killed first so a fast switch doesn't leave two tweens moving the same
        /// object. Going to normal, the line shrinks and then the banner slides to -886.9; going to
        /// hard, the banner slides to -425.35 and then the line grows. Each step takes 0.2 s.
        /// </summary>
        private void Animation(int index)
        {
            anima1.Kill();
            anima2.Kill();
            if (index == 0)
            {
                anima1 = _wainingLineTrans.DOScaleX(0f, 0.2f).OnComplete(() =>
                            {
                    anima2 = _levelNameBGTrans.DOLocalMoveX(-886.9f, 0.2f);
                });
            }
            else
            {
                anima2 = _levelNameBGTrans.DOLocalMoveX(-425.35f, 0.2f).OnComplete(() =>
                {
                    anima1 = _wainingLineTrans.DOScaleX(1f, 0.2f);
                    
                });
            }
        }
        
        /// <summary>
        /// The tabs are rebuilt and not just reselected, because lock state and names depend on the
        /// act list, which may have just changed.
        /// </summary>
        private void UpdateLeftButtons()
        {
            for (int i = 0; i < _levelTabButtonViews.Length; i++)
            {
                _levelTabButtonViews[i].Init(i, ClickLevelTabButtonCallBack, _actDatas[i]);
                _levelTabButtonViews[i].ChangeTab(_selectLevelIndex);
            }
        }

        private void ClickDegreeTabButton(int index)
        {
            for (int i = 0; i < _degreeTabButtonViews.Length; i++)
            {
                _degreeTabButtonViews[i].ChangeTab(index);
            }
            _actDatas = (index == 0) ? _model.NormalActDatas : _model.HardActDatas;

            _currentActData = _actDatas[_selectLevelIndex];

            string lockTip;

            // Keeps the current level index when that level is unlocked at the new difficulty;
            // otherwise it jumps to the model's last unlocked index for that difficulty.
            if (!_currentActData.IsUnlock(out lockTip))
            {
                _selectLevelIndex = GetNewUnlockIndex(index);
                _currentActData = _actDatas[_selectLevelIndex];
            }
        }

        public int GetNewUnlockIndex(int index)
        {
            if (index == 0)
            {
                return _model.LastUnlockNormalActIndex;
            }
            else
            {
                return _model.LastUnlockHardActIndex;
            }
        }

        /// <summary>
        /// Runs only for unlocked tabs, since a locked tab shows a tip and does not call back; the
        /// level tabs themselves are not rebuilt here.
        /// </summary>
        private void ClickLevelTabButtonCallBack(int index)
        {
            _selectLevelIndex = index;
            ClickLevelTabButton(index);
            UpdateRightPanel();
        }

        private void ClickLevelTabButton(int index)
        {
            for (int i = 0; i < _levelTabButtonViews.Length; i++)
            {
                _levelTabButtonViews[i].ChangeTab(index);
            }
            _currentActData = _actDatas[index];
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            this._model = LegendChallengeModel.Instance;
            // The background sprite path is built from the model's scene style, with the "_1"
            // variant.
            _dayIconImage.sprite = Resources.Load<Sprite>("Battle/Background/combat_bg_" + _model.BackgroundSceneStyle + "_1");
            Init();
            // Plays the opening animation of background and foreground and passes the open
            // callback on to it.
            AnimationUtility.AnimaBGfdFGrise(this._foreGround.gameObject, _backGround,new Vector3(0,0), callback);
        }

        public override void OnClose(UnityAction callback)
        {
            AnimationUtility.AnimaBGfdFGdecraece(this._foreGround.gameObject, _backGround, callback);
        }
        private void OnAllowAddBtClick()
        {
            if (LegendChallengeModel.Instance.LastBuyChallengeTimes<=0)
            {
                TipsUtility.WarningTips("已达今日购买上限");
                return;
            }
            // The boss model is hidden while the purchase dialog is open, and it comes back either
            // through the cancel callback or when the purchase reply arrives.
            _rolePosTran.gameObject.SetActive(false);
            Window.Open(OnResetAllowTimes, OnCancelTimes);
        }

        private void OnCancelTimes()
        {
            _rolePosTran.gameObject.SetActive(true);
        }

        private void OnResetAllowTimes(ResponseInfo info)
        {
            Debug.Log("OnResetAllowTimes==========");
            _rolePosTran.gameObject.SetActive(true);
            // A failed purchase only brings the model back; on success the buy button is hidden,
            // the challenge button loses its gray look, and the count text is rewritten both here
            // and on the root view through its static instance.
            if (info.IsSuccess)
            {
                m_AllowAdd.gameObject.SetActive(false);
                _challengeButton.gameObject.SetChildUIToNormalColor();
                _challengeTimesText.text = string.Format(TxtConst.Instance.ChallengeTimes + " {0}/{1}", _model.LastChallengeTimes, _model.MaxChallengeTimes);
                LegendaryChallengeRootView.GetInst.OnResetAllowTimes();
            }
        }

        /// <summary>
        /// The buy-attempts button is shown only while no attempts remain.
        /// </summary>
        private void OnCheckAllowBt()
        {
            if (_model.LastChallengeTimes <= 0)
            {
                m_AllowAdd.gameObject.SetActive(true);
                // AddListener runs on each refresh while attempts are zero, so the handler is
                // removed first to keep it attached only once.
                m_AllowAdd.onClick.RemoveListener(OnAllowAddBtClick);
                m_AllowAdd.onClick.AddListener(OnAllowAddBtClick);
            }
            else
            {
                m_AllowAdd.gameObject.SetActive(false);
            }
        }
    }
}
