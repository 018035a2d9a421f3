/*
 * Drives the arena screen: it requests the opponent list, fills a looping horizontal list scrolled
 * near the player's own entry, and shows rating, rank, remaining fights, refresh or cooldown
 * controls and red-point markers from ArenaModel. Sub-windows (battle report, rewards, top
 * ranking) are created as children while SetState(false) hides the foreground; each one's close
 * callback calls SetState(true), which shows it again and re-requests the opponent list. Fight
 * buttons call OnClickStartButton, which buys extra fights through a confirm window when none
 * remain, then EnterBattle requests the fight and switches to the combat scene. A static Instance
 * is set in Awake and cleared in OnDestroy.
 */
using System;
using System.Collections.Generic;
using DalneLio.Px.Guild;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using I2.Loc;
using com.zenvovex.px.protocol.protobuf;
using System.Collections;
using DalneLio;

namespace DalneLio.Px
{
	public class PVPView : NodeView
	{
		#region ViewController

		[SerializeField]
		private Transform foreGround;
		[SerializeField]
		private CanvasGroup backGround;

		[SerializeField]
		private GameObject TopRankingWinPrefab;
		[SerializeField]
		private GameObject RewardWinPrefab;
		[SerializeField]
		private GameObject BattleReportPrefab;

		[SerializeField]
		private LoopHorizontalScrollRect _loopScrollRect;
		[SerializeField]
		private PVPDailyRankingAwardView dailyRankingAwardView;


		[SerializeField]
		private Button closeButton;
		[SerializeField]
		private Button addTimesButton;
		[SerializeField]
		private Button refreshButton;
		[SerializeField]
		private Button resettingCoolingButton;
		[SerializeField]
		private Button RewardButton;
		[SerializeField]
		private Button RankingButton;
		[SerializeField]
		private Button StoreButton;
		[SerializeField]
		private Button RuleButton;
		[SerializeField]
		private Button PointsButton;
		[SerializeField]
		private Button BattleReportButton;


		[SerializeField]
		private Text resettingCoolingCostText;
		[SerializeField]
		private Text remainTimeText;

		[SerializeField]
		private GameObject rewardRedPointObject;
		[SerializeField]
		private GameObject pointsRedPointObject;
		[SerializeField]
		private GameObject battleReportRedPointObject;

		[SerializeField]
		private Text freeRefreshText;
		[SerializeField]
		private GameObject refreshLabelNode;
		[SerializeField]
		private GameObject diamondNode;
		[SerializeField]
		private Text diamondRefreshText;

		[SerializeField]
		private Text timesText;
		[SerializeField]
		private Text combatRatingText;
		[SerializeField]
		private Text rankText;

		[SerializeField]
		private Image _pvp_character_bg;
		#endregion

		/// <summary>
		/// Holds the running cooldown coroutine so UpdateRemainTime can stop it before starting a
		/// new one, keeping only one countdown writing remainTimeText.
		/// </summary>
		IEnumerator countdownTime;
		/// <summary>
		/// Shared by OnAddTimesButtonClick and OnClickStartButton so the confirm and cancel
		/// callbacks can destroy the window they belong to.
		/// </summary>
		GameObject ConfirmWindow;

		static PVPView _instance;
		public static PVPView Instance
		{
			get
			{
				// Awake normally sets _instance; the scene search only runs when this is read
				// before Awake or after OnDestroy has cleared it.
				if (_instance == null)
				{
					_instance = FindObjectOfType(typeof(PVPView)) as PVPView;
					if (_instance == null) Debug.LogError("An _instance of " + typeof(PVPView) + " is needed in the scene, but there is none.");
				}
				return _instance;
			}
		}

		public void OnDestroy()
		{
			_instance = null;
		}

		private bool isPoolInit = true;

