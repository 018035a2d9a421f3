/*
 * Drives the full-screen chat window. It slides in and out with DOTween, shows one channel's
 * history at a time through a ScrollViewRefresher, and sends typed messages through ChatModel.
 * ChatView calls SwitchWindow to open or close it and AddAMessage to push live messages.
 * _isSwitching blocks further switches until the current slide finishes, and _currentChannel
 * decides which live messages are appended. Red-dot state for the guild and team channels is
 * raised here, broadcast through DisplayRedDotMessage, and buffered in ChatManager so that a newly
 * started window can restore it.
 */
using System.Linq;
using com.zenvovex.chat.protocol.protobuf;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
	public class ChatFullView : MonoBehaviour
	{
		[SerializeField]
		private Button closeButton;

		[SerializeField]
		private GameObject windowBGMask;

		[SerializeField]
		private Button systemChannelButton;

		[SerializeField]
		private Button worldChannelButton;

		[SerializeField]
		private Button organizationChannelButton;

		[SerializeField]
		private Button teamChannelButton;

		[SerializeField]
		private Image channelFocusedIcon;

		[SerializeField]
		private Button sendMessageButton;

		[SerializeField]
		private InputField messageInput;

		[SerializeField]
		private GameObject disabledInputGO;

		[SerializeField]
		private ScrollViewRefresher scrollRefresher;

		[SerializeField]
		private GameObject organizationRedDot;

		#region 测试用按钮
		[Header("测试用的按钮")]
		[SerializeField]
		private Button testSendWorld;

		[SerializeField]
		private Button testSendSystem;

		[SerializeField]
		private Button testSendOrgan;

		[SerializeField]
		private Button testSendTeam;
		#endregion
		[SerializeField]
		private ScrollRectItemVisableChecker _scrollChecker;
		/// <summary>
		/// Checks each outgoing message before it is sent; a non-null result from MuteCheckHandle
		/// is shown as a warning and blocks the send.
		/// </summary>
		private MuteCheck _muteCheck = new MuteCheck();

		/// <summary>
		/// Raised with true or false whenever a red dot should appear or clear; ChatMiniView
		/// subscribes to it.
		/// </summary>
		public MessageEvent<bool> DisplayRedDotMessage = new MessageEvent<bool>();

		private Tweener _inSceneTweener;
		private Tweener _outSceneTweener;

		/// <summary>
		/// Set when a slide starts and cleared only in the tween's OnComplete, so SwitchWindow
		/// calls made during the 0.5-second slide are dropped, together with their callbacks.
		/// </summary>
		private bool _isSwitching;

		/// <summary>
		/// Slide targets computed in Start: x of -60 on screen and -2500 off screen, both keeping
		/// the starting y and z.
		/// </summary>
		private Vector3 _inScenePos;
		private Vector3 _outScenePos;

		private RectTransform _windowRT;
        /// <summary>
        /// Channel whose history is on show; AddAMessage appends live messages only for this
        /// channel.
        /// </summary>
        private TKChannel _currentChannel;

		public void Awake()
		{
			closeButton.onClick.AddListener(() =>
			{
				SwitchWindow(false);
			});
			systemChannelButton.onClick.AddListener(() =>
			{
				SwitchChannelTo(TKChannel.TK_CHN_SYSTEM);
			});
			worldChannelButton.onClick.AddListener(() =>
			{
				SwitchChannelTo(TKChannel.TK_CHN_WOLRD);
			});
			organizationChannelButton.onClick.AddListener(() =>
			{
				SwitchChannelTo(TKChannel.TK_CHN_GUILD);
			});
			teamChannelButton.onClick.AddListener(() =>
			{
				SwitchChannelTo(TKChannel.TK_CHN_TROOP);
			});

			testSendWorld.onClick.AddListener(() =>
			{
				ChatView.Instance.SendWorldMessage();
			});
			testSendSystem.onClick.AddListener(() =>
			{
				ChatView.Instance.SendSystemMessage();
			});
			testSendOrgan.onClick.AddListener(() =>
			{
				ChatView.Instance.SendOrganizationMessage();
			});
			testSendTeam.onClick.AddListener(() =>
			{
				ChatView.Instance.SendTeamMessage();
			});

			sendMessageButton.onClick.AddListener(SendMessage);

			_windowRT = GetComponent<RectTransform>();
			// Caps the list at 50 items.
			scrollRefresher.MaxItemCount = 50;
		}

        public void Start()
		{
			SetConstStr();
			SetToInitChannel();

			_inScenePos = transform.localPosition;
			_inScenePos = new Vector3(-60f, _inScenePos.y, _inScenePos.z);
			_outScenePos = new Vector3(-2500f, _inScenePos.y, _inScenePos.z);
			// The window starts off screen, so the first OpenWindow slides it in.
			_windowRT.localPosition = _outScenePos;

            // Restores the guild red dot from the flag that ChatManager keeps while no window
            // exists.
            DisplayOrganizationRedDot(ChatManager.Instance.ShouldDisplayRedDotBuff);
            // The window stays active for two more frames and is hidden at the end of the frame
            // after that.
            StartCoroutine(CoDisableWindow());
		}
		public void OnDestroy()
		{
			// Kills both tweens so their OnComplete callbacks do not run against a destroyed
			// window.
			if (_inSceneTweener != null)
			{
				_inSceneTweener.Kill();
			}
			if (_outSceneTweener != null)
			{
				_outSceneTweener.Kill();
			}
		}

		public void SwitchWindow(bool open,
			System.Action after = null, TKChannel openChannel = TKChannel.TK_CHN_WOLRD)
		{
			if (_isSwitching)
			{
				return;
			}

			_isSwitching = true;
			// Resetting to the team channel gives the SwitchChannelTo call in OpenWindow a known
			// value to compare against.
			SetToInitChannel();

			if (open)
			{
                OpenWindow(after, openChannel);

            }
			else
			{
				CloseWindow(after);
			}
		}
        #region public Methods

        public void AddAMessage(TKChannel chan, ChatDetailBaseData msg)
		{
            // The red dot is updated for every message, even when the window is hidden or showing
            // another channel.
            RefreshRedDotState(chan, msg);
            // When the window is hidden or on another channel, the message is not appended; that
            // channel's list is read again from ChatModel on the next switch.
            if (gameObject.activeSelf == false || chan != _currentChannel)
            {
                return;
            }
            StartCoroutine(CoAddMessageWhileScrollLoading(chan, msg));
		}

		#endregion public Methods

		private void RefreshRedDotState(TKChannel chan, ChatDetailBaseData msg)
		{
			switch (chan)
			{
				// On the guild channel, a Troop-type message lights the guild red dot only if the
				// window is hidden or showing another channel.
				case TKChannel.TK_CHN_GUILD:
					{
						if (msg.Type == ChatMsgType.Troop)
						{
							if (gameObject.activeSelf == false || _currentChannel != chan)
							{
								DisplayOrganizationRedDot(true);
							}
						}
						break;
					}
				case TKChannel.TK_CHN_TROOP:
					{
						// On the team channel, a Troop-type message raises the red-dot event only
						// when the challenge-battle join node is unlocked and the player is not
						// already in a troop.
						if (msg.Type == ChatMsgType.Troop
							&& SingletonBase<UnlockManager>.Instance.GetUnlockStatus(NodeViewEnum.ChallengeBattleJoin) == NodeViewUnlockStatus.Unlocked
							&& !SingletonBase<TroopModel>.Instance.IsInTroop)
						{
							DisplayRedDotMessage.Invoke(true);
						}
						break;
					}
				default:
					break;
			}
		}

		private System.Collections.IEnumerator CoAddMessageWhileScrollLoading(TKChannel chan, ChatDetailBaseData msg)
		{
			// Waits frame by frame until the refresher finishes its current load, so the new item
			// is not added in the middle of that load.
			while (scrollRefresher.IsLoading)
			{
				yield return null;
			}
			scrollRefresher.AddAnItem(chan, msg, false, ChatManager.IsMyMessage(msg), -1);
		}

		private void SetConstStr()
		{
			// Fills the channel, send-button and placeholder labels from TxtConst; each button
			// needs a Text child.
			organizationChannelButton.GetComponentInChildren<Text>().text = TxtConst.Instance.GuildChannelStr;
			systemChannelButton.GetComponentInChildren<Text>().text = TxtConst.Instance.SystemChannelStr;
			worldChannelButton.GetComponentInChildren<Text>().text = TxtConst.Instance.WorldChannelStr;
			teamChannelButton.GetComponentInChildren<Text>().text = TxtConst.Instance.TeamChannelStr;
			sendMessageButton.GetComponentInChildren<Text>().text = TxtConst.Instance.ChatSendButtonStr;

			messageInput.placeholder.GetComponent<Text>().text = TxtConst.Instance.ChatMaxTextCountTip;
			disabledInputGO.GetComponent<InputField>().placeholder.GetComponent<Text>().text = TxtConst.Instance.ChatThisChannelCantSpeakTip;
		}

		private void SetToInitChannel()
		{
            _currentChannel = TKChannel.TK_CHN_TROOP;
        }

		private void OpenWindow(System.Action after, TKChannel openChannel = TKChannel.TK_CHN_WOLRD )
		{
			// Hides the top UI over the same 0.5 seconds as the slide.
			Singleton<GeneralView>.Instance.DisappearTopUI(0.5f);

			gameObject.SetActive(true);
            // Focus starts on the world button and moves to the requested channel once the slide
            // completes.
            FocusIconTo(worldChannelButton);
            CheckChannelEnableState();
			// Outside the home scene the mini windows are hidden before the slide; at home they
			// are hidden in OnComplete.
			if (!ChatView.Instance._parentIsHome)
			{
				ChatView.Instance.ToggleMiniChatWindow(false);
			}
			// The channel list, the mask and the world-root change wait until the window is fully
			// on screen; after runs last.
			_inSceneTweener = _windowRT.DOAnchorPosX(_inScenePos.x, 0.5f).OnComplete(() =>
			{
                SwitchChannelTo(openChannel);
                HomeView.Instance.EnableWorldRoot(false);
                ChatView.Instance.ToggleMiniChatWindow(false);
                windowBGMask.SetActive(true);
                _isSwitching = false;
                after.SafeInvoke();
            });
		}

		private void CheckChannelEnableState()
		{
			// The guild button is usable only while the player has a guild; the other buttons
			// follow the player's level check.
			organizationChannelButton.interactable = SingletonBase<GuildModel>.Instance.HasGuild;
			systemChannelButton.interactable = SingletonBase<PlayerModel>.Instance.Level >= 0;
			worldChannelButton.interactable = SingletonBase<PlayerModel>.Instance.Level >= 0;
			teamChannelButton.interactable = SingletonBase<PlayerModel>.Instance.Level >= 0;
		}
		private void CloseWindow(System.Action after)
		{
			// Clears the list at once, so the next open rebuilds it from ChatModel.
			scrollRefresher.CleanContainer(true);
			Singleton<GeneralView>.Instance.DisplayTopUI(0.5f);
			HomeView.Instance.EnableWorldRoot(true);
			if (ChatView.Instance._parentIsHome)
			{
				ChatView.Instance.ToggleMiniChatWindow(true);
			}

			_outSceneTweener = _windowRT.DOAnchorPosX(_outScenePos.x, 0.5f).OnComplete(() =>
			{
				windowBGMask.SetActive(false);
				_isSwitching = false;
				after.SafeInvoke();

				gameObject.SetActive(false);
				// Outside the home scene, the whole ChatView goes back to the pool after closing
				// and the mini windows are shown again.
				if (!ChatView.Instance._parentIsHome)
				{
					PoolController.Despawn(ChatView.Instance.transform);
					ChatView.Instance.ToggleMiniChatWindow(true);
				}
			});
		}
		private System.Collections.IEnumerator CoDisableWindow()
		{
			yield return null;
			yield return null;
			yield return new WaitForEndOfFrame();
			gameObject.SetActive(false);
		}

		private void SwitchChannelTo(TKChannel channel)
		{
			// Selecting the channel already shown reloads nothing.
			if (_currentChannel == channel)
			{
				return;
            }
            _currentChannel = channel;

            // Stops the refresher's running coroutines so that a load for the previous channel
            // does not keep adding items.
            scrollRefresher.StopAllCoroutines();

			ChatDetailBaseData[] currentChannelMessages;
			Button focusBtn;
			bool enableSend = GetCurrentChannelData(channel, out currentChannelMessages, out focusBtn);

			// Messages are reversed in place into the source array.
			var newArray = currentChannelMessages.Reverse().ToArray();
			for (int i = 0; i < newArray.Length; i ++)
			{
				if (i < currentChannelMessages.Length)
				{
					currentChannelMessages[i] = newArray[i];
				}
				else
				{
					break;
				}
			}

			// AddGroupItem receives the reversed order; for example, model order [a, b, c] is
			// shown as [c, b, a].
			scrollRefresher.AddGroupItem(channel, currentChannelMessages, true, true);
			FocusIconTo(focusBtn);
			EnableSendMessage(enableSend);
		}

		private bool GetCurrentChannelData(TKChannel channel, out ChatDetailBaseData[] currentChannelMessages, out Button focusBtn)
		{
			// Sending is allowed for the guild and world channels; the system and team channels
			// set this to false.
			bool enableSend = true;
			switch (channel)
			{
				case TKChannel.TK_CHN_SYSTEM:
					focusBtn = systemChannelButton;
					currentChannelMessages = SingletonBase<ChatModel>.Instance.SystemTalks.ToArray();

					enableSend = false;
					break;
				case TKChannel.TK_CHN_GUILD:
					focusBtn = organizationChannelButton;
					currentChannelMessages = SingletonBase<ChatModel>.Instance.GuildTalks.ToArray();
					// Opening the guild channel clears its red dot; opening the team channel
					// clears the event-driven dot through DisplayRedDotMessage(false).
					DisplayOrganizationRedDot(false);
					break;
				case TKChannel.TK_CHN_TROOP:
					focusBtn = teamChannelButton;
					currentChannelMessages = SingletonBase<ChatModel>.Instance.TeamTalks.ToArray();
					DisplayRedDotMessage.Invoke(false);

					enableSend = false;
					break;
				// Any other channel value, including world, falls back to the world list and
				// button.
				default:
					focusBtn = worldChannelButton;
					currentChannelMessages = SingletonBase<ChatModel>.Instance.WorldTalks.ToArray();
					break;
			}

			return enableSend;
		}

		private void FocusIconTo(Button channelButton)
		{
			// Moves the focus icon onto the button in world space and copies the button's label
			// onto it.
			channelFocusedIcon.transform.position = channelButton.transform.position;

			Text focusText = channelFocusedIcon.GetComponentInChildren<Text>();
			Text btnText = channelButton.GetComponentInChildren<Text>();
			focusText.text = btnText.text;
		}

		private void EnableSendMessage(bool enabled)
		{
			// Swaps the live input for a disabled field whose placeholder shows
			// ChatThisChannelCantSpeakTip.
			messageInput.gameObject.SetActive(enabled);
			disabledInputGO.SetActive(!enabled);
		}
		private void DisplayOrganizationRedDot(bool display)
		{
			// Keeps the dot, the event subscribers and ChatManager's buffered flag in step.
			organizationRedDot.SetActive(display);
			DisplayRedDotMessage.Invoke(display);
			ChatManager.Instance.ShouldDisplayRedDotBuff = display;
		}

		public void SendMessage()
		{
			// The trimmed copy is used only for the empty and mute checks; the untrimmed input
			// text is what gets sent.
			string messageString = messageInput.text.Trim();
			if (string.IsNullOrEmpty(messageString))
			{
				TipsUtility.WarningTips(TxtConst.Instance.TipContentEmpty);
				return;
			}
			// The mute check receives the text together with the current local time.
			string result = _muteCheck.MuteCheckHandle(new MessageWithTime
			{
				Content = messageString,
				TimeStamp = System.DateTime.Now
			});
			if (result != null)
			{
				TipsUtility.WarningTips(result);
				return;
			}
			//发送
			SingletonBase<ChatModel>.Instance.SendTalkMsg(_currentChannel, messageInput.text, (success, reslut) =>
			{
				// On failure the returned message is shown and the input is kept; on success the
				// input is cleared.
				if (!success)
				{
					TipsUtility.WarningTips(reslut);
					return;
				}
				else
				{
					messageInput.text = string.Empty;
                }
            });
		}
	}
}
