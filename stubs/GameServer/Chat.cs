// Stand-in for the game's servers: the chat server (length-framed TKMessage in; length, a type byte (0 game TOMessage, 1 TKMessage) and the message out).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Google.ProtocolBuffers;
using com.garratia.trash;
using com.zenvovex.chat.protocol.protobuf;

namespace GameServer
{
    sealed class ChatSession : Session
    {
        public int Portrait, Vip;
        public string Guild;
        public ChatSession(TcpClient client) : base(client) { }
    }

    /// <summary>Relays channel messages to the connected roles of the channel (world: all, guild: same guild token, troop: the sender)
    /// and private messages to the named role; hands out kept game results; answers the rest from the state.</summary>
    public sealed class Chat
    {
        const byte GameMessage = 0, TalkMessage = 1;
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly State state;
        readonly List<ChatSession> sessions = new List<ChatSession>();
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>The chat server's sensitive words (also the account server's and the senswords check's): starred out of what is sent.</summary>
        static readonly string[] SensitiveWords = { "fuck", "shit", "bitch", "cunt", "asshole" };

        public Chat(State state)
        {
            this.state = state;
            state.SensitiveWords.UnionWith(SensitiveWords);
            // The game server's messages to a guild's channel (its red packets): to the members' connections on that channel.
            Guilds.Talked += (st, guild, cmd, payload) =>
            {
                if (st != state) return;
                byte[] push = Talk(cmd, payload);
                List<ChatSession> to;
                lock (sessions) to = sessions.Where(o => o.Account != null && o.Guild == guild.Token).ToList();
                to.ForEach(o => o.Send(push));
            };
        }

        /// <summary>A scrolling notice (the GM tool's): pushed to every role on the chat server, lower order first.</summary>
        public void Marquee(string text, int order)
        {
            byte[] push = Talk(TKCmds.TK_MarqueePush, TKMarqueePush.CreateBuilder().SetOrder(order).SetText(text).Build());
            List<ChatSession> to;
            lock (sessions) to = sessions.Where(o => o.Account != null).ToList();
            to.ForEach(o => o.Send(push));
        }

        public void Start()
        {
            Frame.Accept(listener, c => Serve(new ChatSession(c)), true);
        }

        public void Stop()
        {
            listener.Stop();
            lock (sessions) sessions.ForEach(s => s.Client.Close());
        }

