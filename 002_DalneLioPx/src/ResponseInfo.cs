
/*
 * Turns a server reply into a status and a display message. A null reply means the request failed
 * before it was sent. An ERROR reply takes its status, and sometimes its text, from the error
 * extension. Any other reply counts as success. RefreshDefaultErrorMsg maps a status to a stock
 * message, and the static factories build results without any reply.
 */
namespace DalneLio.Px
{
	public class ResponseInfo
	{
		//请求返回状态
		public RequestStatus Status;

		//请求返回内容
		private string _msg;

		public ResponseInfo(com.garratia.trash.TOMessage msg)
		{
			if (msg == null)
			{
				//如果返回内容为空，则表示禁止客户端请求，发送请求前出了问题
				Status = RequestStatus.CLIENT_FORBIDDEN;
				_msg = ErrorConst.NetBuzy;
				return;
			}

			// Only the ERROR command is treated as a failure; any other command gives SUCCESS with
			// Msg left null.
			if (msg.Cmd == com.garratia.trash.TOCmds.ERROR)
			{
				// A status that RefreshDefaultErrorMsg does not list falls to its default branch
				// and ends with an empty message.
				Status = msg.GetExtension(com.garratia.trash.TOErrorRes.Msg).Error;

				//如果有返回文字，则显示返回的文字
				if (Status == RequestStatus.ERROR_TEXT)
				{
					_msg = msg.GetExtension(com.garratia.trash.TOErrorRes.Msg).Text;
				}
				else
				{
					//对于不同的返回状态，生成不同的文字
					RefreshDefaultErrorMsg();
				}
			}
			else
			{
				Status = RequestStatus.SUCCESS;
			}
		}

		//空参数申明一个类
		public ResponseInfo()
		{ }

		/// <summary>
		/// 根据不同的返回情况，获得不同的返回文字
		/// </summary>
		public void RefreshDefaultErrorMsg()
		{
			// Several cases break without setting anything, so Msg keeps its earlier value; for
			// example, OLD_VERSION from a reply leaves Msg null.
			switch (Status)
			{
				case RequestStatus.CLIENT_FORBIDDEN:
					break;
				case RequestStatus.SUCCESS:
					break;
				// These server-side statuses share one generic message and also log the status
				// name.
				case RequestStatus.SERVER_ERROR:
				case RequestStatus.DATA_ERROR:
				case RequestStatus.SERVER_MAINTAIN:
				case RequestStatus.BAD_PARAM:
				case RequestStatus.FORBIDDEN:
				case RequestStatus.SERVER_BUSY:
				case RequestStatus.EXPIRED:
					Bradenor.Debug.Debug.LogError("ServerError" + Status);
					_msg = ErrorConst.ServerGeneralError;
					break;
				case RequestStatus.OLD_VERSION:
					break;
				case RequestStatus.LOGIN_IN_OTHER_LOCATION:
					break;
				case RequestStatus.NAME_USED:
					break;
				case RequestStatus.GUILD_FULL:
					Msg = ErrorConst.GuildFull;
					break;
				case RequestStatus.GUILD_NOT_EXISTS:
					Msg = ErrorConst.GuildNotExists;
					break;
				case RequestStatus.NEED_LEVEL:
					// The placeholder gets -1, because no required level is read from the reply.
					Msg = string.Format(ErrorConst.PlayerLevelNeedHint, -1);
					break;
				case RequestStatus.PERMISSION_DENIED:
					Msg = ErrorConst.GuildPerMissionDenied;
					break;
				case RequestStatus.IN_GUILD:
					Msg = ErrorConst.GuildIn;
					break;
				case RequestStatus.OUT_GUILD:
					Msg = ErrorConst.GuildOut;
					break;
				case RequestStatus.GUILD_APPLICATIONS_FULL:
					Msg = TxtConst.Instance.GuildApplicationsFull;
					break;
				case RequestStatus.LEADER_QUIT_FORBIDDEN:
					Msg = ErrorConst.GuildLeaderQuitError;
					break;
				case RequestStatus.GUILD_MEMBER_OUT:
					Msg = ErrorConst.GuildMemberOut;
					break;

				case RequestStatus.GUILD_FAST_JOIN_FAILED:
					Msg = ErrorConst.GuildFastJoinFailed;
					break;
				case RequestStatus.GUILD_RESEARCH_DAY_LIMIT:
					Msg = ErrorConst.GuildExpMax;
					break;
				case RequestStatus.GUILD_RESEARCH_FULL:
					Msg = ErrorConst.GuildResearchFull;
					break;
				case RequestStatus.IN_TROOP:
					break;
				case RequestStatus.TROOP_FAST_JOIN_FAILED:
					break;
				case RequestStatus.TROOP_FULL:
					break;
				case RequestStatus.SENSITIVE_WORDS:
					break;
				case RequestStatus.MATCH_NOT_START:
					break;
				case RequestStatus.NO_MEMBER_SIGN_UP:
					break;
				case RequestStatus.NO_MATCH:
					break;
				case RequestStatus.CD_KEY_INVALID:
					_msg = ErrorConst.CdkeyInvaild;
					break;
				case RequestStatus.CD_KEY_USED:
					_msg = ErrorConst.CdkeyUsed;
					break;
				case RequestStatus.CD_KEY_TYPE_USED:
					_msg = ErrorConst.CdkeyTypeUsed;
					break;
				// Any unlisted status sets the message to an empty string instead of leaving it
				// null.
				default:
					_msg = "";
					break;
			}
		}

		/// <summary>
		/// 返回请求成功
		/// </summary>
		public static ResponseInfo SuccessCreate()
		{
			// The empty constructor sets nothing, so the message is set explicitly to empty rather
			// than null.
			ResponseInfo rsp = new ResponseInfo();
			rsp.Status = RequestStatus.SUCCESS;
			rsp._msg = string.Empty;
			return rsp;
		}

		/// <summary>
		/// 禁止请求
		/// </summary>
		public static ResponseInfo ClientForbiddenCreate(string msg)
		{
			// The caller supplies the text here, whereas a null reply in the constructor uses the
			// busy-network message.
			ResponseInfo rsp = new ResponseInfo();
			rsp.Status = RequestStatus.CLIENT_FORBIDDEN;
			rsp._msg = msg;
			return rsp;
		}

		public bool IsSuccess
		{
			get
			{
				// Only SUCCESS counts, so CLIENT_FORBIDDEN and every server error read as failure.
				return this.Status == RequestStatus.SUCCESS;
			}
		}

		public string Msg
		{
			get { return _msg; }
			set { _msg = value; }
		}
	}
}
