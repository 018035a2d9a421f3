/*
 * Shows an animated battle report for two players. Init fills names, ratings, HP bars and head
 * icons from the battle data and spawns one hero item per hero on each side at its start position.
 * ShowBattleReport wires the close button and starts a callback chain: a Spine "vs" animation,
 * then the entry panels slide and fade, then the players and the fight icon punch in, then each
 * side's heroes punch in one after another, each lowering its player's HP bar. When every side
 * with heroes has finished, the win or lose title drops in and the close button becomes
 * interactable. Init must run before ShowBattleReport, because the chain reads BattleVideoData and
 * the hero lists it fills.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ StarcraftCombatReport ")]
	public class StarcraftCombatReport : MonoBehaviour
	{
		/// <summary>
		/// Duration in seconds shared by the entry slides, the panel fades, the pk icon move and
		/// the fight icon scale-up.
		/// </summary>
		private const float ComeInTime = 0.2f;

		[Header("Entry相关")]
		[SerializeField]
		private AnimationCurve EntryCurve;
		[SerializeField]
		private Transform _entryNode;
		[SerializeField]
		private Transform _redBg;
		[SerializeField]
		private Transform _blueBg;
		[SerializeField]
		private Transform _pkIcon;
		[SerializeField]
		private Transform _headLeft;
		[SerializeField]
		private Transform _headRight;
		[SerializeField]
		private Transform left;
		[SerializeField]
		private Transform right;
		/// <summary>
		/// These lowercase backgrounds, together with left, right and the two heads, are the
		/// transforms that ResetAll places and ShowEntryAni slides.
		/// </summary>
		[SerializeField]
		private Transform redBg;
		[SerializeField]
		private Transform blueBg;
		[SerializeField]
		private SkeletonAnimation endAnimation;
	    /// <summary>
	    /// Holds the action PlayPkAnimation runs when the Spine animation completes; a second call
	    /// before completion replaces it.
	    /// </summary>
	    private Action _callBack;

        public ScrollRect LeftScrollRect;
        public ScrollRect RightScrollRect;
        public Transform LeftInAniContent;
        public Transform RightInAniContent;
        public Transform LeftPlayerTransform;
        public Transform RightPlayerTransform;
        public Transform FightIconTransform;
        public Text LeftPlayerNameText;
        public Text RightPlayerNameText;
        public Text LeftPlayerRatingText;
        public Text RightPlayerRatingText;
        public Text LeftPlayerHpPercentText;
        public Text RightPlayerHpPercentText;
        public Slider LeftPlayerSlider;
        public Slider RightPlayerSlider;
        public Transform WinTitle;
        public Transform LoseTitle;
        public Button CloseBtn;
        public Image LeftHeroHeadIcon;
        public Image RightHeroHeadIcon;
        public Toggle ReportToggle;


        public bool IsWin;
        public GameObject OriLeftHeroItem;
        public GameObject OriRightHeroItem;
        public StarCraftBattleVideoData BattleVideoData;
        [SerializeField]
		private SkeletonAnimation vsAnimation;
	    /// <summary>
	    /// Start positions that ResetAll restores before each show. ShowEntryAni tweens only X to
	    /// literal targets, so Y and Z keep these values; the pk icon alone moves along Z, from
	    /// -700 to 0.
	    /// </summary>
	    private Vector3 _blueBgOriPos = new Vector3(-1290, 0, 0);
	    private Vector3 _redBgFinalPos = new Vector3(-172, 131, 0);
        private Vector3 _redBgOriPos = new Vector3(1223, -246, 0);
        private Vector3 _blueBgFinalPos = new Vector3(211, -129, 0);
        private Vector3 _headLeftOriPos = new Vector3(-1618, 83, 2);
        private Vector3 _headLeftFinalPos = new Vector3(-496, 83, 0);
        private Vector3 _headRightOriPos = new Vector3(1557, -162, 2);
        private Vector3 _headRightFinalPos = new Vector3(927, -246, 0);
        private Vector3 _qualityLeftPos = new Vector3(-1619, 84, 2);
        private Vector3 _qualityRightPos = new Vector3(1556, -164, 2);
        private Vector3 _iconOriPos = new Vector3(9, 0, -700);
        private Vector3 _iconFinalPos = new Vector3(9, 0, 0);

        [Header("Report相关")]
        public List<ReportHeroItem> LeftHeroItemList = new List<ReportHeroItem>();
        public List<ReportHeroItem> LeftAfterMoveHeroItemList = new List<ReportHeroItem>();
        public List<ReportHeroItem> RightHeroItemList = new List<ReportHeroItem>();
        public List<ReportHeroItem> RightAfterMoveHeroItemList = new List<ReportHeroItem>();
        /// <summary>
        /// Hero items spawn at X ±670 and punch to X ±50 on the same row, Y 260. Each later arrival
        /// pushes the landed items 180 units down.
        /// </summary>
        private Vector3 _leftHeroItemInitPos = new Vector3(-670, 260, 0);
        private Vector3 _leftHeroItemFinalPos = new Vector3(-50, 260, 0);
        private Vector3 _rightHeroItemInitPos = new Vector3(670, 260, 0);
        private Vector3 _rightHeroItemFinalPos = new Vector3(50, 260, 0);
        private Vector3 _leftPlayerInitPos = new Vector3(-1280, 0, 0);
        private Vector3 _leftPlayerFinalPos = new Vector3(-458, 0, 0);
        private Vector3 _rightPlayerInitPos = new Vector3(1280, 0, 0);
        private Vector3 _rightPlayerFinalPos = new Vector3(458, 0, 0);
        /// <summary>
        /// Both titles wait at Y 260 and only the chosen one punches to the origin.
        /// </summary>
        private Vector3 _winloseTitleInitpos = new Vector3(0,260,0);
        private Vector3 _winloseTitleFinalpos = new Vector3(0,0,0);

        /// <summary>
        /// True while the toggle is on; ResetToggle turns it off.
        /// </summary>
        public bool IsNomoreReport
		{
			get
			{
		        return ReportToggle.isOn;
			}
		}

        /// <summary>
        /// Kept so that OnClickCloseBtn can remove the exact delegate ShowBattleReport added.
        /// </summary>
        private UnityEngine.Events.UnityAction _onClickClose;
        /// <summary>
        /// Number of sides whose hero chain is still running. AllHerosPunch sets it, and HerosPuch
        /// decrements it when a side's last hero lands.
        /// </summary>
        private int _heroSidesRunning;
		// Use this for initialization
		private void Start()
		{
		}

		public void ResetToggle()
		{
			ReportToggle.isOn = false;
		}

		/// <summary>
		/// Requires the character bundle to be in BundleDic; indexing a missing key throws. HP is
		/// shown as HpBeforeBattle / 100 with the P1 format, so 75 becomes 0.75 and shows as 75.0
		/// percent, with the sign placed by the current culture.
		/// </summary>
		public void Init(StarCraftBattleVideoData battleData)
		{
			BattleVideoData = battleData;

			// Resetting first puts every animated transform back off-screen, so a previous show's
			// final positions do not carry over.
			ResetAll();
	        // Stays disabled until the hero chains finish and the title appears.
	        CloseBtn.interactable = false;

            IsWin = battleData.IsOffWin;
            LeftPlayerNameText.text = "lv." + battleData.OffPlayer.Level + " " + battleData.OffPlayer.Name;
			RightPlayerNameText.text = "lv." + battleData.DefPlayer.Level + " " + battleData.DefPlayer.Name;
			LeftPlayerRatingText.text = battleData.OffPlayer.CommbatRating + "";
			RightPlayerRatingText.text = battleData.DefPlayer.CommbatRating + "";
			LeftPlayerHpPercentText.text = string.Format("{0:P1}", battleData.OffPlayer.HpBeforeBattle / 100.0f);
	        RightPlayerHpPercentText.text = string.Format("{0:P1}", battleData.DefPlayer.HpBeforeBattle / 100.0f);
			LeftPlayerSlider.value = battleData.OffPlayer.HpBeforeBattle / 100.0f;
			RightPlayerSlider.value = battleData.DefPlayer.HpBeforeBattle / 100.0f;

			// Each player's head sprite is requested twice, once for the report header icon and
			// once for the entry-animation head image.
			Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + battleData.OffPlayer.HeadId, s =>
			{

				LeftHeroHeadIcon.sprite = s;
			});

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + battleData.DefPlayer.HeadId, s =>
            {

                RightHeroHeadIcon.sprite = s;
            });

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + battleData.OffPlayer.HeadId, s =>
			{

				_headLeft.GetComponent<Image>().sprite = s;
			});

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + battleData.DefPlayer.HeadId, s =>
            {

                _headRight.GetComponent<Image>().sprite = s;
            });

            // Items are added in the same order as Heros, which HerosPuch relies on when it reads
            // playerBattleData.Heros by the same index.
            foreach (var heroData in battleData.OffPlayer.Heros)
			{
			    var tmpItem = GameObject.Instantiate(OriLeftHeroItem);
                tmpItem.transform.SetParent(LeftInAniContent, false);
			    tmpItem.transform.localPosition = _leftHeroItemInitPos;
                LeftHeroItemList.Add(tmpItem.GetComponent<ReportHeroItem>());
			    tmpItem.GetComponent<ReportHeroItem>().Init(heroData);
			}


		    foreach (var heroData in battleData.DefPlayer.Heros)
		    {
                var tmpItem = GameObject.Instantiate(OriRightHeroItem);
                tmpItem.transform.SetParent(RightInAniContent, false);
                tmpItem.transform.localPosition = _rightHeroItemInitPos;
                RightHeroItemList.Add(tmpItem.GetComponent<ReportHeroItem>());
		        tmpItem.GetComponent<ReportHeroItem>().Init(heroData);
		    }

			gameObject.SetActive(true);
		}

		private void ResetAll()
		{
			// The entry fade leaves these images fully transparent, so their alpha is restored
			// here.
			for (int i = 0; i < _entryNode.childCount; i++)
			{
				_entryNode.GetChild(i).GetComponent<Image>().color = Color.white;
			}

		    redBg.transform.localPosition = _qualityRightPos;
		    blueBg.transform.localPosition = _qualityLeftPos;
			_headLeft.transform.localPosition = _headLeftOriPos;
			_headRight.transform.localPosition = _headRightOriPos;
			left.transform.localPosition = _blueBgOriPos;
		    right.transform.localPosition = _redBgOriPos;
		    _pkIcon.transform.localPosition = _iconOriPos;
            LeftPlayerTransform.transform.localPosition = _leftPlayerInitPos;
		    RightPlayerTransform.transform.localPosition = _rightPlayerInitPos;
		    // Scale zero hides the fight icon until PlayerPuch scales it up.
		    FightIconTransform.transform.localScale = Vector3.zero;
            WinTitle.localPosition = _winloseTitleInitpos;
            LoseTitle.localPosition = _winloseTitleInitpos;
        }

		/// <summary>
		/// Plays the Spine animation, then slides the panels and heads to literal X targets. When
		/// the right panel's slide ends, each entry image fades out after 0.5 seconds. The pk icon
		/// starts moving at once, without waiting for the Spine animation.
		/// </summary>
		private void ShowEntryAni(Action onComplete)
		{
	        _entryNode.gameObject.SetActive(true);

		    PlayPkAnimation(() =>
		    {
		        left.transform.DOLocalMoveX(-496, ComeInTime).SetEase(Ease.InBack);
		        blueBg.transform.DOLocalMoveX(-827, ComeInTime).SetEase(Ease.Linear);
                _headLeft.transform.DOLocalMoveX(-826, ComeInTime).SetEase(Ease.Linear);
                _headRight.transform.DOLocalMoveX(833, ComeInTime).SetEase(Ease.Linear);
                redBg.transform.DOLocalMoveX(832, ComeInTime).SetEase(Ease.Linear);
                // All slides share ComeInTime, so the right panel's completion is used as the
                // point where the whole slide ends.
                right.transform.DOLocalMoveX(499, ComeInTime).SetEase(Ease.InBack).OnComplete(() =>
				{
					// Every fade's completion hides the end animation and restarts the vs
					// animation, but only the child at index 0 calls onComplete, so the chain goes
					// on once. With no children, onComplete is never called.
					for (int i = 0; i < _entryNode.childCount; i++)
					{
						Image img = _entryNode.GetChild(i).GetComponent<Image>();
						int index = i;
						DOTween.To(() => img.color, x => img.color = x, new Color(1, 1, 1, 0), ComeInTime).SetEase(Ease.Linear).OnComplete(() =>
						{
						    endAnimation.gameObject.SetActive(false);

                            vsAnimation.gameObject.SetActive(true);
					        vsAnimation.state.SetAnimation(0, "vs", false);
                            if (index == 0 && onComplete != null)
							{
                                onComplete.SafeInvoke();
							}
						}).SetDelay(0.5f);
					}
				});
		    });

		    // After landing, the icon shakes for 1.3 seconds with strength 30.
		    _pkIcon.DOLocalMove(_iconFinalPos, ComeInTime).SetEase(Ease.Linear).OnComplete(() =>
            {
                _pkIcon.DOShakePosition(1.3f, 30f);
		    });
		}

	    /// <summary>
	    /// Starts the non-looping "vs" track and subscribes to Spine's Complete event, which
	    /// State_Complate uses to run the stored callback.
	    /// </summary>
	    private void PlayPkAnimation(Action callback)
	    {
            endAnimation.gameObject.SetActive(true);
	        endAnimation.state.SetAnimation(0, "vs", false);
	        _callBack = callback;
            endAnimation.state.Complete += State_Complate;
        }

	    /// <summary>
	    /// Unsubscribes right after running the callback, so later completions on this state do not
	    /// call it again.
	    /// </summary>
	    private void State_Complate(Spine.AnimationState state, int trackIndex, int loopCount)
	    {
            _callBack.Invoke();
            endAnimation.state.Complete -= State_Complate;
        }

        /// <summary>
        /// Players and the fight icon animate in parallel. onComplete fires when the 0.2-second
        /// icon scale ends, while the 0.3-second player moves are still running.
        /// </summary>
        private void PlayerPuch( Action onComplete)
		{
            TransformPunchTo(LeftPlayerTransform, _leftPlayerFinalPos, 0.3f);
            TransformPunchTo(RightPlayerTransform, _rightPlayerFinalPos, 0.3f);
            DOTween.To(() => FightIconTransform.transform.localScale, x => FightIconTransform.transform.localScale = x, Vector3.one, ComeInTime).SetEase(EntryCurve).OnComplete(() =>
            {
                if (onComplete != null) onComplete.SafeInvoke();
            });
        }

        private void AllHerosPunch()
        {
            // Counts only the sides that have heroes. For example, 3 left and 0 right gives 1, so
            // the left side alone triggers the title. With no heroes on either side the count is
            // 0, HerosPuch does nothing, and the close button stays disabled.
            _heroSidesRunning = (LeftHeroItemList.Count > 0 ? 1 : 0) + (RightHeroItemList.Count > 0 ? 1 : 0);
            HerosPuch(LeftScrollRect, LeftHeroItemList, LeftAfterMoveHeroItemList, 0, _leftHeroItemInitPos,_leftHeroItemFinalPos);
            HerosPuch(RightScrollRect, RightHeroItemList, RightAfterMoveHeroItemList, 0, _rightHeroItemInitPos,_rightHeroItemFinalPos);
        }

		/// <summary>
		/// Animates one hero at heroIndex. Its completion callback updates the HP and then either
		/// recurses for the next index or finishes the side, so heroes on one side land strictly
		/// one after another.
		/// </summary>
		private void HerosPuch(ScrollRect scrollRect, List<ReportHeroItem> heroItemList, List<ReportHeroItem> afterMoveHeroItemList, int heroIndex, Vector3 initPos, Vector3 finalPos)
		{
            if (heroItemList.Count > heroIndex)
			{
				heroItemList[heroIndex].transform.localPosition = initPos;
                TransformPunchTo(heroItemList[heroIndex].transform, finalPos, 0.5f, () =>
				{
                    afterMoveHeroItemList.Add(heroItemList[heroIndex]);

                    // The side is chosen by comparing the passed ScrollRect with LeftScrollRect.
                    StarCraftBattlePlayerData playerBattleData = scrollRect == LeftScrollRect ? BattleVideoData.OffPlayer : BattleVideoData.DefPlayer;
				    heroItemList[heroIndex].ShowDropingHp(playerBattleData.Heros[heroIndex].HpBeforeBattle, playerBattleData.Heros[heroIndex].HpAfterBattle);

				    // The drop is split evenly per hero. For example, before 80, after 20 and 3
				    // heroes give 60/3/100 = 0.2, so the bar falls from 0.8 to 0.6, 0.4 and 0.2,
				    // ending at after/100.
				    var per = ((float)playerBattleData.HpBeforeBattle - playerBattleData.HpAfterBattle)/playerBattleData.Heros.Count/100f;
                    if (scrollRect == LeftScrollRect)
				    {
				        var totalPre = LeftPlayerSlider.value - per;
				        LeftPlayerHpPercentText.text = string.Format("{0:P1}", totalPre);
				        LeftPlayerSlider.value = totalPre;
				    }
				    else
				    {
				        var totalPre = RightPlayerSlider.value - per;
                        RightPlayerHpPercentText.text = string.Format("{0:P1}", totalPre);
                        RightPlayerSlider.value = totalPre;
                    }

                    // The next hero starts its punch while the already-landed items slide down
                    // 180, freeing the top row for it.
                    heroIndex++;
				    if (heroItemList.Count > heroIndex)
				    {
                        HerosPuch(scrollRect, heroItemList, afterMoveHeroItemList, heroIndex, initPos, finalPos);
                        HerosMoveDown(afterMoveHeroItemList);
				    }
				    else
				    {
				        // Items move into the scroll content in reverse landing order, so the
				        // last-landed one, which sits highest, gets the first sibling index.
				        for (int i = 0; i < afterMoveHeroItemList.Count; i++)
				        {
				            afterMoveHeroItemList[afterMoveHeroItemList.Count - 1 - i].transform.SetParent(scrollRect.content);
				        }

				        // Waits one frame before reading the content's sizeDelta, then shifts the
				        // content by half the height difference. For example, content 900 and
				        // viewport 500 give (900 - 500) / 2 * -1 = -200.
				        this.StartCoroutine(DelayToInvoke.DelayOneFrameToInvokeDo(() =>
				        {
				            var content = scrollRect.content;
				            float offsetY = (content.GetComponent<RectTransform>().sizeDelta.y -
				                             scrollRect.transform.GetComponent<RectTransform>().sizeDelta.y)/2*-1;
				            content.localPosition = content.localPosition + new Vector3(0, offsetY, 0);
				        }));

                        // Emptied so the list starts clean for the next report.
                        afterMoveHeroItemList.Clear();

						// Each side counts itself finished when its last hero lands. The second
						// side to finish shows the title and enables closing.
						_heroSidesRunning--;
						if (_heroSidesRunning == 0)
						{
                            // IsWin comes from IsOffWin, so the titles describe the left,
                            // attacking player.
                            TransformPunchTo(IsWin ? WinTitle : LoseTitle, _winloseTitleFinalpos, 0.25f,null);
						    CloseBtn.interactable = true;
                        }
                    }
				});
			}
		}

        /// <summary>
        /// Moves each landed item 180 units down over 0.3 seconds with DOTween's default ease
        /// rather than EntryCurve.
        /// </summary>
        private void HerosMoveDown(List<ReportHeroItem> afterMoveHeroItemList)
		{
            for (int i = 0; i < afterMoveHeroItemList.Count; i++)
            {
                TransformMoveTo(afterMoveHeroItemList[i].transform, afterMoveHeroItemList[i].transform.localPosition + new Vector3(0, -180, 0), 0.3f);
            }
		   }


		/// <summary>
		/// Tweens localPosition through a getter and setter with EntryCurve, then runs onComplete
		/// if one was given. TransformMoveTo below is the same without the curve.
		/// </summary>
		private void TransformPunchTo(Transform transform, Vector3 finnalPos, float time, Action onComplete = null)
		{
			DOTween.To(() => transform.localPosition, x => transform.localPosition = x, finnalPos, time).SetEase(EntryCurve).OnComplete(() =>
			{
				if (onComplete != null) onComplete.SafeInvoke();
			});
		}

		private void TransformMoveTo(Transform transform, Vector3 finnalPos, float time, Action onComplete = null)
		{
			DOTween.To(() => transform.localPosition, x => transform.localPosition = x, finnalPos, time).OnComplete(() =>
			{
				if (onComplete != null) onComplete.SafeInvoke();
			});
		}


		/// <summary>
		/// Removing the listener keeps repeated ShowBattleReport calls from stacking handlers on
		/// the button. The lists and all four containers are emptied, and the vs animation left on
		/// by the entry is hidden.
		/// </summary>
		public void OnClickCloseBtn()
		{
		    if (_onClickClose != null)
		    {
		        CloseBtn.onClick.RemoveListener(_onClickClose);
		    }

            LeftHeroItemList.Clear();
            RightHeroItemList.Clear();
            DataConvertUtility.RemoveAllChild(LeftInAniContent);
            DataConvertUtility.RemoveAllChild(LeftScrollRect.content);
            DataConvertUtility.RemoveAllChild(RightInAniContent);
		    DataConvertUtility.RemoveAllChild(RightScrollRect.content);
            vsAnimation.gameObject.SetActive(false);
            gameObject.SetActive(false);
		}

	    /// <summary>
	    /// Second stage of the chain, run after the entry animation: the players punch in first,
	    /// then the heroes.
	    /// </summary>
	    void clh()
	    {
            PlayerPuch(()=>
            {
                AllHerosPunch();
            });
        }

		/// <summary>
		/// Plays the report: the entry animation, then the players and heroes punch in. The close button (enabled at
		/// the end of the hero chain) closes the report and then calls onClose.
		/// </summary>
		public void ShowBattleReport(Action onClose = null)
		{
			// Replaces any earlier stored delegate. A click closes the report first and then calls
			// onClose.
			_onClickClose = () =>
			{
				OnClickCloseBtn();
				onClose.SafeInvoke();
			};
			CloseBtn.onClick.AddListener(_onClickClose);
			// clh continues the chain once the entry fade reports completion.
			ShowEntryAni(clh);
		}
	}
};
