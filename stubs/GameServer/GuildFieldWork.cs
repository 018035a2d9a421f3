// Stand-in for the game's servers: the guild's field work (a team of heroes sent out for the time the guild's research sets,
// sped up with diamonds, rewarded from the task's table row).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>Field work: a member starts its task (GuildData.FieldWorkTaskId, a row of guild_field_work) with up to five of its
    /// heroes, fieldWorkTimes a day (guild), once the guild has fieldWorkGuildLevel. It lasts the guild's FIELD_WORK_TIME level's
    /// seconds (guild_field_work_time_level: time); the guild keeps when it ends, and the login tells the client the seconds left.
    /// Done (or sped up for the diamonds of the time left), it gives the task's reward and for each of its heroes (hero0..4) in the
    /// team that hero's reward (reward0..4); the next row's task follows.</summary>
    public static class GuildFieldWork
    {
        const int TeamSize = 5;
        // The diamonds a time costs, as the client prices it: {from minute, to minute, diamonds at the end of the span}.
        static readonly int[,] Steps = { { 0, 1, 5 }, { 1, 15, 70 }, { 15, 60, 130 }, { 60, 180, 300 }, { 180, 480, 650 }, { 480, 900, 1000 },
            { 900, 1440, 1500 }, { 1440, 4320, 4400 }, { 4320, 10080, 10000 }, { 10080, 43200, 40000 } };

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                if (Guilds.Of(c.State, c.Account) is Guild g && g.FieldWorkEnd.TryGetValue(c.Account.RoleId, out long end))
                    Guilds.SetGuild(c.Account, c.Role.GuildData.ToBuilder().SetFieldWorkCountdown((int)Math.Max(0, end - Now)));
                return null;
            };
            rules[typeof(TOGuildFieldWorkStartReq)] = c =>
            {
                var heroes = c.Req<TOGuildFieldWorkStartReq>().HerosList;
                Guild g = Guilds.Today(c, Field(c));
                TOGuildData d = c.Role.GuildData;
                if (d.FieldWorkHerosCount > 0 || d.FieldWorkTimes >= Guilds.Config(c, "fieldWorkTimes")) throw new Refusal(TOResults.FORBIDDEN);
                if (heroes.Count == 0 || heroes.Count > TeamSize || heroes.Distinct().Count() != heroes.Count
                    || heroes.Any(id => !c.Role.Heros.HerosList.Any(h => h.Id == id))) throw new Refusal(TOResults.DATA_ERROR);
                int time = State.Int(Guilds.LevelRow(c, g, TOGuildResearchTypes.FIELD_WORK_TIME), "time");
                g.FieldWorkEnd[c.Account.RoleId] = Now + time;
                Guilds.SetGuild(c.Account, d.ToBuilder().SetFieldWorkTimes(d.FieldWorkTimes + 1).ClearFieldWorkHeros().AddRangeFieldWorkHeros(heroes).SetFieldWorkCountdown(time));
                GuildTasks.Count(c, g);
                return c.Reply();
            };
            rules[typeof(TOGuildFieldWorkSpeedUpReq)] = c =>
            {
                Guild g = Field(c);
                long left = Working(c, g) - Now;
                if (left <= 0) throw new Refusal(TOResults.FORBIDDEN);
                Player.Spend(c, Diamonds((int)left));
                g.FieldWorkEnd[c.Account.RoleId] = Now;
                return c.Reply();
            };
            rules[typeof(TOGuildFieldWorkRewardReq)] = c =>
            {
                Guild g = Field(c);
                if (Working(c, g) > Now) throw new Refusal(TOResults.FORBIDDEN);
                TOGuildData d = c.Role.GuildData;
                JsonElement[] tasks = c.State.Rows("guild_field_work");
                int i = Array.FindIndex(tasks, r => State.Int(r, "task") == d.FieldWorkTaskId);
                if (i < 0) throw new Refusal(TOResults.DATA_ERROR);
                var rewards = Fought.Articles(tasks[i], "reward").ToList();
                for (int h = 0; h < TeamSize; h++)
                    if (d.FieldWorkHerosList.Contains(State.Int(tasks[i], "hero" + h))) rewards.AddRange(Fought.Articles(tasks[i], "reward" + h));
                c.State.Give(c.Account, rewards);
                g.FieldWorkEnd.Remove(c.Account.RoleId);
                int next = State.Int(tasks[(i + 1) % tasks.Length], "task");
                Guilds.SetGuild(c.Account, c.Role.GuildData.ToBuilder().ClearFieldWorkHeros().SetFieldWorkCountdown(0).SetFieldWorkTaskId(next));
                return c.Reply(("TaskId", next));
            };
        }

        static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        /// <summary>The caller's guild, whose level opens field work (guild: fieldWorkGuildLevel).</summary>
        static Guild Field(Call c)
        {
            Guild g = Guilds.Mine(c);
            return g.Level(TOGuildResearchTypes.GUILD_LEVEL) >= Guilds.Config(c, "fieldWorkGuildLevel") ? g : throw new Refusal(TOResults.FORBIDDEN);
        }

        /// <summary>When the caller's field work ends; refused when none is out.</summary>
        static long Working(Call c, Guild g) =>
            c.Role.GuildData.FieldWorkHerosCount > 0 && g.FieldWorkEnd.TryGetValue(c.Account.RoleId, out long end) ? end : throw new Refusal(TOResults.FORBIDDEN);

        /// <summary>The diamonds for the seconds left: within a span of the steps, the span's share of its diamonds (rounded up) on
        /// top of the step before it.</summary>
        public static int Diamonds(int seconds)
        {
            double minutes = seconds / 60.0;
            if (minutes <= 0) return 0;
            for (int i = 0; i < Steps.GetLength(0); i++)
            {
                if (minutes > Steps[i, 0] && minutes < Steps[i, 1])
                {
                    int before = i == 0 ? 0 : Steps[i - 1, 2];
                    return before + (int)Math.Ceiling((double)(Steps[i, 2] - before) / (Steps[i, 1] - Steps[i, 0]) * (minutes - Steps[i, 0]));
                }
                if (minutes == Steps[i, 1]) return Steps[i, 2];
            }
            return 1;
        }
    }
}
