// Stand-in for the game's servers: the account server (getrole, createrole, namerandom) over the players' state.
using System;
using System.Linq;

namespace GameServer
{
    /// <summary>Answers as JSON {status, info (the login token), roleid}. The status values are the client's expect_to_game.status_code
    /// (success 0, duplicated_rolename 1, close_regiter 2, client_version_low 3); 4, which the client has no name for, refuses a name.</summary>
    public sealed class AccountServer
    {
        const int Success = 0, DuplicatedRoleName = 1, IllegalName = 4;
        const int MaxNameLength = 8;
        static readonly string[] Syllables = { "ka", "ro", "mi", "ze", "lu", "ta", "vi", "no", "sa", "re", "jo", "ma", "di", "an", "el", "or" };
        readonly State state;
        readonly Random random = new Random();

        public AccountServer(State state) { this.state = state; }

        static string Key(Request req) => req["platform"] + ":" + (req["account"].Length > 0 ? req["account"] : req["deviceId"]);

        /// <summary>A known account gets a fresh token and its role id; an unknown one "duplicated_rolename", the client's "no role yet".</summary>
        public object GetRole(Request req)
        {
            Account acc = state.ByKey(Key(req));
            return acc == null ? new { status = DuplicatedRoleName, info = "", roleid = 0 } : LoggedIn(acc);
        }

        /// <summary>Creates the account's role with the name given; an empty, too long or sensitive name is illegal, a taken one a duplicate.</summary>
        public object CreateRole(Request req)
        {
            string name = req["rolename"].Trim();
            Account acc = state.ByKey(Key(req));
            if (acc != null) return LoggedIn(acc);
            if (name.Length == 0 || name.Length > MaxNameLength || state.SensitiveWords.Any(w => name.Contains(w, StringComparison.OrdinalIgnoreCase)))
                return new { status = IllegalName, info = "", roleid = 0 };
            if (state.ByName(name) != null) return new { status = DuplicatedRoleName, info = "", roleid = 0 };
            return LoggedIn(state.Create(Key(req), name));
        }

        object LoggedIn(Account acc)
        {
            acc.Token = Guid.NewGuid().ToString("N");
            return new { status = Success, info = acc.Token, roleid = acc.RoleId };
        }

        /// <summary>A name of two to four syllables that no role has.</summary>
        public string RandomName()
        {
            while (true)
            {
                string name = string.Concat(Enumerable.Range(0, random.Next(2, 5)).Select(_ => Syllables[random.Next(Syllables.Length)]));
                name = char.ToUpperInvariant(name[0]) + name.Substring(1);
                if (state.ByName(name) == null) return name;
            }
        }
    }
}
