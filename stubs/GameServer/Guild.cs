// Stand-in for the game's servers: guilds (create, list, apply, approve, quit, kick, jobs) and the pushes that tell their members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>A guild: its members by role id (the leader among them), its vice-leaders and its open applications.</summary>
    public sealed class Guild
    {
        public int Id, Badge, Leader, JoinLevel;
        public string Name, Token, Announcement = "";
        public bool NeedApprove;
        public List<int> Members = new List<int>(), Vices = new List<int>();
        public List<GuildApplication> Applications = new List<GuildApplication>();
        /// <summary>Each research's level and exp by TOGuildResearchTypes; a member's contribution and today's guild exp by role id; the day they count.</summary>
        public Dictionary<int, int> Levels = new Dictionary<int, int>(), Exps = new Dictionary<int, int>(), Contribute = new Dictionary<int, int>(), TodayExp = new Dictionary<int, int>();
        public int Day;
        /// <summary>When each member's training position ("roleId:position") started counting its hero's exp (Unix seconds).</summary>
        public Dictionary<string, long> TrainSince = new Dictionary<string, long>();
        /// <summary>When each member's field work ends (Unix seconds), by role id.</summary>
        public Dictionary<int, long> FieldWorkEnd = new Dictionary<int, long>();
        /// <summary>Today's progress of each guild task by id; each member's rewards taken ("roleId:task" -> bit per reward); the leader's gift given today.</summary>
        public Dictionary<int, int> TaskProgress = new Dictionary<int, int>();
        public Dictionary<string, long> TaskGot = new Dictionary<string, long>();
        public bool LeaderGift;
        /// <summary>Today's red packets, the members' and the guild's own.</summary>
        public List<RedPacket> RedPackets = new List<RedPacket>();
        /// <summary>The guild match: the day its members signed up, their teams' heroes by role id; its score.</summary>
        public int MatchDay, MatchScore;
        public Dictionary<string, List<List<int>>> MatchTeams = new Dictionary<string, List<List<int>>>();
        /// <summary>The matches it played (the last ones, newest last).</summary>
        public List<MatchRecord> MatchRecords = new List<MatchRecord>();
        public int Level(TOGuildResearchTypes t) => Levels.TryGetValue((int)t, out int l) ? l : 1;
    }

    public sealed class GuildApplication
    {
        public int Id, RoleId, Time;
    }

    /// <summary>Guild requests over State.Guilds. The role's GuildData.GuildName tells the client it is in one; the guild token
    /// joins the chat server's guild channel. Joining by approval and being kicked are told by GUILD_JOIN_NOTICE /
    /// GUILD_QUIT_NOTICE with a mail, a new application to the leader and vice-leaders by GUILD_NEW_APPLICATION.</summary>
    public static class Guilds
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOGuildCreateReq)] = c =>
            {
                var req = c.Req<TOGuildCreateReq>();
                string name = req.Name.Trim();
                if (Of(c.State, c.Account) != null) throw new Refusal(TOResults.IN_GUILD);
                if (name.Length == 0 || c.State.Mask(name) != name) throw new Refusal(TOResults.SENSITIVE_WORDS);
                if (c.State.Guilds.Any(g => g.Name == name)) throw new Refusal(TOResults.NAME_USED);
                Player.Spend(c, Config(c, "createGuildDiamonds"));
                var guild = new Guild { Id = c.State.Guilds.Count == 0 ? 1 : c.State.Guilds.Max(g => g.Id) + 1, Name = name, Badge = req.Badge,
                    Leader = c.Account.RoleId, Token = Guid.NewGuid().ToString("N") };
                c.State.Guilds.Add(guild);
                c.State.GuildStamp++;
                Join(c.State, c.Account, guild);
                return c.Reply(("Token", guild.Token));
            };
            rules[typeof(TOGuildListReq)] = c =>
            {
                var req = c.Req<TOGuildListReq>();
                return c.Reply(("Stamp", c.State.GuildStamp), ("End", req.Begin + req.Length >= c.State.Guilds.Count),
                    ("Guilds", Ranked(c.State).Skip(req.Begin).Take(req.Length).Select(g => Summary(c, g))));
            };
            rules[typeof(TOGuildSearchReq)] = c =>
            {
                string text = c.Req<TOGuildSearchReq>().Text.Trim();
                return c.Reply(("Summary", Ranked(c.State).Where(g => g.Name.Contains(text) || g.Id.ToString() == text).Select(g => Summary(c, g))));
            };
            rules[typeof(TOGuildDetailReq)] = c =>
            {
                Guild g = ById(c, c.Req<TOGuildDetailReq>().GuildId);
                return c.Reply(("Detail", TOGuildDetail.CreateBuilder().SetAnnouncement(g.Announcement).SetMembers(g.Members.Count).BuildPartial()));
            };
            rules[typeof(TOGuildApplyReq)] = c =>
            {
                Guild g = ById(c, c.Req<TOGuildApplyReq>().GuildId);
                if (Of(c.State, c.Account) != null) throw new Refusal(TOResults.IN_GUILD);
                if (c.Role.Level < g.JoinLevel) throw new Refusal(TOResults.NEED_LEVEL);
                if (g.Members.Count >= MaxMembers(c, g)) throw new Refusal(TOResults.GUILD_FULL);
                if (!g.NeedApprove)
                {
                    Join(c.State, c.Account, g);
                    return c.Reply(("Pass", true), ("Token", g.Token));
                }
                if (!g.Applications.Any(a => a.RoleId == c.Account.RoleId))
                    g.Applications.Add(new GuildApplication { Id = g.Applications.Count == 0 ? 1 : g.Applications.Max(a => a.Id) + 1, RoleId = c.Account.RoleId,
                        Time = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
                foreach (int id in g.Vices.Prepend(g.Leader))
                    c.State.Push(c.State.ById(id), TOCmds.GUILD_NEW_APPLICATION, TOGuildNewApplicationNotice.DefaultInstance);
                return c.Reply(("Pass", false));
            };
            rules[typeof(TOGuildFastJoinReq)] = c =>
            {
                if (Of(c.State, c.Account) != null) throw new Refusal(TOResults.IN_GUILD);
                Guild g = c.State.Guilds.FirstOrDefault(x => !x.NeedApprove && c.Role.Level >= x.JoinLevel && x.Members.Count < MaxMembers(c, x)) ?? throw new Refusal(TOResults.GUILD_FAST_JOIN_FAILED);
                Join(c.State, c.Account, g);
                return c.Reply(("GuildName", g.Name), ("Token", g.Token));
            };
            // The applications: each role's team rating, and the seconds since it applied (the client shows them as a time ago).
            rules[typeof(TOGuildApplicationListReq)] = c =>
            {
                Guild g = Managed(c);
                return c.Reply(("NeedApprove", g.NeedApprove), ("LevelRequired", g.JoinLevel), ("List", g.Applications.Select(a =>
                {
                    TORole r = c.State.ById(a.RoleId).Role;
                    return Proto.Complete(TOJoinGuildApplication.CreateBuilder().SetApplyId(a.Id).SetRoleId(a.RoleId).SetName(r.Name).SetHead(r.Head)
                        .SetLevel(r.Level).SetRating(Ratings.Team(c.State, r)).SetTime((int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() - a.Time).SetVip(r.Vip.Level).BuildPartial());
                })));
            };
            rules[typeof(TOGuildApproveReq)] = c =>
            {
                var req = c.Req<TOGuildApproveReq>();
                Guild g = Managed(c);
                foreach (GuildApplication a in g.Applications.Where(a => req.ApplyIdsList.Contains(a.Id)).ToList())
                {
                    g.Applications.Remove(a);
                    Account applicant = c.State.ById(a.RoleId);
                    if (!req.Approval || Of(c.State, applicant) != null) continue;
                    if (g.Members.Count >= MaxMembers(c, g)) throw new Refusal(TOResults.GUILD_FULL);
                    Join(c.State, applicant, g);
                    c.State.Push(applicant, TOCmds.GUILD_JOIN_NOTICE, TOGuildJoinNotice.CreateBuilder().SetGuildName(g.Name).SetToken(g.Token)
                        .SetMail(c.State.AddMail(applicant, g.Name, g.Name, "You joined " + g.Name + ".", new TOArticle[0], false)).BuildPartial());
                }
                return c.Reply();
            };
            rules[typeof(TOGuildSetReq)] = c =>
            {
                var req = c.Req<TOGuildSetReq>();
                Guild g = Managed(c);
                g.JoinLevel = req.Level;
                g.NeedApprove = req.NeedApprove;
                return c.Reply();
            };
            rules[typeof(TOGuildAnnounceReq)] = c =>
            {
                Managed(c).Announcement = c.State.Mask(c.Req<TOGuildAnnounceReq>().Text);
                return c.Reply();
            };
            rules[typeof(TOGuildAnnouncementReq)] = c => c.Reply(("Text", Mine(c).Announcement));
            rules[typeof(TOGuildInfoReq)] = c =>
            {
                Guild g = Today(c, Mine(c));
                return c.Reply(("Info", Proto.Complete(TOGuildInfo.CreateBuilder().SetGuildId(g.Id).SetBadge(g.Badge).SetName(g.Name).SetLeader(g.Leader)
                    .AddRangeViceLeader(g.Vices).SetRanking(Ranked(c.State).IndexOf(g) + 1).SetTodayExp(Get(g.TodayExp, c.Account.RoleId))
                    .AddRangeMembers(g.Members.Select(id => Member(c, g, id)))
                    .AddRangeResearches(Enum.GetValues<TOGuildResearchTypes>().Select(t => TOGuildResearch.CreateBuilder().SetType(t).SetLevel(g.Level(t))
                        .SetExp(Get(g.Exps, (int)t)).Build())).BuildPartial())));
            };
            // Research: the daily times (guild: maxResearchTimes), the guild level the research needs (guild_research: guildLevel), the
            // guild level's daily exp (dayResearchExp), the cost in diamonds or gold; the exp raises the research by its level table
            // (nextLevelExp), the member gets contribution and guild coins.
            rules[typeof(TOGuildResearchReq)] = c =>
            {
                var req = c.Req<TOGuildResearchReq>();
                Guild g = Today(c, Mine(c));
                JsonElement row = c.State.Rows("guild_research").FirstOrDefault(r => State.Is(r, "type", req.Type));
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                if (g.Level(TOGuildResearchTypes.GUILD_LEVEL) < State.Int(row, "guildLevel")) throw new Refusal(TOResults.FORBIDDEN);
                if (c.Role.GuildData.ResearchTimes >= Config(c, "maxResearchTimes")) throw new Refusal(TOResults.GUILD_RESEARCH_DAY_LIMIT);
                if (req.Type == TOGuildResearchTypes.GUILD_LEVEL && Get(g.TodayExp, c.Account.RoleId) >= Config(c, "dayResearchExp")) throw new Refusal(TOResults.GUILD_RESEARCH_DAY_LIMIT);
                JsonElement[] levels = c.State.Rows(LevelTable(req.Type));
                int level = g.Level(req.Type);
                if (level >= levels.Length) throw new Refusal(TOResults.GUILD_RESEARCH_FULL);
                string by = req.UseDiamond ? "diamond" : "gold";
                if (req.UseDiamond) Player.Spend(c, Config(c, "researchDiamondCost"));
                else Gold(c, Config(c, "researchGoldCost"));
                int exp = Config(c, by + "ResearchExp") + Get(g.Exps, (int)req.Type);
                for (; level < levels.Length && exp >= State.Int(levels[level - 1], "nextLevelExp"); level++) exp -= State.Int(levels[level - 1], "nextLevelExp");
                g.Levels[(int)req.Type] = level;
                g.Exps[(int)req.Type] = level >= levels.Length ? 0 : exp;
                g.Contribute[c.Account.RoleId] = Get(g.Contribute, c.Account.RoleId) + Config(c, by + "ResearchContribution");
                if (req.Type == TOGuildResearchTypes.GUILD_LEVEL) g.TodayExp[c.Account.RoleId] = Get(g.TodayExp, c.Account.RoleId) + Config(c, by + "ResearchExp");
                SetGuild(c.Account, c.Role.GuildData.ToBuilder().SetResearchTimes(c.Role.GuildData.ResearchTimes + 1));
                c.State.Give(c.Account, new[] { Store.Article(TOArticles.ITEM, (int)TOItems.GUILD_COIN, Config(c, by + "ResearchCoin")) });
                GuildTasks.Count(c, g);
                return c.Reply();
            };
            // A mail to every member from the leader (guild: leaderMails a day) or a vice-leader (viceLeaderMails).
            rules[typeof(TOGuildMailReq)] = c =>
            {
                var req = c.Req<TOGuildMailReq>();
                Guild g = Today(c, Managed(c));
                if (c.Role.GuildData.SentMails >= Config(c, Rank(g, c.Account.RoleId) == 2 ? "leaderMails" : "viceLeaderMails")) throw new Refusal(TOResults.FORBIDDEN);
                foreach (int id in g.Members) c.State.AddMail(c.State.ById(id), c.Account.Name, c.State.Mask(req.Title), c.State.Mask(req.Body), new TOArticle[0]);
                SetGuild(c.Account, c.Role.GuildData.ToBuilder().SetSentMails(c.Role.GuildData.SentMails + 1));
                return c.Reply();
            };
            // Quitting (and dissolving, the leader alone) leaves the guild; the last one out removes it.
            foreach (Type t in new[] { typeof(TOGuildQuitReq), typeof(TOGuildDissolveReq) })
                rules[t] = c =>
                {
                    Guild g = Mine(c);
                    bool leader = g.Leader == c.Account.RoleId;
                    if (c.Request is TOGuildDissolveReq && !leader) throw new Refusal(TOResults.PERMISSION_DENIED);
                    if (leader && g.Members.Count > 1) throw new Refusal(TOResults.LEADER_QUIT_FORBIDDEN);
                    Leave(c.State, c.Account, g);
                    return c.Reply();
                };
            rules[typeof(TOGuildKickReq)] = c =>
            {
                int id = c.Req<TOGuildKickReq>().RoleId;
                Guild g = Managed(c);
                if (!g.Members.Contains(id)) throw new Refusal(TOResults.GUILD_MEMBER_OUT);
                if (Rank(g, id) >= Rank(g, c.Account.RoleId)) throw new Refusal(TOResults.PERMISSION_DENIED);
                Account kicked = c.State.ById(id);
                Leave(c.State, kicked, g);
                c.State.Push(kicked, TOCmds.GUILD_QUIT_NOTICE, TOGuildQuitNotice.CreateBuilder()
                    .SetMail(c.State.AddMail(kicked, g.Name, g.Name, "You were removed from " + g.Name + ".", new TOArticle[0], false)).BuildPartial());
                return c.Reply();
            };
            rules[typeof(TOGuildPromotionReq)] = c => Job(c, c.Req<TOGuildPromotionReq>().RoleId, (g, id) =>
            {
                if (g.Vices.Count >= Config(c, "viceLeaders")) throw new Refusal(TOResults.FORBIDDEN);
                if (!g.Vices.Contains(id)) g.Vices.Add(id);
            });
            rules[typeof(TOGuildDemotionReq)] = c => Job(c, c.Req<TOGuildDemotionReq>().RoleId, (g, id) => g.Vices.Remove(id));
            rules[typeof(TOGuildDemiseReq)] = c => Job(c, c.Req<TOGuildDemiseReq>().RoleId, (g, id) =>
            {
                g.Vices.Remove(id);
                g.Leader = id;
            });
        }

        static int Get(Dictionary<int, int> d, int key) => d.TryGetValue(key, out int v) ? v : 0;

        /// <summary>The level table of a research type (the client's TemplateCenter reads the same ones).</summary>
        static string LevelTable(TOGuildResearchTypes t) => t switch
        {
            TOGuildResearchTypes.GUILD_LEVEL => "guild_level", TOGuildResearchTypes.SLOTS_PLAY_TIMES => "guild_slots_play_level",
            TOGuildResearchTypes.SLOTS_CHANGE_TIMES => "guild_slots_change_level", TOGuildResearchTypes.RED_PACKET_GOLD => "guild_gold_rp_level",
            TOGuildResearchTypes.RED_PACKET_DIAMOND => "guild_diamond_rp_level", TOGuildResearchTypes.TRAIN_EXP => "guild_train_exp_level",
            TOGuildResearchTypes.FIELD_WORK_TIME => "guild_field_work_time_level", TOGuildResearchTypes.GUILD_MATCH_BUFF => "guild_match_buff_level",
            _ => "guild_buff_level",
        };

        /// <summary>The row of the research's level table for the guild's level of it.</summary>
        public static JsonElement LevelRow(Call c, Guild g, TOGuildResearchTypes t) => c.State.Rows(LevelTable(t)).FirstOrDefault(r => State.Int(r, "level") == g.Level(t));

        static int MaxMembers(Call c, Guild g) => State.Int(LevelRow(c, g, TOGuildResearchTypes.GUILD_LEVEL), "members");

        /// <summary>The guild with its members' daily counts started afresh on a new day.</summary>
        public static Guild Today(Call c, Guild g)
        {
            int today = c.State.Time().Date;
            if (g.Day == today) return g;
            g.Day = today;
            g.TodayExp.Clear();
            g.TaskProgress.Clear();
            g.TaskGot.Clear();
            g.LeaderGift = false;
            g.RedPackets.Clear();
            foreach (int id in g.Members)
            {
                Account a = c.State.ById(id);
                SetGuild(a, a.Role.GuildData.ToBuilder().SetResearchTimes(0).SetSentMails(0).SetSlotsTimes(0).SetSlotsFreeChangeTimes(0).SetSlotsPayChangeTimes(0)
                    .SetFieldWorkTimes(0).SetCaptureRedPackets(0).SetSendRedPackets(0));
            }
            return g;
        }

        static void Gold(Call c, int gold)
        {
            if (c.Role.Gold.Gold < gold) throw new Refusal(TOResults.FORBIDDEN);
            c.Role = c.Role.ToBuilder().SetGold(c.Role.Gold.ToBuilder().SetGold(c.Role.Gold.Gold - gold)).Build();
        }

        static TOGuildMember Member(Call c, Guild g, int id)
        {
            Account a = c.State.ById(id);
            return (TOGuildMember)Proto.Complete(TOGuildMember.CreateBuilder().SetRoleId(id).SetEncRoleId(a.EncRoleId).SetName(a.Name).SetHead(a.Role.Head)
                .SetLevel(a.Role.Level).SetVip(a.Role.Vip.Level).SetContribute(Get(g.Contribute, id)).SetLogoutTime(Away(c, a)).BuildPartial());
        }

        /// <summary>The seconds since the member left (its last logout, else its last request), -1 while it is on line.</summary>
        static int Away(Call c, Account a)
        {
            if (a.Online) return -1;
            long then = a.Times.TryGetValue(Game.LastSeen, out long seen) ? seen : a.Role.Time.Date * 86400L + a.Role.Time.Seconds;
            return (int)(Fought.Now - then);
        }

        /// <summary>The guilds best first: the higher level, then the higher rating, then the older.</summary>
        static List<Guild> Ranked(State s) => s.Guilds.OrderByDescending(g => g.Level(TOGuildResearchTypes.GUILD_LEVEL)).ThenByDescending(g => Rating(s, g)).ToList();

        /// <summary>A guild's rating: its members' team ratings.</summary>
        static int Rating(State s, Guild g) => g.Members.Sum(id => Ratings.Team(s, s.ById(id).Role));

        public static Guild Of(State s, Account a) => s.Guilds.FirstOrDefault(g => g.Members.Contains(a.RoleId));

        static Guild ById(Call c, int id) => c.State.Guilds.FirstOrDefault(g => g.Id == id) ?? throw new Refusal(TOResults.GUILD_NOT_EXISTS);

        public static Guild Mine(Call c) => Of(c.State, c.Account) ?? throw new Refusal(TOResults.OUT_GUILD);

        /// <summary>The caller's guild, which the caller leads or vice-leads.</summary>
        public static Guild Managed(Call c)
        {
            Guild g = Mine(c);
            return Rank(g, c.Account.RoleId) > 0 ? g : throw new Refusal(TOResults.PERMISSION_DENIED);
        }

        public static int Rank(Guild g, int roleId) => g.Leader == roleId ? 2 : g.Vices.Contains(roleId) ? 1 : 0;

        /// <summary>A job change the leader makes to another member.</summary>
        static IMessageLite Job(Call c, int roleId, Action<Guild, int> change)
        {
            Guild g = Mine(c);
            if (g.Leader != c.Account.RoleId) throw new Refusal(TOResults.PERMISSION_DENIED);
            if (!g.Members.Contains(roleId) || roleId == g.Leader) throw new Refusal(TOResults.GUILD_MEMBER_OUT);
            change(g, roleId);
            return c.Reply();
        }

        /// <summary>A value of the guild config table (guild: one row).</summary>
        public static int Config(Call c, string key)
        {
            JsonElement row = c.State.Rows("guild").FirstOrDefault();
            return row.ValueKind == JsonValueKind.Object ? State.Int(row, key) : 0;
        }

        static TOGuildSummary Summary(Call c, Guild g) => (TOGuildSummary)Proto.Complete(TOGuildSummary.CreateBuilder().SetGuildId(g.Id).SetBadge(g.Badge)
            .SetName(g.Name).SetLevel(g.Level(TOGuildResearchTypes.GUILD_LEVEL)).SetLeader(c.State.ById(g.Leader).Name).SetJoinLevel(g.JoinLevel).SetNeedApprove(g.NeedApprove)
            .SetApplied(g.Applications.Any(a => a.RoleId == c.Account.RoleId)).SetRating(Rating(c.State, g)).BuildPartial());

        static void Join(State s, Account a, Guild g)
        {
            g.Members.Add(a.RoleId);
            s.Guilds.ForEach(x => x.Applications.RemoveAll(p => p.RoleId == a.RoleId));
            SetGuild(a, a.Role.GuildData.ToBuilder().SetGuildName(g.Name));
        }

        static void Leave(State s, Account a, Guild g)
        {
            g.Members.Remove(a.RoleId);
            g.Vices.Remove(a.RoleId);
            if (g.Members.Count == 0)
            {
                s.Guilds.Remove(g);
                s.GuildStamp++;
            }
            SetGuild(a, a.Role.GuildData.ToBuilder().ClearGuildName().SetQuitDate(s.Time().Date));
        }

        /// <summary>Raised for a message to the guild's chat channel (the chat server sends it to the members on it).</summary>
        public static event Action<State, Guild, com.zenvovex.chat.protocol.protobuf.TKCmds, IMessageLite> Talked;

        public static void Talk(State s, Guild g, com.zenvovex.chat.protocol.protobuf.TKCmds cmd, IMessageLite payload) => Talked?.Invoke(s, g, cmd, payload);

        public static void SetGuild(Account a, TOGuildData.Builder data) =>
            a.Role = a.Role.ToBuilder().SetGuildData((TOGuildData)Proto.Complete(data.BuildPartial())).Build();
    }
}
