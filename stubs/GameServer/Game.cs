// Stand-in for the game's servers: the TCP game server (length-framed TOMessage, login, heartbeat, every request answered on its Cmd, pushes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>A request the state does not allow: answered by TOErrorRes on Cmd ERROR.</summary>
    public sealed class Refusal : Exception
    {
        public readonly TOResults Result;
        public Refusal(TOResults result) : base(result.ToString()) { Result = result; }
    }

    /// <summary>One request being answered.</summary>
    public sealed class Call
    {
        public Account Account;
        public State State;
        public TOCmds Cmd;
        public IMessageLite Request;
        public Ext Response;
        public TORole Role { get => Account.Role; set => Account.Role = value; }
        public T Req<T>() where T : IMessageLite => (T)Request;

        /// <summary>The response: each field from fields by name, else the request's same-named field, else the state's
        /// (a fight's events and result, the role's fields breadth-first, the account's lists).</summary>
        public IMessageLite Reply(params (string name, object value)[] fields)
        {
            var given = fields.ToList();
            if (Proto.FieldOf(Response.Payload, "Events") is Field ev && ev.List && ev.Type == typeof(TOBattleEvent) && !given.Any(g => g.name == "Events"))
                given.AddRange(Fight.Run(this));
            return Proto.Fill(Response.Payload, f =>
            {
                int i = given.FindIndex(g => g.name == f.Name);
                if (i >= 0) return given[i].value;
                return Proto.Find(Request, f) ?? Proto.Search(Role, f, 3)
                    ?? (Account.Lists.TryGetValue(f.Name, out var list) && f.List && list.All(f.Type.IsInstanceOfType) ? list : null);
            });
        }
    }

    /// <summary>The 4-byte big-endian length framing both servers use.</summary>
    static class Frame
    {
        // Accepts connections on the listener until it stops, serving each on its own task.
        public static void Accept(TcpListener listener, Action<TcpClient> serve, bool noDelay)
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = await listener.AcceptTcpClientAsync(); }
                    catch (Exception) { return; }
                    client.NoDelay = noDelay;
                    _ = Task.Run(() => serve(client));
                }
            });
        }

        public static byte[] Read(Stream s)
        {
            byte[] head = Exactly(s, 4);
            return head == null ? null : Exactly(s, (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]);
        }

        static byte[] Exactly(Stream s, int n)
        {
            var data = new byte[n];
            for (int read = 0; read < n;)
            {
                int got = s.Read(data, read, n - read);
                if (got <= 0) return null;
                read += got;
            }
            return data;
        }

        public static byte[] Of(byte[] payload)
        {
            int n = payload.Length;
            return new[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n }.Concat(payload).ToArray();
        }

        public static byte[] Bytes(IMessageLite m)
        {
            var ms = new MemoryStream();
            m.GetType().GetMethod("WriteTo", new[] { typeof(Stream) }).Invoke(m, new object[] { ms });
            return ms.ToArray();
        }
    }

    /// <summary>A client connection; Send may be called from any thread.</summary>
    class Session
    {
        public readonly TcpClient Client;
        public Account Account;
        public Session(TcpClient client) { Client = client; }

        public void Send(byte[] frame)
        {
            lock (this)
                try { Client.GetStream().Write(frame); }
                catch (Exception) { Client.Close(); }
        }
    }

    public sealed class Game
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly State state;
        readonly List<Session> sessions = new List<Session>();
        readonly Dictionary<Type, Func<Call, IMessageLite>> rules = new Dictionary<Type, Func<Call, IMessageLite>>();
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
        /// <summary>Where the account's Times keep its last logout.</summary>
        public const string LastSeen = "logout";

        public Game(State state)
        {
            this.state = state;
            state.Pushed += Push;
            // Each area's rules: every class here with a static Register(rules).
            foreach (Type area in typeof(Game).Assembly.GetTypes())
                area.GetMethod("Register", new[] { rules.GetType() })?.Invoke(null, new object[] { rules });
        }

        public void Start()
        {
            Frame.Accept(listener, c => Serve(new Session(c)), true);
        }

        /// <summary>Closes the sessions, keeps their roles' logouts and saves the state before it returns (the process may end then).</summary>
        public void Stop()
        {
            listener.Stop();
            lock (state.Sync)
            {
                lock (sessions) sessions.ForEach(s => { s.Client.Close(); if (s.Account != null) LoggedOut(s.Account); });
                state.Save();
            }
        }

        static void LoggedOut(Account a)
        {
            a.Online = false;
            a.Times[LastSeen] = Fought.Now;
        }

        void Serve(Session s)
        {
            lock (sessions) sessions.Add(s);
            try
            {
                byte[] data;
                while ((data = Frame.Read(s.Client.GetStream())) != null)
                {
                    TOMessage msg = TOMessage.CreateBuilder().MergeFrom(data, Proto.Registry).BuildPartial();
                    TOMessage reply;
                    lock (state.Sync) reply = Answer(s, msg);
                    s.Send(Frame.Of(Frame.Bytes(reply)));
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException) { }
            finally
            {
                lock (sessions) sessions.Remove(s);
                s.Client.Close();
                // The role's last connection closed: its logout, kept.
                if (s.Account != null)
                    lock (state.Sync)
                    lock (sessions)
                        if (!sessions.Any(o => o.Account == s.Account))
                        {
                            LoggedOut(s.Account);
                            state.Save();
                        }
            }
        }

        TOMessage Answer(Session s, TOMessage msg)
        {
            if (msg.Cmd == TOCmds.HEART_BEAT) return msg;
            Ext ext = Proto.Present(msg);
            if (ext == null) return Error(TOResults.BAD_PARAM);
            IMessageLite req = Proto.Get(msg, ext);
            if (req is TOLoginReq login) return Login(s, msg.Cmd, login);
            if (s.Account == null) return Error(TOResults.FORBIDDEN);
            s.Account.Role = s.Account.Role.ToBuilder().SetTime(state.Time()).Build();
            var call = new Call { Account = s.Account, State = state, Cmd = msg.Cmd, Request = req, Response = Proto.ResponseOf(ext) };
            TORole before = s.Account.Role;
            try
            {
                IMessageLite res = rules.TryGetValue(req.GetType(), out var rule) ? rule(call) : call.Reply();
                Tasks.Count(call);
                Activities.Count(call);
                state.Save();
                return Message(msg.Cmd, call.Response, res);
            }
            catch (Exception e)
            {
                s.Account.Role = before;
                if (e is Refusal r) return Error(r.Result);
                Console.Error.WriteLine(e);
                return Error(TOResults.SERVER_ERROR);
            }
        }

        /// <summary>The token from getrole/createrole logs the role in (another connection of it is kicked); the reply carries the chat token and the role.</summary>
        TOMessage Login(Session s, TOCmds cmd, TOLoginReq req)
        {
            Account acc = state.ByToken(req.Token);
            if (acc == null) return Error(TOResults.EXPIRED);
            List<Session> others;
            lock (sessions) others = sessions.Where(o => o.Account == acc && o != s).ToList();
            foreach (Session o in others)
            {
                o.Send(Frame.Of(Frame.Bytes(Error(TOResults.LOGIN_IN_OTHER_LOCATION))));
                o.Client.Close();
            }
            s.Account = acc;
            acc.Online = true;
            acc.ChatToken = Guid.NewGuid().ToString("N");
            acc.Pending.Clear();
            // An area's refresh of the role as it logs in (daily resets, what the clock changed): the rule kept under TOLoginReq.
            if (rules.TryGetValue(typeof(TOLoginReq), out var refresh)) refresh(new Call { Account = acc, State = state, Cmd = cmd, Request = req });
            acc.Role = acc.Role.ToBuilder().SetTime(state.Time()).Build();
            // The day's activity state (new day's marks, wishes to reap) goes out with the role, told by nothing else.
            Activities.Count(new Call { Account = acc, State = state, Cmd = cmd }, false);
            TOLoginRes res = TOLoginRes.CreateBuilder().SetToken(acc.ChatToken).SetRoleId(acc.EncRoleId)
                .SetBestLevel(state.Accounts.Max(a => a.Role.Level)).SetRole(acc.Role).BuildPartial();
            return Message(cmd, Proto.ExtOf(typeof(TOLoginRes), typeof(TOMessage)), Proto.Complete(res));
        }

        void Push(Account acc, TOCmds cmd, IMessageLite payload)
        {
            byte[] frame = Frame.Of(Frame.Bytes(Message(cmd, Proto.ExtOf(payload.GetType(), typeof(TOMessage)), payload)));
            List<Session> to;
            lock (sessions) to = sessions.Where(s => s.Account == acc).ToList();
            to.ForEach(s => s.Send(frame));
        }

        public static TOMessage Message(TOCmds cmd, Ext ext, IMessageLite payload)
        {
            TOMessage.Builder b = TOMessage.CreateBuilder().SetCmd(cmd);
            Proto.With(b, ext, Proto.Complete(payload));
            return b.BuildPartial();
        }

        static TOMessage Error(TOResults result) =>
            Message(TOCmds.ERROR, Proto.ExtOf(typeof(TOErrorRes), typeof(TOMessage)), TOErrorRes.CreateBuilder().SetError(result).BuildPartial());
    }
}
