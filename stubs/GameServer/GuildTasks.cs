// Stand-in for the game's servers: the guild's daily tasks (guild_task), done by the members together, and the leader's gift.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>A guild task row {id, progress (the count needed), type [Cmds it counts, read by the stand-in only], reward, reward2,
    /// reward3}: each of those requests a member makes adds one to the guild's progress that day (the members are told by
    /// ACTIVITY_CHANGED). A member takes each of the three rewards of a done task once: the base one; the leader's one once the leader
    /// (or a vice-leader) has given the day's gift (guild: leaderGiftDiamond; the members are told by GUILD_TASK_LEADER_GIFT_NOTICE);
    /// the month card's one with a month card, for its diamonds (mcGiftDiamond).</summary>
    public static class GuildTasks
    {
        /// <summary>The ACTIVITY_CHANGED type the client reads as "the guild's tasks changed".</summary>
        const int Changed = -2;
        const int Base = 0, Leader = 1, MonthCard = 2;

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOGuildTaskPullReq)] = c =>
            {
                Guild g = Guilds.Today(c, Guilds.Mine(c));
                return c.Reply(("LeaderGift", g.LeaderGift), ("Tasks", c.State.Rows("guild_task").Select(r => Item(c, g, State.Int(r, "id"))).ToList()));
            };
            rules[typeof(TOGuildTaskGetReq)] = c =>
            {
                var req = c.Req<TOGuildTaskGetReq>();
                Guild g = Guilds.Today(c, Guilds.Mine(c));
                JsonElement row = c.State.Rows("guild_task").FirstOrDefault(r => State.Int(r, "id") == req.Id);
                if (row.ValueKind != JsonValueKind.Object || req.Gift < Base || req.Gift > MonthCard) throw new Refusal(TOResults.DATA_ERROR);
                TOGuildTaskItem item = Item(c, g, req.Id);
                if (item.Progress < State.Int(row, "progress") || (item.Mask & (1L << req.Gift)) != 0) throw new Refusal(TOResults.FORBIDDEN);
                if (req.Gift == Leader && !g.LeaderGift) throw new Refusal(TOResults.FORBIDDEN);
                if (req.Gift == MonthCard)
                {
                    if (c.Role.Vip.MonthCardDate <= c.State.Time().Date) throw new Refusal(TOResults.FORBIDDEN);
                    Player.Spend(c, Guilds.Config(c, "mcGiftDiamond"));
                }
                c.State.Give(c.Account, Fought.Articles(row, req.Gift == Base ? "reward" : "reward" + (req.Gift + 1)));
                g.TaskGot[Key(c, req.Id)] = item.Mask | (1L << req.Gift);
                return c.Reply();
            };
            rules[typeof(TOGuildTaskLeaderGiftReq)] = c =>
            {
                Guild g = Guilds.Today(c, Guilds.Managed(c));
                if (g.LeaderGift) throw new Refusal(TOResults.FORBIDDEN);
                Player.Spend(c, Guilds.Config(c, "leaderGiftDiamond"));
                g.LeaderGift = true;
                foreach (int id in g.Members.Where(id => id != c.Account.RoleId))
                    c.State.Push(c.State.ById(id), TOCmds.GUILD_TASK_LEADER_GIFT_NOTICE, TOGuildTaskLeaderGiftNotice.DefaultInstance);
                return c.Reply();
            };
        }

        static string Key(Call c, int task) => c.Account.RoleId + ":" + task;

        static TOGuildTaskItem Item(Call c, Guild g, int id) => TOGuildTaskItem.CreateBuilder().SetId(id)
            .SetProgress(g.TaskProgress.TryGetValue(id, out int p) ? p : 0).SetMask(g.TaskGot.TryGetValue(Key(c, id), out long m) ? m : 0).Build();

        /// <summary>Counts a member's done request toward the guild's tasks that count its Cmd and are not yet full.</summary>
        public static void Count(Call c, Guild g)
        {
            Guilds.Today(c, g);
            bool changed = false;
            foreach (JsonElement row in c.State.Rows("guild_task"))
            {
                int id = State.Int(row, "id"), progress = g.TaskProgress.TryGetValue(id, out int p) ? p : 0;
                if (!row.TryGetProperty("type", out JsonElement types) || !types.EnumerateArray().Any(t => t.GetString() == c.Cmd.ToString())
                    || progress >= State.Int(row, "progress")) continue;
                g.TaskProgress[id] = progress + 1;
                changed = true;
            }
            if (changed)
                foreach (int id in g.Members)
                    c.State.Push(c.State.ById(id), TOCmds.ACTIVITY_CHANGED, TOActivityChangedNotice.CreateBuilder().AddTypes(Changed).Build());
        }
    }
}
