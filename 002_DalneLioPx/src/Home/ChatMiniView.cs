/*
 * Small chat strip that shows system or world messages for the one channel set in _showChannel. It
 * seeds itself with a welcome or latest message when its ScrollViewRefresher initializes, and
 * opens the full chat window on a tap. It listens to ChatFullView's DisplayRedDotMessage for its
 * red dot, and to EasyTouch taps while enabled.
 */
using com.zenvovex.chat.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Home
{
	[RequireComponent(typeof(ScrollViewRefresher))]
	public class ChatMiniView : MonoBehaviour
	{
		[SerializeField]
		private Button openFullChatButton;

		[SerializeField]
		private Button iconBtn;

		[SerializeField]
		private GameObject redDot;

		[SerializeField]
		private TKChannel _showChannel;
		private ScrollViewRefresher _scrollRefresher;
        private Transform _enterChatBtn;
        private Vector3 _newBgPos = new Vector3(39f, -126f, 0f);
		private void Awake()
		{
			_scrollRefresher = GetComponent<ScrollViewRefresher>();
			// The refresher's InitAction is set only for the system and world channels; other
			// channels get no seed message.
			if (_showChannel == TKChannel.TK_CHN_SYSTEM)
			{
				_scrollRefresher.InitAction = DisplaySystemWelcomMessage;
			}
			else if (_showChannel == TKChannel.TK_CHN_WOLRD)
			{
				_scrollRefresher.InitAction = DisplayWorldWelcomMessage;
			}
		}

		private void SetTalkButton()
		{
			_enterChatBtn.localPosition = _newBgPos;
			var deviceModel = SystemInfo.deviceModel;
			Debug.LogError("============" + deviceModel);
			if (deviceModel.Contains("iPhone10,3")||deviceModel.Contains("iPhone10,6"))
			{
				_enterChatBtn.localPosition = _newBgPos;
			}
		}

		public void OnEnable()
		{
			// Recomputes the content size and scrolls to the start each time the strip is shown.
			_scrollRefresher.CalculateAndResetContentContainerSize();
			_scrollRefresher.ScrollToStart();
			// Subscribed here and removed in both OnDisable and OnDestroy, so a hidden strip does
			// not react to taps.
			EasyTouch.On_SimpleTap += OnTouchTap;
		}

		private void Start()
		{
			// Needs ChatView.Instance and its full window, which ChatView sets in its own Awake.
			ChatView.Instance.ChatFullWindow.DisplayRedDotMessage.AddListener(DisplayRedDot);
		}

		private void OnDisable()
		{
			EasyTouch.On_SimpleTap -= OnTouchTap;
		}

		public void OnDestroy()
		{
			EasyTouch.On_SimpleTap -= OnTouchTap;
		}

        public void SwitchWindow(bool open)
        {

            gameObject.SetActive(open);
        }

		public void AddAMessage(TKChannel chan, ChatDetailBaseData msg)
		{
			// Only system and world messages are added, whatever channel this strip shows.
			if (chan != TKChannel.TK_CHN_SYSTEM && chan != TKChannel.TK_CHN_WOLRD)
			{
				return;
			}
			_scrollRefresher.AddAnItem(chan, msg, false, true, -1);
		}

		public void OnClickOpenFullWindow()
		{
			ChatView.Instance.ToggleFullChatWindow(true, _showChannel);
		}

		private void DisplaySystemWelcomMessage()
		{
			string welcome;
			ChatDetailBaseData data;
			// Shows the newest stored system message, taken from the last array index given by
			// GetUpperBound(0). With none stored, it shows a placeholder message that uses the
			// channel label as the sender name and the welcome text as its body.
			if (SingletonBase<ChatModel>.Instance.SystemTalks.Count > 0)
			{
				var allData = SingletonBase<ChatModel>.Instance.SystemTalks.ToArray();
				data = allData[allData.GetUpperBound(0)];
			}
			else
			{
				data = new ChatDetailBaseData(
					0,
					"notUse",
					0,
					0,
					0,
					ChatManager.GetChannelString(TKChannel.TK_CHN_SYSTEM, out welcome),
					TxtConst.Instance.MiniChatSystemWelcomeMessage,
					TimeUtility.GetUnixTimeStamp(),
					TKChannel.TK_CHN_SYSTEM,
					ChatMsgType.General);
			}
			AddAMessage(data.TKChannel, data);
		}

		private void DisplayWorldWelcomMessage()
		{
			string welcome;
			ChatDetailBaseData data;
			if (SingletonBase<ChatModel>.Instance.WorldTalks.Count > 0)
			{
				var allData = SingletonBase<ChatModel>.Instance.WorldTalks.ToArray();
				data = allData[allData.GetUpperBound(0)];
			}
			else
			{
				data = new ChatDetailBaseData(
					0,
					"notUse",
					0,
					0,
					0,
					ChatManager.GetChannelString(TKChannel.TK_CHN_WOLRD, out welcome),
					TxtConst.Instance.MiniChatWorldWelcomeMessage,
					TimeUtility.GetUnixTimeStamp(),
					TKChannel.TK_CHN_WOLRD,
					ChatMsgType.General);
			}
			AddAMessage(data.TKChannel, data);

		}
		private void DisplayRedDot(bool display)
		{
			// Only a strip showing the world channel displays the dot; strips for other channels
			// always hide it.
			display = _showChannel != TKChannel.TK_CHN_WOLRD ? false : display;
			redDot.SetActive(display);
		}

		#region 快速点击聊天按钮
		private void OnTouchTap(Gesture gesture)
		{
			// A tap on the open button or the icon opens the full window, unless a game event is
			// running.
			if (gesture.pickedObject == openFullChatButton.gameObject || gesture.pickedObject == iconBtn.gameObject)
			{
				if (Singleton<GameEventCenter>.Instance.IsRunning())
				{
					return;
				}
				OnClickOpenFullWindow();
			}
		}
		#endregion
	}
}
