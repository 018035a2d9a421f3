/*
 * Lazily created singleton that listens to ChatModel for incoming chat. It routes each message
 * either to ChatView for display or, outside the main scene, only into the buffered guild red-dot
 * flag. Its static helpers supply channel labels and colors and decide whether a message is the
 * player's own or carries an action button.
 */
using com.zenvovex.chat.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px.Home
{
	public class ChatManager : IChatListener
	{
		private static ChatManager instance;
		// The ChatModel the listeners were registered with: a logout's DisposeAll makes a new ChatModel and GlobalMessage.
		private ChatModel _isIninted;

		private ChatManager()
		{
		}
		public static ChatManager Instance
		{
			get
			{
				return instance ?? (instance = new ChatManager());
			}
		}
		~ChatManager()
		{
			SingletonBase<ChatModel>.Instance.UnRegistChatListener(this);
			SingletonBase<GlobalMessage>.Instance.GuildChange.RemoveListener(OnGuildChange);
		}

		public bool ShouldDisplayRedDotBuff { get; set; }

		/// <summary>
		/// Compares against the stored ChatModel, so repeated calls do nothing until that instance
		/// changes; after a change, the listeners are registered again on the new instance.
		/// </summary>
		public void Init()
		{
			if (_isIninted == SingletonBase<ChatModel>.Instance)
			{
				return;
			}
			SingletonBase<ChatModel>.Instance.RegistChatListener(this);
			SingletonBase<GlobalMessage>.Instance.GuildChange.AddListener(OnGuildChange);
			_isIninted = SingletonBase<ChatModel>.Instance;
		}

		#region IChatListener
		public void OnChatRecive(ChatDetailBaseData detailBase)
		{
			// Outside the main scene nothing is displayed; only the guild red-dot flag can change.
			if (GameSceneController.Instance.CurrentScene == GameScene.Main)
			{
				ChatView.Instance.DisplayMessage(detailBase.TKChannel, detailBase);
			}
			else
			{
				RefreshRedDotState(detailBase.TKChannel, detailBase);
			}
		}

		#endregion IChatListener

		#region 消息协议
		public void OnGuildChange(bool isJoin)
		{
			SingletonBase<ChatModel>.Instance.TalkGuildUpdate(isJoin);
		}
		#endregion 消息协议

		/// <summary>
		/// Returns the localized channel label and a rich-text color name: system is red, guild
		/// yellow and team green, and anything else is treated as world with cyan.
		/// </summary>
		public static string GetChannelString(TKChannel channel, out string color)
		{
			string result;
			switch (channel)
			{
				case TKChannel.TK_CHN_SYSTEM:
					result = TxtConst.Instance.SystemChannelStr;
					color = "red";
					break;
				case TKChannel.TK_CHN_GUILD:
					result = TxtConst.Instance.GuildChannelStr;
					color = "yellow";
					break;
				case TKChannel.TK_CHN_TROOP:
					result = TxtConst.Instance.TeamChannelStr;
					color = "green";
					break;
				default:
					result = TxtConst.Instance.WorldChannelStr;
					color = "cyan";
					break;
			}
			return result;
		}

		/// <summary>
		/// 消息是否是自己所发
		/// </summary>
		/// <param name="msg"></param>
		/// <returns></returns>
		public static bool IsMyMessage(ChatDetailBaseData msg, bool considerActButton = false)
		{
			//默认设置
			if (!considerActButton)
			{
				return msg.RoleId == SingletonBase<PlayerModel>.Instance.RoleId;
			}
			// With considerActButton set, system messages are never the player's own, world
			// messages compare role ids, and guild, team and other channels count as own only when
			// the player sent them and they carry no action button.
			switch (msg.TKChannel)
			{
				case TKChannel.TK_CHN_SYSTEM:
					{
						return false;
					}
				case TKChannel.TK_CHN_WOLRD:
					{
						return msg.RoleId == SingletonBase<PlayerModel>.Instance.RoleId;
					}
				case TKChannel.TK_CHN_GUILD:
				case TKChannel.TK_CHN_TROOP:
				default:
					{
						if (msg.RoleId != SingletonBase<PlayerModel>.Instance.RoleId)
						{
							return false;
						}
						//有功能按钮, 而且是自己发的说明是true
						return !ShouldDisplayButton(msg);
					}
			}
		}

		/// <summary>
		/// 是否是显示功能按钮
		/// </summary>
		/// <returns>The display button.</returns>
		/// <param name="baseData">Message.</param>
		public static bool ShouldDisplayButton(ChatDetailBaseData baseData)
		{
			bool result = false;
			// Troop and RedPacket messages have an action button; General and any other type do
			// not.
			switch (baseData.Type)
			{
				case ChatMsgType.General:
					result = false;
					break;
				case ChatMsgType.Troop:
				case ChatMsgType.RedPacket:
					result = true;
					break;
			}
			return result;
		}

		public void RefreshRedDotState(TKChannel chan, ChatDetailBaseData message)
		{
			// Only guild messages with an action button set the flag; nothing here clears it.
			if (chan == TKChannel.TK_CHN_GUILD)
			{
				if (ShouldDisplayButton(message))
				{
					ShouldDisplayRedDotBuff = true;
				}
			}
		}
	}
}
