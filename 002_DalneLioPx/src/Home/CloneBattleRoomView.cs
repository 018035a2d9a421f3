/*
 * Shows the room screen for a clone battle troop: the boss model, one seat view per member, the
 * reward icons, and the invite, quit, quick-join and start buttons. Each open or troop-change
 * notify first resets the seats, then asks TroopModel to pull the troop and, on success, rebuilds
 * everything from TroopModel.TroopDetail. The troop-change listener lives only between OnOpen and
 * OnClose. Room button listeners are removed and re-added on every rebuild so refreshes don't
 * stack handlers, while the close and help handlers are added once in Start.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using DalneLio.Px.Item;
using Google.ProtocolBuffers;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.chat.protocol.protobuf;

namespace DalneLio.Px.Home
{
	[AddComponentMenu("DalneLio/Px/ CloneBattleRoomView ")]
	public class CloneBattleRoomView : NodeView
	{
		#region Field

		/// <summary>
		/// Cached by Instance and cleared in OnDestroy so a destroyed view is never handed out.
		/// </summary>
		private static  CloneBattleRoomView _instance;
		[SerializeField]
		private RectTransform    _front;    
		[SerializeField]
		private RectTransform    _window;   
		[SerializeField]
		private CanvasGroup      _backGround;

		[SerializeField]
		private Button BtClose;

		[SerializeField]
		private Text _enemyHeroTittleText;
		[SerializeField]
		private RectTransform _enemyHeroProfileContainerRT;

		[SerializeField]
		private RectTransform _playerListContainer;

		[SerializeField]
		private RectTransform[] _arrayOfRewardIcon;

		[SerializeField]
		private Button   _worldInvitationButton;
		[SerializeField]
		private Button   _guildInvitationButton;
		[SerializeField]
		private Button   _helpButton;

		[SerializeField]
		private Button   _quitButton;

		[SerializeField]
		private Toggle   _qickJoinAllowToggle;

		[SerializeField]
		private Button   _startChallengeButton;

		[SerializeField]
		private GameObject   _challengeCompleteTextGo;

		[SerializeField]
		private GameObject[] _rewardsRoot;
		[SerializeField]
		private GameObject   _rewardItemPrefab;

		[SerializeField]
		private Text   _describeText;



		/// <summary>
		/// Collected once from the seat container's children; the array index is used as the seat
		/// position.
		/// </summary>
		private CloneBattleRoomPlayerItemView[] _arrayOfPlayer;

		/// <summary>
		/// Snapshot from the last successful pull; the display methods below all read these three
		/// fields.
		/// </summary>
		private Troop _troop;
		private List<TroopMember> _listOfMember;
		private HeroModel _boss;

		/// <summary>
		/// Set while a fight request is in flight so repeated clicks send only one.
		/// </summary>
		private bool _startButtonLock;

		/// <summary>
		/// Default DateTime.MinValue, so the first invite on each channel always passes the
		/// 60-second check.
		/// </summary>
		private DateTime _lastWorldInviteTime;
		private DateTime _lastGuildInviteTime;

		#endregion

		#region Property

		/// <summary>
		/// Falls back to a scene search when nothing is cached; logs an error and returns null if
		/// no such view exists.
		/// </summary>
		public static CloneBattleRoomView Instance
		{
			get
			{
				if (_instance != null)
				{
					return _instance;

				}
				_instance = FindObjectOfType(typeof (CloneBattleRoomView)) as CloneBattleRoomView;

				if (_instance == null)
				{
					Debug.LogError("An _instance of " + typeof(CloneBattleRoomView) +
						" is needed in the scene, but there is none.");
				}

				return _instance;
			}
		}
		#endregion

		/// <summary>
		/// Assumes a Canvas on the same object and binds it to the main camera.
		/// </summary>
		private void Awake()
		{
			var canvas = gameObject.GetComponent<Canvas>();
			canvas.worldCamera =  Camera.main;
		}

		private void Start()
		{
			BtClose.                                onClick.AddListener(OnBtClose);
			_helpButton.                            onClick.AddListener(OnClickHelp);
			SetConstText();
		}

		private void OnDestroy()
		{
			_instance = null;
		}

		/// <summary>
		/// Disabled at once to block double clicks; OnOpen's animation callback enables it again.
		/// If the view uncovered is the join screen, that is closed too, so closing skips back past
		/// it.
		/// </summary>
		public void OnBtClose()
		{
			BtClose.   interactable = false;
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);

			Singleton<GeneralView>.Instance.CloseCurrentNodeView();

			var currentView = Singleton<GeneralView>.Instance.GetCurrentNodeView();
			if (currentView.ViewEnum == NodeViewEnum.CloneBattleJoin)
			{
				Singleton<GeneralView>.Instance.CloseCurrentNodeView();
			}

		}
		/// <summary>
		/// The pull starts before the open animation runs; the caller's callback fires only when
		/// the animation ends.
		/// </summary>
		public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
		{
			InitWindow();
			SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.AddListener(RefreshWindow);
			AnimationUtility.AnimaBGfdFGrise(_window.gameObject, _backGround, Vector3.zero, () =>
				{
					callback();
					BtClose.interactable = true;
				});
		}

		/// <summary>
		/// The listener is removed before the fade so a notify arriving mid-animation can't rebuild
		/// a closing window.
		/// </summary>
		public override void OnClose(UnityEngine.Events.UnityAction callback)
		{
			SingletonBase<GlobalMessage>.Instance.ReceiveTroopChangeNotify.RemoveListener(RefreshWindow);
			AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround, () =>
				{
					BtClose.interactable = false;
					callback();
				});
		}
			

		/// <summary>
		/// The notified troop is ignored; the full troop info is pulled again.
		/// </summary>
		public void RefreshWindow(Troop troop = null)
		{
			InitWindow();
		}

		private void SetConstText()
		{
			_worldInvitationButton.GetComponentInChildren<Text>().text   = TxtConst.Instance.CloneBattleWorldInvite;
			_guildInvitationButton.GetComponentInChildren<Text>().text   = TxtConst.Instance.CloneBattleGuildInvite;
			_startChallengeButton.GetComponentInChildren<Text>().text    = TxtConst.Instance.CloneBattleStartChallengeBtn;
			_qickJoinAllowToggle.GetComponentInChildren<Text>().text     = TxtConst.Instance.CloneBattleRejectQuickJoin;
			_challengeCompleteTextGo.GetComponentInChildren<Text>(true).text = TxtConst.Instance.CloneBattleFinishTip;
			_describeText.text                                            = TxtConst.Instance.CloneBattleDescribe;
		}

		/// <summary>
		/// On failure the seats stay in their reset state and only a warning is shown.
		/// </summary>
		private void InitWindow()
		{
			HideUisBeforePullInfoOk();     

			SingletonBase<TroopModel>.Instance.PullTroopInfo((bool success, string msg) =>
				{
					if (success == true)
					{
						// ok
						InitAndShowUisAfterPullInfoOk();


					}
					else
					{
						// error 
						TipsUtility.WarningTips(msg);
					}
				});
		}


		private void HideUisBeforePullInfoOk()
		{
			if (_arrayOfPlayer == null)
			{
				_arrayOfPlayer      = _playerListContainer.GetComponentsInChildren<CloneBattleRoomPlayerItemView>();
			}
			for (int i = 0; i < _arrayOfPlayer.Length; i++)
			{
				_arrayOfPlayer[i].QuitOrInitPlayer();
			}
			_challengeCompleteTextGo.SetActive(false);
		}

		/// <summary>
		/// Order matters: _troop and _boss must be set first, since every display step reads them,
		/// and InitRewardItems looks rewards up by _boss.Id.
		/// </summary>
		private void InitAndShowUisAfterPullInfoOk()
		{
			_troop        = SingletonBase<TroopModel>.Instance.TroopDetail;
			_listOfMember = _troop.MembersList.ToList();
			_boss         = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_troop.BossId);

			DisplayBossInfo();  
			InitPlayerItems();
			InitRewardItems();
			InitToggleAndButtons();        
		}

		private void DisplayBossInfo()
		{
			_enemyHeroTittleText.text = string.Format("{0}{1}", TxtConst.Instance.CloneBossNamePrefix, _boss.HeroTemplate.Name);
			// Clears the previous boss model so repeated refreshes don't pile up instances.
			_enemyHeroProfileContainerRT.gameObject.RemoveAllChildren();
			string prefabPath         = string.Format("{0}{1}", Const.CharacterPrefab, _boss.HeroTemplate.Prefab);
			var prefab                = Resources.Load<GameObject>(prefabPath);

			var go                    = Instantiate<GameObject>(prefab);
			go.transform.SetParent(_enemyHeroProfileContainerRT, false);
			go.GetComponent<Renderer>().sortingOrder = 1;
			// Multiplies the prefab's own scale, e.g. a prefab scale of 1 with template Scale 1.5
			// gives 1.5.
			go.transform.localScale *= _boss.HeroTemplate.Scale;
		}

		private void InitPlayerItems()
		{
			for (int i = 0; i < _arrayOfPlayer.Length; i++)
			{
				var item = _arrayOfPlayer[i];
				InitAPlayerItem(i, item);
			}
		}

		/// <summary>
		/// A seat with no member at that position keeps its reset state. The leader's seat gets the
		/// leader mark, and the local player's seat gets the exchange button and drives the quit
		/// and complete state.
		/// </summary>
		private void InitAPlayerItem(int seatPos, CloneBattleRoomPlayerItemView item)
		{
			var member = _listOfMember.Find(sender => sender.Position == seatPos);
			if (member == null) { return; }
			item.JoinPlayer(_troop, member);
			if (_troop.Leader == seatPos)
			{
				item.SetTeamLeader(true);
			}
			if (_troop.Me == seatPos)
			{
				item.SetExchangeButton(true);
				SetDynamicGOState(member);
			}
		}

		private void EnableQuit(bool enable)
		{
			_quitButton.gameObject.SetActive(enable);
		}

		private void DisplayComplete(bool complete)
		{
			_challengeCompleteTextGo.SetActive(complete);
			_startChallengeButton.interactable = !complete;
		}


		/// <summary>
		/// With FightTimes 3: Win 0 shows quit and leaves start usable; Win 2 hides quit but start
		/// stays usable; Win 3 hides quit, shows the finish text and disables start.
		/// </summary>
		private void SetDynamicGOState(TroopMember me)
		{
			if (me.Position != _troop.Me)
			{
				return;
			}
			if (me.Win <= 0)
			{
				EnableQuit(true);
				DisplayComplete(false);
			}
			else
			{
				EnableQuit(false);
				DisplayComplete(me.Win == SingletonBase<TemplateCenter>.Instance.TroopConfig.FightTimes);
			}
				
		}

		/// <summary>
		/// Rewards map one-to-one onto roots. With 3 roots and 2 rewards the third root is only
		/// cleared, and rewards beyond the root count are not shown.
		/// </summary>
		private void InitRewardItems()
		{
			var rewardList = SingletonBase<TroopModel>.Instance.GetTroopReward(_boss.Id);

			for (int i = 0; i < _rewardsRoot.Length; i++)
			{
				_rewardsRoot[i].gameObject.RemoveAllChildren();
				if (i < rewardList.Count)
				{
					SpawnAnRewardIcon(rewardList[i], _rewardsRoot[i]);
				}
			
			}

		}

		private void SpawnAnRewardIcon(ItemModel rewardData, GameObject root)
		{
			var go           = Utils.AddChild(root, _rewardItemPrefab);
			var icon         = go.GetComponent<RewardIcon>();
			icon.Init(new RewardPreviewData(rewardData));

			var iconrt       = icon.GetComponent<RectTransform>();

			// Fits the icon's width to the root's: a 120-wide icon in an 80-wide root gives scale
			// 1.5, so localScale becomes about 0.667 and the icon draws 80 wide.
			float scale      = iconrt.rect.width / root.GetComponent<RectTransform>().rect.width;
			iconrt.localScale /= scale;
			// Top-left pivot at position zero pins the icon's corner to its anchor.
			iconrt.pivot     = new Vector2(0, 1);
		
			iconrt.anchoredPosition = Vector2.zero;
		}

	
		private void InitToggleAndButtons()
		{
			UnRegisterListeners();
			// The toggle means refuse quick join, so it is the inverse of FastJoin. It is set
			// while no listener is attached, so this assignment sends no request.
			_qickJoinAllowToggle.isOn = !_troop.FastJoin;
			// Only the leader sees the toggle.
			_qickJoinAllowToggle.gameObject.SetActive(_troop.Leader == _troop.Me);

			_qickJoinAllowToggle.onValueChanged.AddListener(OnToggleRefuseQuickJoin);

			// At four or more members no invite listeners are added and both invite buttons are
			// disabled.
			if (_troop.MembersCount >= 4)
			{
				_worldInvitationButton.interactable = false;
				_guildInvitationButton.interactable = false;
			}
			else
			{
			
				_worldInvitationButton.onClick.AddListener(InviteWorldPlayers);
				_guildInvitationButton.onClick.AddListener(InviteGuildPlayers);

				_worldInvitationButton.interactable = true;
				// Guild invites are usable only when the player has a guild.
				_guildInvitationButton.interactable = SingletonBase<GuildModel>.Instance.HasGuild;
			}

			_quitButton.onClick.AddListener(QuitRoom);
			_startChallengeButton.onClick.AddListener(OnClickStartFight);
			// Released on every rebuild, so a refresh after a failed fight allows another try.
			_startButtonLock = false;
		}

		private void UnRegisterListeners()
		{
			_worldInvitationButton.onClick.RemoveAllListeners();
			_guildInvitationButton.onClick.RemoveAllListeners();
			_quitButton.onClick.RemoveAllListeners();
			_qickJoinAllowToggle.onValueChanged.RemoveAllListeners();
			_startChallengeButton.onClick.RemoveAllListeners();
		}

		private void OnClickHelp()
		{
			// The dialog gets its own Canvas, sorted at order 10 in the main UI layer so it draws
			// above the room, plus a GraphicRaycaster so its controls receive clicks under that
			// canvas.
			var guild = DalneLio.Px.Guild.CommonHelpDialog.Craete(this.transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.Troop));
			var canvas = guild.AddComponent<Canvas>();
			canvas.overrideSorting = true;
			canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
			canvas.sortingOrder = 10;
			guild.AddComponent<GraphicRaycaster>();
		}
		private void InviteWorldPlayers()
		{
			InvitePlayers(TKChannel.World);
		}
		private void InviteGuildPlayers()
		{
			InvitePlayers(TKChannel.Guild);
		}

		/// <summary>
		/// Each channel has its own 60-second throttle. The timestamp is set once the request is
		/// issued, whatever the reply: a world invite at 0 s blocks another world invite at 30 s,
		/// but a guild invite at 30 s still goes through.
		/// </summary>
		private void InvitePlayers(TKChannel chan)
		{

			var lastTime = chan == TKChannel.Guild ? _lastGuildInviteTime : _lastWorldInviteTime;

			if ((DateTime.Now - lastTime).TotalSeconds < 60)
			{
				TipsUtility.WarningTips(TxtConst.Instance.SendTooFast);
				return;
			}
			string msg = string.Format(TxtConst.Instance.CloneBattleInviteFormatStr, _boss.HeroTemplate.Name);
			SingletonBase<ChatModel>.Instance.SendTroopInviteMsg(chan, msg, _troop.Key, _troop.Id, _boss.Id, 
				(bool success, string msg_) =>
			{
				TipsUtility.WarningTips(success ? TxtConst.Instance.CloneBattleInviteSuccessStr : msg_);
			});
			if (chan == TKChannel.Guild)
			{
				_lastGuildInviteTime = DateTime.Now;
			}
			else
			{
				_lastWorldInviteTime = DateTime.Now;
			}
		}

		/// <summary>
		/// On success the room closes; if the view uncovered is not the join screen, the join
		/// screen is opened so the player lands there.
		/// </summary>
		private void QuitRoom()
		{

			SingletonBase<TroopModel>.Instance.QuitTroop((bool success, string msg) =>
				{
					if (success)
					{
						Singleton<GeneralView>.Instance.CloseCurrentNodeView();

						var currentView = Singleton<GeneralView>.Instance.GetCurrentNodeView();
						if (currentView.ViewEnum != NodeViewEnum.CloneBattleJoin)
						{
							Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.CloneBattleJoin);
						}

					}
					else
					{

						TipsUtility.WarningTips(msg);
					}
				});
		}

		/// <summary>
		/// arg0 is the refuse state, so !arg0 is sent as the allow flag. The toggle stays disabled
		/// until the reply arrives.
		/// </summary>
		private void OnToggleRefuseQuickJoin(bool arg0)
		{
			_qickJoinAllowToggle.interactable = false;
			SingletonBase<TroopModel>.Instance.SetAllowQuickJoin(!arg0, (bool suc, string msg)=>
				{
					if(!suc)
					{
						TipsUtility.WarningTips(msg);
					}
					_qickJoinAllowToggle.interactable = true;
				});
		}

		/// <summary>
		/// The lock is released only on failure, since success leaves this scene. Summary and back
		/// targets are set before the scene change so the combat flow returns to the clone battle.
		/// </summary>
		private void OnClickStartFight()
		{
			if (_startButtonLock)
				return;
			_startButtonLock = true;
			SingletonBase<TroopModel>.Instance.TroopFight((responseInfo, battleEvents) =>
				{
					if (responseInfo.Status == RequestStatus.SUCCESS)
					{

						CombatView.SummaryType = SummaryTypeEnum.CopyRole;
						WinSummaryView.BackType = WinSummaryView.BackToType.CloneBattle;

						GameSceneController.Instance.ChangeScene(GameScene.Combat, PoolController.Pools.Combat);
					}
					else
					{
						TipsUtility.WarningTips(responseInfo.Msg);
						_startButtonLock = false;
					}
				});
		}


	}
}
