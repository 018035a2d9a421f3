/*
 * Root of the chat UI that holds the mini windows and the full window, and fans incoming messages
 * out to every window. It publishes itself through the static Instance from Awake until OnDestroy.
 * Init records whether it sits in the home scene, which changes how the full window hides the mini
 * windows and whether ChatView returns to the pool.
 */
using UnityEngine;
using com.zenvovex.chat.protocol.protobuf;

namespace DalneLio.Px.Home
{
	[DisallowMultipleComponent]
	public class ChatView : MonoBehaviour
	{
		public static ChatView Instance;

		[SerializeField]
		private ChatMiniView[] chatMiniWindows;

		[SerializeField]
		private ChatFullView chatFullWindow;

		public bool IsChatWindowOpened
		{
			get
			{
				return _isChatWindowOpened;
			}
		}

		public ChatFullView ChatFullWindow
		{
			get
			{
				return chatFullWindow;
			}
		}

		private bool _isChatWindowOpened = false;

		public bool _parentIsHome;

        private Transform _enterChatBtn;
        private Vector3 _newBgPos = new Vector3(39f, -126f, 0f);
        private void Awake()
		{
            // Looks up the enter-chat button by child path; the log line on the next line throws
            // if that path is missing.
            _enterChatBtn = transform.Find("WorldMiniWindowPanel/enterChatBtn");
            Debug.Log(_enterChatBtn.gameObject.name);
			SetTalkButton();
            Instance = this;
			GetComponent<Canvas>().worldCamera = Camera.main;
		}

		public void Init(bool parentIsHome = true, int orderSorting = 1)
		{
			_parentIsHome = parentIsHome;
			GetComponent<Canvas>().sortingOrder = orderSorting;
		}
		private void SetTalkButton()
		{
			_enterChatBtn.localPosition = _newBgPos;
			var deviceModel = SystemInfo.deviceModel;
			Debug.LogError("============" + deviceModel);
			if (deviceModel.Contains("iPhone10,3") || deviceModel.Contains("iPhone10,6"))
			{
				_enterChatBtn.localPosition = _newBgPos;
			}
		}

		private void Start()
		{
			// Registers ChatManager with ChatModel once the view starts.
			ChatManager.Instance.Init();
		}

		public void ToggleMiniChatWindow(bool open)
		{
			for (int i = 0; i < chatMiniWindows.Length; i++)
			{
				chatMiniWindows[i].gameObject.SetActive(open);
			}
		}
		public void ToggleFullChatWindow(bool open, TKChannel openChannel)
		{
			// IsChatWindowOpened changes only when the slide completes; a call made while a slide
			// is running is dropped and leaves the flag unchanged.
			chatFullWindow.SwitchWindow(open, () =>
			{
                _isChatWindowOpened = open;
            }, openChannel );
		}

		public void DisplayMessage(TKChannel chan, ChatDetailBaseData message)
		{
			for (int i = 0; i < chatMiniWindows.Length; i++)
			{
				chatMiniWindows[i].AddAMessage(chan, message);
			}
			chatFullWindow.AddAMessage(chan, message);
		}

		#region 消息协议
		public void SendWorldMessage()
		{

		}
		public void SendSystemMessage()
		{

		}
		public void SendOrganizationMessage()
		{

		}

		public void SendTeamMessage()
		{
		}

		private void OnDestroy()
		{
			Instance = null;
		}
		#endregion 消息协议
	}
}