		void Awake()
		{
			_instance = this;

			GetComponent<Canvas>().worldCamera = Camera.main;

			closeButton.onClick.AddListener(OnCloseButtonClick);
			refreshButton.onClick.AddListener(OnRefreshButtonClick);
			resettingCoolingButton.onClick.AddListener(OnResetCoolButtonClick);
			addTimesButton.onClick.AddListener(OnAddTimesButtonClick);
			RewardButton.onClick.AddListener(RewardButtonClick);
			StoreButton.onClick.AddListener(StoreButtonClick);
			RankingButton.onClick.AddListener(OnTopRankingButtonClick);

			RuleButton.onClick.AddListener(OnHelpButtonClick);
			PointsButton.onClick.AddListener(OnPointsButton_Click);
			BattleReportButton.onClick.AddListener(OnBattleReportButton_Click);

			_loopScrollRect.totalCount = 0;
			_loopScrollRect.initInStart = false;
			// Starting with zero cells leaves the list empty until InitView sets the real count
			// after the opponent list arrives.
			_loopScrollRect.RefillCells (0);
		}

		void Start ()
		{
			AssetBundleLoader.Instance.GetAssetFromLoadedBundle<Sprite>(AssetBundleLoader.Instance.BundleDic[Const.CharacterBundleName], "character_pvp", (s) => 
			{
				_pvp_character_bg.sprite = s;
			});		
		}

		void OnBattleReportButton_Click ()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			// On success the new-fight flag is cleared before the report window opens; on failure
			// only a warning tip is shown and this view stays visible.
			ArenaModel.Instance.ArenaHistory ((ResponseInfo responseInfo, List<ArenaHistoryData> arenaRankDatas) =>
			{
				if (responseInfo.Status == RequestStatus.SUCCESS)
				{
					ArenaModel.Instance.HasNewFight = false;

					GameObject window = UnityEngine.Object.Instantiate (BattleReportPrefab);
					window.transform.SetParent (this.transform, false);
					window.transform.localPosition = Vector3.one;
					window.GetComponent<PVPBattleReportView> ().InitView (arenaRankDatas,()=>
						{
							SetState(true);
						});

					SetState (false);
				}
				else
				{
					TipsUtility.WarningTips (responseInfo.Msg);
				}
			});
		}


		/// <summary>
		/// Waits one frame before requesting opponents; on success InitView rebuilds the list and
		/// all counters from the refreshed model.
		/// </summary>
		IEnumerator NetCallOn()
		{
			yield return null;
			ArenaModel.Instance.ArenaOpponentList ((resonsInfo) => 
			{
				if (resonsInfo.Status == RequestStatus.SUCCESS)
				{
					InitView ();
				} 
				else 
				{
					TipsUtility.WarningTips (resonsInfo.Msg);
				}
			});
		}


		public void OnEnable()
		{
			if (isPoolInit)
			{
                isPoolInit = false;
				return;				
			}
		}

		IEnumerator EnterTabUI(INodeViewParam param)
		{
			yield return null;
			if (param != null)
			{
				PVPOpenParam openParam = param as PVPOpenParam;
				switch (openParam.SubRankTab)
				{
					case ArenaSubTabEnum.Ranking:
						OnTopRankingButtonClick();
						break;
					case ArenaSubTabEnum.BattleReport:
						OnBattleReportButton_Click();
						break;
				}
			}
		}

		/// <summary>
		/// With a param the requested sub-window is opened directly, so the opponent list is only
		/// requested when that sub-window closes and SetState(true) runs; without a param the list
		/// is requested now.
		/// </summary>
		public override void OnOpen(UnityAction callback, INodeViewParam param = null)
		{
			if (param != null)
			{
				PVPOpenParam openParam = param as PVPOpenParam;
				switch (openParam.SubRankTab)
				{
					case ArenaSubTabEnum.Ranking:
						OnTopRankingButtonClick();
						break;
					case ArenaSubTabEnum.BattleReport:
						OnBattleReportButton_Click();
						break;
				}
			}
			else
			{
				StartCoroutine(NetCallOn());
			}

			AnimationUtility.AnimaBGfdFGrise(this.foreGround.gameObject, this.backGround, Vector3.zero, callback);
		}			

