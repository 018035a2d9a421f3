// A server state of its own, kept in a file, for the rules that must outlast a restart: its requests answered by every area's
// rules (registered as the game server registers them) and the state saved after each, as the game server does.
using System;
using System.Collections.Generic;
using System.IO;
using com.garratia.trash;
using GameServer;
using Google.ProtocolBuffers;
using Xunit;

namespace Px.Tests
{
    sealed class RuleWorld : IDisposable
    {
        static readonly string Res = Path.Combine(Px.Start.Game.RepoRoot, "002_DalneLioPx", "res");
        readonly string file = Path.Combine(Path.GetTempPath(), "px-rules-" + Guid.NewGuid().ToString("N") + ".json");
        readonly Dictionary<Type, Func<Call, IMessageLite>> rules = new Dictionary<Type, Func<Call, IMessageLite>>();
        public State State;

        public RuleWorld()
        {
            State = new State(Res, file);
            foreach (Type area in typeof(State).Assembly.GetTypes())
                area.GetMethod("Register", new[] { rules.GetType() })?.Invoke(null, new object[] { rules });
        }

        /// <summary>The role logs in: the areas' refresh of its role; the role as the login sends it.</summary>
        public TORole Login(Account a)
        {
            rules[typeof(TOLoginReq)](new Call { Account = a, State = State, Cmd = TOCmds.LOGIN, Request = TOLoginReq.DefaultInstance });
            return a.Role;
        }

        public T Ask<T>(Account a, IMessageLite req) where T : IMessageLite
        {
            a.Role = a.Role.ToBuilder().SetTime(State.Time()).Build();
            var c = new Call { Account = a, State = State, Request = req, Response = Proto.ResponseOf(Proto.ExtOf(req.GetType(), typeof(TOMessage))) };
            IMessageLite res = rules.TryGetValue(req.GetType(), out var rule) ? rule(c) : c.Reply();
            State.Save();
            return (T)res;
        }

        public TOResults Refused(Account a, IMessageLite req) => Assert.Throws<Refusal>(() => Ask<IMessageLite>(a, req)).Result;

        /// <summary>A fight started by req, approved to its end.</summary>
        public void Fought(Account a, IMessageLite req)
        {
            Ask<IMessageLite>(a, req);
            var approve = TOBattleOperationReq.CreateBuilder().SetOperation(TOBattleOperation.CreateBuilder().SetType(TOBattleOperations.APPROVAL)).Build();
            Ask<IMessageLite>(a, approve);
            Ask<IMessageLite>(a, approve);
        }

        /// <summary>A new run: the state read again from its file; the role in it.</summary>
        public Account Restart(Account a)
        {
            State = new State(Res, file);
            return State.ById(a.RoleId);
        }

        public void Dispose() => File.Delete(file);
    }
}
