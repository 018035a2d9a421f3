// Stand-in for the game's servers: the players' state (accounts and their roles) in memory, saved to a file when one is given, and the tables it reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>One account of the account server and its role on the game server.</summary>
    public sealed class Account
    {
        public int RoleId;
        public string Key, Token, ChatToken;
        public TORole Role;
        /// <summary>Lists the client reads that the role does not hold (arena history, ...), by field name.</summary>
        public readonly Dictionary<string, List<IMessageLite>> Lists = new Dictionary<string, List<IMessageLite>>();
        /// <summary>Battle events still to be played after the player's next battle operation.</summary>
        internal List<TOBattleEvent> Pending = new List<TOBattleEvent>();
        /// <summary>The daily tasks' progress by id, on the day TaskDate.</summary>
        public readonly Dictionary<int, TOActivityItem> Tasks = new Dictionary<int, TOActivityItem>();
        public int TaskDate;
        /// <summary>Whether a game connection of the role is open (its logout is kept in its Times, under Game.LastSeen).</summary>
        public bool Online;
        /// <summary>The role's cool-downs, last fights and other instants, in seconds since 1970, by what they are for (the arena, a mission
        /// type, the resource fight, the free gold draw, the shelves' refresh, the last invite (beside the day's count of invites), the
        /// starcraft field's vitality, free speed-up and heal, the logout).</summary>
        public readonly Dictionary<string, long> Times = new Dictionary<string, long>();
        public string Name => Role.Name;
        public string EncRoleId => RoleId.ToString();
    }

    /// <summary>One row of the announcements the login screen shows.</summary>
    public sealed class Announcement
    {
        public int Id;
        public string TypeName = "", Title = "", Text = "", Time = "", Image = "";
    }

    /// <summary>Shared by the three servers, which change it under Sync; a test that reads or changes it while they run locks Sync too.</summary>
    public sealed class State
    {
        const int StartDiamond = 100, StartGold = 1000, ClientRecords = 8;
        internal const int TeamSize = 6;
        // Role ids up to 10 are the client's own (1 is the system's name in chat, and only ids above 10 open a role's details).
        const int FirstRoleId = 1001;
        public readonly object Sync = new object();
        public readonly List<Account> Accounts = new List<Account>();
        public readonly List<Announcement> Announcements = new List<Announcement>();
        public readonly HashSet<string> SensitiveWords = new HashSet<string>();
        public readonly List<Guild> Guilds = new List<Guild>();
        /// <summary>The arena's places: role ids from the first place down (Arena.Places adds the roles not in it yet).</summary>
        public readonly List<int> ArenaOrder = new List<int>();
        /// <summary>Changes whenever a guild is created or removed (the guild list's stamp).</summary>
        public int GuildStamp;
        /// <summary>Game replies kept under a key (battle videos) that the chat server hands out on TK_GetResult.</summary>
        public readonly Dictionary<string, TOMessage> Results = new Dictionary<string, TOMessage>();
        /// <summary>The resource fight's bosses, by day and shop.</summary>
        public readonly List<NewActivityResourceFight.Boss> Bosses = new List<NewActivityResourceFight.Boss>();

        /// <summary>Keeps a game reply under a new key in Results and returns the key.</summary>
        public string Keep(TOCmds cmd, IMessageLite data)
        {
            string key = Guid.NewGuid().ToString("N");
            Results[key] = Game.Message(cmd, Proto.ExtOf(data.GetType(), typeof(TOMessage)), data);
            return key;
        }
        /// <summary>Billing: store receipts are refused (unpaid) unless a test sets this.</summary>
        public bool PaymentsAccepted;
        public readonly string ResFolder;
        /// <summary>Raised for each push to a role: the game server sends it to the role's connections.</summary>
        internal event Action<Account, TOCmds, IMessageLite> Pushed;
        readonly string file;
        static readonly JsonSerializerOptions Fields = new JsonSerializerOptions { IncludeFields = true };
        int startDate;

        public State(string resFolder, string stateFile)
        {
            ResFolder = resFolder;
            file = stateFile;
            startDate = Today;
            if (file == null || !File.Exists(file)) return;
            JsonElement root = JsonDocument.Parse(File.ReadAllText(file)).RootElement;
            startDate = root.GetProperty("start").GetInt32();
            foreach (JsonElement a in root.GetProperty("accounts").EnumerateArray())
            {
                var acc = new Account
                {
                    Key = a.GetProperty("key").GetString(), RoleId = a.GetProperty("id").GetInt32(),
                    Role = TORole.CreateBuilder().MergeFrom(Convert.FromBase64String(a.GetProperty("role").GetString()), Proto.Registry).BuildPartial(),
                };
                if (a.TryGetProperty("tasks", out JsonElement tasks))
                {
                    acc.TaskDate = a.GetProperty("taskDate").GetInt32();
                    foreach (int[] t in tasks.Deserialize<int[][]>())
                        acc.Tasks[t[0]] = TOActivityItem.CreateBuilder().SetId(t[0]).SetProgress(t[1]).SetGot(t[2] != 0).Build();
                }
                // The lists: by name, each item as its message type and bytes.
                if (a.TryGetProperty("lists", out JsonElement lists))
                    foreach (JsonProperty l in lists.EnumerateObject())
                        acc.Lists[l.Name] = l.Value.Deserialize<string[][]>().Select(m => Parse(typeof(TORole).Assembly.GetType(m[0]), Convert.FromBase64String(m[1]))).ToList();
                if (a.TryGetProperty("times", out JsonElement times))
                    foreach (var t in times.Deserialize<Dictionary<string, long>>()) acc.Times[t.Key] = t.Value;
                Accounts.Add(acc);
            }
            if (root.TryGetProperty("arena", out JsonElement arena)) ArenaOrder.AddRange(arena.Deserialize<List<int>>());
            if (root.TryGetProperty("guilds", out JsonElement guilds)) Guilds.AddRange(guilds.Deserialize<List<Guild>>(Fields));
            if (root.TryGetProperty("results", out JsonElement results))
                foreach (JsonProperty r in results.EnumerateObject())
                    Results[r.Name] = TOMessage.CreateBuilder().MergeFrom(Convert.FromBase64String(r.Value.GetString()), Proto.Registry).BuildPartial();
            if (root.TryGetProperty("bosses", out JsonElement bosses)) Bosses.AddRange(bosses.Deserialize<List<NewActivityResourceFight.Boss>>(Fields));
        }

        static int Today => (int)(DateTime.UtcNow - DateTime.UnixEpoch).TotalDays;

        public void Save()
        {
            if (file == null) return;
            // Written beside the file, then moved over it: a process that ends in the middle leaves the last whole state.
            File.WriteAllText(file + ".new", JsonSerializer.Serialize(new
            {
                start = startDate,
                accounts = Accounts.Select(a => new { key = a.Key, id = a.RoleId, role = Convert.ToBase64String(Bytes(a.Role)),
                    taskDate = a.TaskDate, tasks = a.Tasks.Values.Select(t => new[] { t.Id, t.Progress, t.Got ? 1 : 0 }),
                    lists = a.Lists.ToDictionary(l => l.Key, l => l.Value.Select(m => new[] { m.GetType().FullName, Convert.ToBase64String(Frame.Bytes(m)) })), times = a.Times }),
                guilds = Guilds,
                arena = ArenaOrder,
                results = Results.ToDictionary(r => r.Key, r => Convert.ToBase64String(Frame.Bytes(r.Value))),
                bosses = Bosses,
            }, Fields));
            File.Move(file + ".new", file, true);
        }

        static IMessageLite Parse(Type type, byte[] bytes)
        {
            object b = Proto.Builder(type);
            b.GetType().GetMethod("MergeFrom", new[] { typeof(byte[]), typeof(ExtensionRegistry) }).Invoke(b, new object[] { bytes, Proto.Registry });
            return Proto.Build(b);
        }

        static byte[] Bytes(TORole role)
        {
            var ms = new MemoryStream();
            role.WriteTo(ms);
            return ms.ToArray();
        }

        public Account ByKey(string key) => Accounts.FirstOrDefault(a => a.Key == key);
        public Account ByToken(string token) => Accounts.FirstOrDefault(a => token != null && a.Token == token);
        public Account ByChatToken(string token) => Accounts.FirstOrDefault(a => token != null && a.ChatToken == token);
        public Account ById(int roleId) => Accounts.FirstOrDefault(a => a.RoleId == roleId);
        public Account ByName(string name) => Accounts.FirstOrDefault(a => a.Name == name);

        /// <summary>A new role at level 1 with the starting currencies, full popcorn, an empty client record and the hero table's
        /// first hero, alone in the team (the first story battle fights with the team as it is), and the intro's story acts cleared.</summary>
        public Account Create(string key, string name)
        {
            JsonElement level1 = Rows("player").FirstOrDefault(r => Int(r, "level") == 1);
            var heroes = TOHeroData.CreateBuilder();
            JsonElement first = Rows("hero").OrderBy(r => Int(r, "id")).FirstOrDefault();
            if (first.ValueKind == JsonValueKind.Object)
            {
                int id = Int(first, "id");
                int[] team = Enumerable.Range(0, TeamSize).Select(i => i == 0 ? id : -1).ToArray();
                heroes.AddHeros(NewHero(id, Int(Rows("hero_rare").FirstOrDefault(r => Int(r, "id") == Int(first, "rare")), "star"))).AddRangeTeam(team).AddRangeTeamPos(team);
            }
            var role = TORole.CreateBuilder().SetName(name).SetLevel(1).SetDiamond(StartDiamond)
                .SetGold(TOGoldData.CreateBuilder().SetGold(StartGold).BuildPartial())
                .SetPopcorn(TOPopcornData.CreateBuilder().SetPopcorn(level1.ValueKind == JsonValueKind.Object ? Int(level1, "popcorn") : 0).BuildPartial())
                .SetHeros(heroes.BuildPartial()).SetStorys(Story.Start(this)).AddRangeClientRecord(new int[ClientRecords]).BuildPartial();
            var acc = new Account { Key = key, RoleId = Accounts.Count == 0 ? FirstRoleId : Accounts.Max(a => a.RoleId) + 1, Role = (TORole)Proto.Complete(role) };
            Accounts.Add(acc);
            Save();
            return acc;
        }

        /// <summary>The server's clock as the client reads it: days since 1970, seconds into the day, the opening day.</summary>
        public TOTimeData Time()
        {
            DateTime now = DateTime.UtcNow;
            return TOTimeData.CreateBuilder().SetDate(Today).SetSeconds((int)now.TimeOfDay.TotalSeconds).SetStartDate(startDate).SetDateLine(0).Build();
        }

        /// <summary>text with each sensitive word starred out.</summary>
        public string Mask(string text) => SensitiveWords.Aggregate(text, (t, w) => t.Replace(w, new string('*', w.Length), StringComparison.OrdinalIgnoreCase));

        public void Push(Account acc, TOCmds cmd, IMessageLite payload) => Pushed?.Invoke(acc, cmd, payload);

        /// <summary>Puts a mail in the role's mailbox and pushes it (unless another push carries it).</summary>
        public TOMail AddMail(Account acc, string sender, string title, string body, IEnumerable<TOArticle> attachments, bool push = true)
        {
            var mails = acc.Role.Mails.MailsList;
            var mail = (TOMail)Proto.Complete(TOMail.CreateBuilder().SetId(mails.Count == 0 ? 1 : mails.Max(m => m.Id) + 1).SetSender(sender).SetTitle(title).SetBody(body)
                .AddRangeAttachment(attachments).SetTime(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()).SetReadMarked(false).BuildPartial());
            acc.Role = acc.Role.ToBuilder().SetMails(acc.Role.Mails.ToBuilder().AddMails(mail)).Build();
            Save();
            if (push) Push(acc, TOCmds.MAIL_NOTICE, TOMailNotice.CreateBuilder().AddMails(mail).Build());
            return mail;
        }

        /// <summary>The bag's list of the articles whose id/count pair is named after no list (their "Item").</summary>
        static readonly Dictionary<TOArticles, string> Lists = new Dictionary<TOArticles, string> { [TOArticles.HOLLYWOOD_ITEM] = "HwItems", [TOArticles.TECH_EQUIP_CHEST] = "TechEquipChests" };

        /// <summary>Adds articles to the role: an amount to the role's same-named number (Diamond, Gold, Popcorn), an id/count
        /// pair to the role's list named after it (Material -> MaterialsList; a hollywood item and a skill equipment chest to
        /// their own lists), a hero to the heroes.</summary>
        public void Give(Account acc, IEnumerable<TOArticle> articles)
        {
            IMessageLite role = acc.Role;
            foreach (TOArticle article in articles)
            {
                Ext ext = Proto.Present(article);
                if (ext == null) continue;
                IMessageLite payload = Proto.Get(article, ext);
                if (payload is TOHeroArticle hero)
                {
                    if (!acc.Role.Heros.HerosList.Any(h => h.Id == hero.Id))
                        role = Proto.With((TORole)role, ("Heros", acc.Role.Heros.ToBuilder().AddHeros(NewHero(hero.Id, hero.Star)).Build()));
                    acc.Role = (TORole)role;
                    continue;
                }
                foreach (Field f in Proto.Fields(payload.GetType()))
                {
                    object v = Proto.Get(payload, f);
                    role = f.IsMessage ? AddToList(role, Lists.TryGetValue(article.Type, out string list) ? list : f.Name + "s", (IMessageLite)v) : AddNumber(role, f.Name, Convert.ToInt64(v));
                }
                acc.Role = (TORole)role;
            }
        }

        /// <summary>A hero as the client makes a fresh one: level 1, quality 1, its first `star` of five skills at level 1,
        /// its four equips (equip table, by hero and slot) new at level 1, quality 1.</summary>
        public TOCharacter NewHero(int id, int star)
        {
            TOEquip Equip(TOEquips slot) => TOEquip.CreateBuilder().SetLevel(1).SetQuality(1).SetStar(0)
                .SetId(Int(Rows("equip").FirstOrDefault(r => Int(r, "hero") == id && Is(r, "type", slot)), "id")).Build();
            var hero = TOHero.CreateBuilder().SetLevel(1).SetStar(star).SetQuality(1).AddRangeSkillLevel(Enumerable.Range(0, 5).Select(i => i < star ? 1 : 0))
                .SetWeapon(Equip(TOEquips.WEAPON)).SetTop(Equip(TOEquips.CLOTHES)).SetBottom(Equip(TOEquips.TROUSERS)).SetJewelry(Equip(TOEquips.SHOES)).SetHwLevel(1);
            return TOCharacter.CreateBuilder().SetId(id).SetExtension(TOHero.Character, (TOHero)Proto.Complete(hero.BuildPartial())).Build();
        }

        /// <summary>m with amount added to its first field of that name (breadth-first), rebuilt up to m.</summary>
        static IMessageLite AddNumber(IMessageLite m, string name, long amount)
        {
            foreach (Field f in Proto.Fields(m.GetType()))
            {
                if (f.List) continue;
                if (f.Name == name && !f.IsMessage && f.Type != typeof(bool) && !f.Type.IsEnum && f.Type != typeof(string))
                    return Proto.With(m, (name, Convert.ChangeType(Convert.ToInt64(Proto.Get(m, f)) + amount, f.Type)));
            }
            foreach (Field f in Proto.Fields(m.GetType()).Where(f => f.IsMessage && !f.List && Proto.IsSet(m, f)))
            {
                IMessageLite child = (IMessageLite)Proto.Get(m, f), changed = AddNumber(child, name, amount);
                if (!ReferenceEquals(child, changed)) return Proto.With(m, (f.Name, changed));
            }
            return m;
        }

        /// <summary>m with item merged into its list of that name (same Id: Count added), searched like AddNumber.</summary>
        static IMessageLite AddToList(IMessageLite m, string name, IMessageLite item)
        {
            Field list = Proto.FieldOf(m.GetType(), name);
            if (list != null && list.List && list.Type == item.GetType())
            {
                var items = ((IEnumerable<IMessageLite>)Proto.Get(m, list)).ToList();
                object id = Proto.Get(item, "Id");
                int i = items.FindIndex(x => Equals(Proto.Get(x, "Id"), id));
                if (i < 0) items.Add(item);
                else items[i] = Proto.With(items[i], ("Count", (int)Proto.Get(items[i], "Count") + (int)Proto.Get(item, "Count")));
                return Proto.With(m, (name, items));
            }
            foreach (Field f in Proto.Fields(m.GetType()).Where(f => f.IsMessage && !f.List && Proto.IsSet(m, f)))
            {
                IMessageLite child = (IMessageLite)Proto.Get(m, f), changed = AddToList(child, name, item);
                if (!ReferenceEquals(child, changed)) return Proto.With(m, (f.Name, changed));
            }
            return m;
        }

        /// <summary>The rows of the table res/&lt;name&gt;.ini (a JSON array), none when it is missing.</summary>
        public JsonElement[] Rows(string name)
        {
            string path = Path.Combine(ResFolder, name + ".ini");
            return File.Exists(path) ? JsonDocument.Parse(File.ReadAllText(path)).RootElement.EnumerateArray().ToArray() : new JsonElement[0];
        }

        public static int Int(JsonElement row, string key) =>
            row.TryGetProperty(key, out JsonElement v) && (v.ValueKind == JsonValueKind.Number ? v.TryGetInt32(out int n) : int.TryParse(v.GetString(), out n)) ? n : 0;

        /// <summary>Whether the row's key holds value, written as its number or its name.</summary>
        public static bool Is(JsonElement row, string key, Enum value) =>
            row.TryGetProperty(key, out JsonElement v) && (v.ValueKind == JsonValueKind.Number ? v.GetInt32() == Convert.ToInt32(value) : v.GetString() == value.ToString());
    }
}