		/// <summary>
		/// Scrolls so the player's own entry lands a few cells in. Example with 10 opponents:
		/// player at 6 starts at 3, player at 2 clamps -1 to 0, and player last at 9 starts one
		/// cell earlier at 5.
		/// </summary>
		private void InitView()
		{
			int itemCount = ArenaModel.Instance.Opponents.Count;
			_loopScrollRect.totalCount = itemCount;
			_loopScrollRect.initInStart = false;

			// myself index
			mySelfIndex = GetMyselfIndexWithList();			

			// 显示第一个
			int index = 0;
			if (mySelfIndex == itemCount - 1) {
				index = Mathf.Clamp(mySelfIndex -4, 0, itemCount);
			} else {
				index = Mathf.Clamp(mySelfIndex -3, 0, itemCount);
			}		

			Debug.LogError("自己在  第 " + mySelfIndex + "位置");
			_loopScrollRect.RefillCells (index);
			_loopScrollRect.StopMovement();
			_loopScrollRect.StopMovement();
			Debug.Log ("应该显示的索引：" + index);

			UpdateUI();
		}

		public static int mySelfIndex;
		
		/// <summary>
		/// Matches entries by comparing UserId with the role id as a string; if the player is not
		/// in the list it returns 0, so the list then starts at the first cell.
		/// </summary>
		private int GetMyselfIndexWithList()
		{
			var list = ArenaModel.Instance.Opponents;
			string userId = PlayerModel.Instance.RoleId.ToString ();
			for (int i = 0; i < list.Count; i++)
			{	
				if (list [i].UserId == userId) 
				{
					return i;
				}
			}

			return 0;
		}

		private void UpdateUI()
		{
			combatRatingText.text = ArenaModel.Instance.Team.Rating.ToString();
			rankText.text = ArenaModel.Instance.PlayerRank.ToString();

			UpdateTimes();
			UpdateRemainTime();
			UpdateRedPoint();

			dailyRankingAwardView.InitView();
		}		

		public void UpdateRedPoint()
		{
            rewardRedPointObject.SetActive(ArenaModel.Instance.IsRankRewardCanGet);
            pointsRedPointObject.SetActive(ArenaModel.Instance.IsDailyRewardCanGet);
            battleReportRedPointObject.SetActive(ArenaModel.Instance.HasNewFight);
		}

		/// <summary>
		/// When no cooldown remains the refresh controls are shown according to RefreshStatus;
		/// otherwise the cooldown-reset button and a countdown are shown, and when the countdown
		/// finishes UpdateUI runs again to re-check the model.
		/// </summary>
		private void UpdateRemainTime()
		{
			if (ArenaModel.Instance.NextPvpCountDown <= 0)
			{
				refreshButton.gameObject.SetActive(true);
				refreshLabelNode.SetActive(true);
				resettingCoolingButton.gameObject.SetActive(false);

				// Shown by default here; the Free case hides it again, the Dimaond case leaves it
				// on to display the cost.
				diamondNode.SetActive(true);


				switch (ArenaModel.Instance.RefreshStatus)
				{
                    case ArenaRefreshStatus.Free:
                        ExtentionMethods.SetChildUIToNormalColor(refreshButton.gameObject);
                        freeRefreshText.gameObject.SetActive(true);
                        diamondNode.SetActive(false);
					    break;
					case ArenaRefreshStatus.Dimaond:
                        ExtentionMethods.SetChildUIToNormalColor(refreshButton.gameObject);
						diamondRefreshText.gameObject.SetActive(true);
						diamondRefreshText.text = ArenaModel.Instance.RefreshOpponetsCost.ToString();
                        freeRefreshText.gameObject.SetActive(false);
						break;
					case ArenaRefreshStatus.MaxTimes:

                        // At MaxTimes the button stays visible but greyed out, and
                        // OnRefreshButtonClick shows a limit tip instead of sending a request.
                        ExtentionMethods.SetChildUIToGrayColor(refreshButton.gameObject);
                        refreshLabelNode.SetActive(false);
						break;
				}
			}
			else
			{
				refreshButton.gameObject.SetActive(false);
				refreshLabelNode.SetActive(false);
				resettingCoolingButton.gameObject.SetActive(true);
				resettingCoolingCostText.text = ArenaModel.Instance.SpeedUpCost.ToString();

				if (countdownTime != null)
					StopCoroutine (countdownTime);
				countdownTime = TimeUtility.Countdown (ArenaModel.Instance.NextPvpCountDown, remainTimeText, string.Empty, 
				delegate 
				{
					UpdateUI();
				},null);				
				StartCoroutine (countdownTime);
			}
		}