        void Serve(ChatSession s)
        {
            lock (sessions) sessions.Add(s);
            try
            {
                byte[] data;
                while ((data = Frame.Read(s.Client.GetStream())) != null)
                {
                    TKMessage msg = TKMessage.CreateBuilder().MergeFrom(data, Proto.Registry).BuildPartial();
                    byte[] reply;
                    lock (state.Sync) reply = Answer(s, msg);
                    s.Send(reply);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException) { }
            finally
            {
                lock (sessions) sessions.Remove(s);
                s.Client.Close();
            }
        }

        static byte[] Out(byte type, IMessageLite m) => Frame.Of(new[] { type }.Concat(Frame.Bytes(m)).ToArray());

        static byte[] Talk(TKCmds cmd, IMessageLite payload)
        {
            TKMessage.Builder b = TKMessage.CreateBuilder().SetCmd(cmd);
            if (payload != null) Proto.With(b, Proto.ExtOf(payload.GetType(), typeof(TKMessage)), Proto.Complete(payload));
            return Out(TalkMessage, b.BuildPartial());
        }

        static byte[] Error(TOResults result) => Talk(TKCmds.ERROR_RESPONSE, TKErrorRes.CreateBuilder().SetError(result).BuildPartial());

        static int Now => (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        byte[] Answer(ChatSession s, TKMessage msg)
        {
            if (msg.Cmd == TKCmds.HEART_BEA_REQT) return Talk(msg.Cmd, null);
            Ext ext = Proto.Present(msg);
            if (ext == null) return Error(TOResults.BAD_PARAM);
            IMessageLite req = Proto.Get(msg, ext);
            if (req is TKLoginReq login) return Login(s, msg.Cmd, login);
            if (s.Account == null) return Error(TOResults.FORBIDDEN);
            switch (req)
            {
                case TKUpdateReq update:
                    s.Guild = update.HasToken && update.Token.Length > 0 ? update.Token : null;
                    return Talk(msg.Cmd, update);
                case TKMsgSendReq send:
                    Relay(s, send);
                    return Talk(msg.Cmd, TKMsgSendRes.DefaultInstance);
                case TKPrivMsgSend priv:
                    Account to = state.ById(priv.TargetRoleId);
                    if (to == null) return Talk(msg.Cmd, TKPrivMsgSendRes.CreateBuilder().SetStatus(1).BuildPartial());
                    string text = state.Mask(priv.Text);
                    byte[] push = Talk(TKCmds.TK_PrivMsgPush, TKPrivMsgPush.CreateBuilder().SetRole(Role(s, priv.EncRoleId)).SetText(text).SetTs(Now).Build());
                    SessionsOf(to).ForEach(o => o.Send(push));
                    return Talk(msg.Cmd, TKPrivMsgSendRes.CreateBuilder().SetStatus(0).SetText(text).Build());
                case TKSearchRole search:
                    Account found = state.ByName(search.Name);
                    return Talk(msg.Cmd, found == null ? TKSearchRoleRes.CreateBuilder().SetStatus(1).BuildPartial()
                        : TKSearchRoleRes.CreateBuilder().SetStatus(0).SetRoleId(found.RoleId).SetRoleName(found.Name).SetPortrait(found.Role.Head).BuildPartial());
                case TKResultReq result:
                    return state.Results.TryGetValue(result.ResultsKey, out TOMessage kept) ? Out(GameMessage, kept) : Error(TOResults.DATA_ERROR);
            }
            try
            {
                if (Social.Answer(state, s.Account, req) is IMessageLite social) return Talk(msg.Cmd, social);
            }
            catch (Refusal r) { return Error(r.Result); }
            var call = new Call { Account = s.Account, State = state, Request = req, Response = Proto.ResponseOf(ext) };
            return Talk(msg.Cmd, call.Reply());
        }

        /// <summary>The chat token from the game login names the role; its other chat connections are told it logged in elsewhere.</summary>
        byte[] Login(ChatSession s, TKCmds cmd, TKLoginReq req)
        {
            Account acc = state.ByChatToken(req.Token);
            if (acc == null) return Error(TOResults.EXPIRED);
            foreach (ChatSession o in SessionsOf(acc).Where(o => o != s))
            {
                o.Send(Talk(TKCmds.ERROR_RESPONSE, TKErrorRes.CreateBuilder().SetError((TOResults)TKResults.PUSH_LOGIN_ELSEWHERE).BuildPartial()));
                o.Client.Close();
            }
            s.Account = acc;
            // A role already in a guild is on its channel from the login (the client tells only changes of its guild).
            s.Guild = Guilds.Of(state, acc)?.Token;
            s.Portrait = req.Portrait;
            s.Vip = req.Vip;
            var res = TKLoginRes.CreateBuilder().SetIsBlackList(false);
            if (Social.BoundId(acc) is string bound) res.SetFacebookid(bound);
            return Talk(cmd, res.BuildPartial());
        }

        List<ChatSession> SessionsOf(Account acc)
        {
            lock (sessions) return sessions.Where(o => o.Account == acc).ToList();
        }

        TKRole Role(ChatSession s, string encRoleId) => TKRole.CreateBuilder().SetRoleId(s.Account.RoleId)
            .SetEncRoleId(string.IsNullOrEmpty(encRoleId) ? s.Account.EncRoleId : encRoleId).SetName(s.Account.Name).SetPortrait(s.Portrait).SetVip(s.Vip).Build();

        void Relay(ChatSession s, TKMsgSendReq send)
        {
            if (send.HasPortrait) s.Portrait = send.Portrait;
            if (send.HasVip) s.Vip = send.Vip;
            TKRole role = Role(s, send.EncRoleId);
            string text = state.Mask(send.Text);
            TKMsgPush.Builder push = TKMsgPush.CreateBuilder().SetTs(Now);
            // A troop invite to the world is told on the team channel, where the client lists invites with their join button.
            if (send.HasKey)
                push.SetTkTroopInvite(TKTroopInvite.CreateBuilder().SetRole(role).SetChannel(send.Channel == TKChannel.TK_CHN_WOLRD ? TKChannel.TK_CHN_TROOP : send.Channel).SetMsg(text).SetKey(send.Key).SetId(send.Id).SetBossId(send.BossId));
            else
                push.SetTkTalk(TKTalk.CreateBuilder().SetRole(role).SetChannel(send.Channel).SetMsg(text));
            byte[] frame = Talk(TKCmds.TK_Msg_Push, push.BuildPartial());
            List<ChatSession> to;
            lock (sessions)
                to = sessions.Where(o => o.Account != null && (send.Channel == TKChannel.TK_CHN_WOLRD
                    || (send.Channel == TKChannel.TK_CHN_GUILD && s.Guild != null && o.Guild == s.Guild) || o == s)).ToList();
            to.ForEach(o => o.Send(frame));
        }
    }
}
