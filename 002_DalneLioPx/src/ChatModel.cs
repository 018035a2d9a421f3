/*
 * Keeps per-channel chat history for the client, sends login, talk and troop-invite requests to
 * the talk server, and passes incoming pushes on to registered listeners. Connect must run before
 * Login, because Connect stores the token that Login sends. A push goes from OnTalkServerPushMsg
 * through a ChatDetail constructor or factory into SetChatDetailBase, which drops nulls, locked
 * troop invites and duplicates, and only entries it stores reach the listeners. Queues are created
 * lazily per channel and are shared with any caller of the channel properties.
 */
using System;
using System.Collections.Generic;
using System.Net;
using com.zenvovex.chat.protocol.protobuf;
using DalneLio.Px.Net;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ChatModel : SingletonModelBase<ChatModel>
    {
        string _loginToken;
        /// <summary>
        /// Set from each login response; while it is true, both send methods fail at once through
        /// the callback without contacting the server.
        /// </summary>
        public bool IsBlackList;
        /// <summary>
        /// 50 is only the initial capacity, not a limit on queue length.
        /// </summary>
        readonly Dictionary<TKChannel, Queue<ChatDetailBaseData>> _talksDic = new Dictionary<TKChannel, Queue<ChatDetailBaseData>>();
        private List<IChatListener> _chatListeners = new List<IChatListener>();

        public Queue<ChatDetailBaseData> WorldTalks { get { return GetChatDetails(TKChannel.World); } }
        public Queue<ChatDetailBaseData> SystemTalks { get { return GetChatDetails(TKChannel.System); } }
        public Queue<ChatDetailBaseData> GuildTalks { get { return GetChatDetails(TKChannel.Guild); } }
        public Queue<ChatDetailBaseData> TeamTalks { get { return GetChatDetails(TKChannel.Team); } }

        public void RegistChatListener(IChatListener listener)
        {
            // Guards against registering one listener twice, which would deliver each message to
            // it twice.
            if (!_chatListeners.Contains(listener))
                _chatListeners.Add(listener);
        }
        public void UnRegistChatListener(IChatListener listener)
        {
            if (_chatListeners.Contains(listener))
                _chatListeners.Remove(listener);
        }

        public void Connect(string token)
        {
            _loginToken = token;
            ModelNetService.ConnetToTKServer(SingletonBase<NetModel>.Instance.LoginGameServerData.TalkServerIp, SingletonBase<NetModel>.Instance.LoginGameServerData.TalkServerPort);
        }

        public void ReConnect()
        {
            if (SingletonBase<NetModel>.Instance.LoginGameServerData != null)
            {
                // Resolves the talk server host through DNS and connects to the first address; the
                // earlier login token is kept for the next Login.
                IPHostEntry ipHostEntry = Dns.GetHostEntry(SingletonBase<NetModel>.Instance.LoginGameServerData.TalkServerIp);
                Debug.LogError(ipHostEntry.AddressList[0].ToString());
                ModelNetService.ConnetToTKServer(ipHostEntry.AddressList[0].ToString(), SingletonBase<NetModel>.Instance.LoginGameServerData.TalkServerPort);
            }
        }

        public void TalkGuildUpdate(bool isJoin)
        {
            var builder = TKUpdateReq.CreateBuilder();
            // Only joining sends the guild token; leaving sends the request with no token set.
            if (isJoin)
                builder.SetToken(SingletonBase<GuildModel>.Instance.GuildToken);

            Debug.ModelLog("Send TKUpdate Request");

            // The reply is ignored, so a failed update is not reported to anyone.
            ModelNetService.TKRequestData(TKCmds.UpdateReq, TKUpdateReq.Msg, builder.Build(), TKUpdateReq.Msg, message => { });
        }

        public void Login(UnityEngine.Events.UnityAction<bool, string> callBack)
        {
            var builder = TKLoginReq.CreateBuilder();
            builder.SetToken(_loginToken);
            builder.SetPortrait(SingletonBase<PlayerModel>.Instance.Head);
            builder.SetVip(SingletonBase<VipModel>.Instance.Level);
            Debug.ModelLog("聊天登陆请求");
            ModelNetService.TKRequestData(TKCmds.LoginReq, TKLoginReq.Msg, builder.Build(), TKLoginRes.Msg, message =>
            {
                OnLoginResponse(message, callBack);
            });
        }
        void OnLoginResponse(TKMessage message, UnityEngine.Events.UnityAction<bool, string> callBack)
        {
            // Both outcomes report an empty message string; only success updates the blacklist
            // flag and, if present, passes the Facebook id to the social model.
            if (NetModel.CheckTalkResponse(message))
            {
                var res = message.GetExtension(TKLoginRes.Msg);
                IsBlackList = res.IsBlackList;
                if (res.HasFacebookid)
                    SingletonBase<SocialModel>.Instance.InitByChatServer(res.Facebookid);

                callBack.SafeInvoke(true, string.Empty);
            }
            else
                callBack.SafeInvoke(false, string.Empty);
        }

        public void SendTalkMsg(TKChannel channel, string text, UnityEngine.Events.UnityAction<bool, string> callBack)
        {
            if (!IsBlackList)
            {
                var builder = TKMsgSendReq.CreateBuilder();
                // Each message carries the sender's current vip level, head and encrypted role id,
                // read at send time.
                builder.SetChannel(channel).SetText(text).SetVip(SingletonBase<VipModel>.Instance.Level).SetPortrait(SingletonBase<PlayerModel>.Instance.Head).SetEncRoleId(SingletonBase<PlayerModel>.Instance.EncRoleId);
                ModelNetService.TKRequestData(TKCmds.SendReq, TKMsgSendReq.Msg, builder.Build(), TKMsgSendRes.Msg, message =>
                {
                    OnSendMsgResponse(message, callBack);
                });
            }
            else
                callBack.SafeInvoke(false, string.Empty);
        }

        public void SendTroopInviteMsg(TKChannel channel, string text, int key, int id, int bossId, UnityEngine.Events.UnityAction<bool, string> callBack)
        {
            if (!IsBlackList)
            {
                var builder = TKMsgSendReq.CreateBuilder();
                // This is the same request as SendTalkMsg, plus the troop key, id and boss id.
                builder.SetChannel(channel).SetText(text).SetKey(key).SetId(id).SetBossId(bossId).SetVip(SingletonBase<VipModel>.Instance.Level).SetPortrait(SingletonBase<PlayerModel>.Instance.Head).SetEncRoleId(SingletonBase<PlayerModel>.Instance.EncRoleId);
                ModelNetService.TKRequestData(TKCmds.SendReq, TKMsgSendReq.Msg, builder.Build(), TKMsgSendRes.Msg, message =>
                {
                    OnSendMsgResponse(message, callBack);
                });
            }
            else
                callBack.SafeInvoke(false, string.Empty);
        }

        void OnSendMsgResponse(TKMessage message, UnityEngine.Events.UnityAction<bool, string> callBack)
        {
            Debug.Log("公屏聊天响应回来了");
            if (NetModel.CheckTalkResponse(message))
            {
                callBack.SafeInvoke(true, string.Empty);
            }
            else
                callBack.SafeInvoke(false, string.Empty);
        }

        /// <summary>
        /// Raises the talk server push message event.
        /// </summary>
        /// <param name="message">Message.</param>
        public void OnTalkServerPushMsg(TKMessage message)
        {
            ChatDetailBaseData detailData = null;
            // Command ids other than these three leave detailData null, which SetChatDetailBase
            // logs and rejects.
            switch (message.Cmd)
            {
                case TKCmds.Push:
                    detailData = ChatDetailBaseData.GetChatDetail(message.GetExtension(TKMsgPush.Msg));
                    break;
                case TKCmds.RedPacketTalk:
                    detailData = new ChatDetailRedPacketData(message.GetExtension(TKRedBagNotice.Msg));
                    break;
                case TKCmds.SysRedPacketTalk:
                    detailData = new ChatDetailRedPacketData(message.GetExtension(TKSysRedBagNotice.Msg));
                    break;
            }

            if (SetChatDetailBase(detailData))
            {
                // Listeners are called in registration order, after the entry is already in its
                // queue.
                for (int i = 0; i < _chatListeners.Count; i++)
                    _chatListeners[i].OnChatRecive(detailData);
            }
        }

        bool SetChatDetailBase(ChatDetailBaseData data)
        {
            if (data == null)
            {
                Debug.LogError("聊天消息推送错误");
                return false;
            }
            TKChannel channel = data.TKChannel;

            // Troop invites are dropped until the clone-battle join node is unlocked, so locked
            // players never see them.
            if (data.Type == ChatMsgType.Troop && SingletonBase<UnlockManager>.Instance.GetUnlockStatus(NodeViewEnum.CloneBattleJoin) != NodeViewUnlockStatus.Unlocked)
                return false;

            if (!_talksDic.ContainsKey(channel))
                _talksDic.Add(channel, new Queue<ChatDetailBaseData>(50));

            var queue = _talksDic[channel];
            // Contains uses the overridden Equals, so an entry with the same HashKey as one
            // already queued is rejected and listeners are not notified.
            if (queue.Contains(data))
                return false;

            queue.Enqueue(data);

            return true;
        }

        private Queue<ChatDetailBaseData> GetChatDetails(TKChannel channel)
        {
            // Creates the queue on first access, so the channel properties never return null.
            if (!_talksDic.ContainsKey(channel))
                _talksDic.Add(channel, new Queue<ChatDetailBaseData>(50));

            return _talksDic[channel];
        }
    }
}