		private void UpdateTimes()
		{
			// Example: TotalTimes 5 and FightTimes 5 give 0, so the add-times button appears and
			// "0/5" is shown in red; FightTimes 3 gives a green "2/5" with the button hidden.
			int remainTimes = ArenaModel.Instance.TotalTimes - ArenaModel.Instance.FightTimes;
			if (remainTimes <= 0)
			{
				addTimesButton.gameObject.SetActive(true);
				timesText.text = DataConvertUtility.SetRedColor(string.Format("{0}/{1}", remainTimes, ArenaModel.Instance.TotalTimes));
			}
			else
			{
				addTimesButton.gameObject.SetActive(false);
				timesText.text = DataConvertUtility.SetGreenColor(string.Format("{0}/{1}", remainTimes, ArenaModel.Instance.TotalTimes));
			}
		}

		void OnCloseButtonClick()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonOut);
			Singleton<GeneralView>.Instance.CloseCurrentNodeView ();
		}

        public override void OnClose(UnityAction callback)
		{
			// Emptying the list before the close animation means reopening starts from no cells
			// until the opponent list arrives again.
			_loopScrollRect.totalCount = 0;

			_loopScrollRect.RefillCells (0);


			AnimationUtility.AnimaBGfdFGdecraece(this.foreGround.gameObject, backGround, callback);
		}

		void OnResetCoolButtonClick()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			ArenaModel.Instance.ArenaSpeedUpCooldown(delegate(bool isSuccess, string tips) {
				if (isSuccess)
					UpdateUI();
				else
					TipsUtility.WarningTips (tips);
			});
		}

		void OnRefreshButtonClick()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			if (ArenaModel.Instance.RefreshStatus == ArenaRefreshStatus.MaxTimes)
			{
				TipsUtility.WarningTips(ScriptLocalization.Get("View-Arena/ChallengeTimesLimitTips"));
				return;
			}
			ArenaModel.Instance.RefreshArenaOpponents(delegate(bool isSuccess, string tips) {
				if (isSuccess)
					InitView();
				else
					TipsUtility.WarningTips (tips);
			});
		}

		void OnAddTimesButtonClick()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			// Confirming destroys the window first, then requests extra fights and refreshes the
			// counters on success; cancelling only destroys the window.
			ConfirmWindow = ConfirmWindowView.CreateWindow(transform, TxtConst.Instance.PVPAddTimesConfirmTips, ArenaModel.Instance.AddArenaTimesCost,
				() =>{
					Destroy(ConfirmWindow);

					ArenaModel.Instance.AddArenaTimes(delegate(bool isSuccess, string tips) 
						{
							if (isSuccess)
							{
								UpdateUI();
								UpdateTimes();
							}
							else
							{
								TipsUtility.WarningTips (tips);
							}
					});

					
				},
				()=>
				{
					Destroy(ConfirmWindow);
				});
		}

        void RewardButtonClick()
		{
            EnterReward(RewardTabType.TabRank);
		}

		private void OnPointsButton_Click()
		{
			EnterReward(RewardTabType.TabDaily);
		}


		/// <summary>
		/// Both reward buttons open the same window on different tabs and hide this view until the
		/// window's close callback restores it.
		/// </summary>
		void EnterReward(RewardTabType type)
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
            GameObject window = UnityEngine.Object.Instantiate(RewardWinPrefab);
			window.transform.SetParent (this.transform, false);
			window.transform.localPosition = Vector3.one;
			window.GetComponent<PVPRewardWindow> ().InitView (()=>
				{
					SetState(true);
				},type);

			SetState (false);
		}
	
		void StoreButtonClick()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Store,new StoreViewOpenParam(Stores.MYSTICAL_STORE));
		}


		void OnTopRankingButtonClick()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			ArenaModel.Instance.ArenaRankingList ((bool isSuccess, ArenaRankData arenaRankData, string tips) => 
				{
					if (isSuccess)
					{
						GameObject window = UnityEngine.Object.Instantiate(TopRankingWinPrefab);
                        window.transform.SetParent(this.transform, false);
 						window.transform.localPosition = Vector3.one;
						window.GetComponent<PVPTopRankingWindow>().InitView(arenaRankData,()=>
							{
								SetState(true);
							});
						// The rank label takes the ranking from this response, ahead of the next
						// opponent-list refresh.
						rankText.text = arenaRankData.PlayerRanking.ToString ();

						SetState (false);
					}
					else
					{
						TipsUtility.WarningTips (tips);
					}
			});
		}
     
		/// <summary>
		/// Hiding only the foreground keeps this view active; showing it again also re-requests
		/// opponents so counters reflect what changed in the sub-window.
		/// </summary>
		private void SetState(bool enebled)
		{
			if (enebled)
			{				
                StartCoroutine(NetCallOn());
			}

			this.foreGround.gameObject.SetActive (enebled);
		}


		void OnHelpButtonClick()
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			GameObject ruleWindow = CommonHelpDialog.Craete (this.transform, TemplateCenter.Instance.GetHelpInfo (HelpInfoId.Arena));

		}

		public void EnterBattle(int index)
		{
			// The enter event fires before the server request; when the fight request fails, the
			// complete event is fired too so listeners see the entry end.
			SingletonBase<GlobalMessage>.Instance.CombatEnterPVPEvent.Invoke();

			ArenaModel.Instance.ArenaFight (index, delegate(bool isSuccess, BattleEvents BattleEvent, string tips) 
				{
					if (isSuccess)
					{
						EnterCombat ();
					}
					else
					{
						SingletonBase<GlobalMessage>.Instance.CombatCompleteEvent.Invoke();
						TipsUtility.WarningTips (tips);
					}
				});


		}

		public void EnterCombat()
		{			
			// The summary and back types are set before the scene change so the combat and win
			// views know to return to PVP.
			CombatView.SummaryType = SummaryTypeEnum.PVP;
			WinSummaryView.BackType = WinSummaryView.BackToType.PVP;


			GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat, null, true, true);
		}
		     
		public override void OnReconnected ()
		{
			SingletonBase<GlobalMessage>.Instance.CombatCompleteEvent.Invoke();
		}
		public void OnClickStartButton(int index)
		{
			Singleton<SoundManager>.Instance.Play (SoundManager.SoundType.ButtonIn);
			// The same remaining-fights count as UpdateTimes; with none left, the player must buy
			// more and the battle starts with the same index only after that purchase succeeds.
			int remainTimes = ArenaModel.Instance.TotalTimes - ArenaModel.Instance.FightTimes;
			if (remainTimes <= 0)
			{
				ConfirmWindow = ConfirmWindowView.CreateWindow(transform, TxtConst.Instance.PVPAddTimesConfirmTips, ArenaModel.Instance.AddArenaTimesCost,
					delegate{
						
						Destroy(ConfirmWindow);						
						ArenaModel.Instance.AddArenaTimes(delegate(bool isSuccess, string tips) 
						{
							if (isSuccess)
							{
								EnterBattle(index);
							}
							else
							{
								TipsUtility.WarningTips (tips);
							}
						});

					
					},
					()=>
					{
						Destroy(ConfirmWindow);
					});

			}
			else
			{
				EnterBattle (index);
			}
		}
	}
}
