// Stand-in for the game's servers: the fights of the mission board, the dungeons, the challenge tower and the legendary challenge,
// their daily times, cool-downs, progress and rewards from the tables.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>What the areas' fights share: a fight's checkout (still pending until the player's battle operation) and its rewards.</summary>
    static class Fought
    {
        /// <summary>The fight the request starts (Fight.Run through the reply): the reply and whether the player won.</summary>
        public static IMessageLite Run(Call c, out bool win, params (string, object)[] fields)
        {
            IMessageLite res = c.Reply(fields);
            win = Checkout(c, res)?.Win ?? false;
            return res;
        }

        static IEnumerable<TOBattleEvent> Events(Call c, IMessageLite res) =>
            c.Account.Pending.Concat(Proto.Get(res, "Events") as IEnumerable<TOBattleEvent> ?? Enumerable.Empty<TOBattleEvent>());

        public static TOCheckout Checkout(Call c, IMessageLite res) =>
            Events(c, res).Where(e => e.Type == TOBattleEvents.CHECKOUT && e.HasExtension(TOCheckout.Event)).Select(e => e.GetExtension(TOCheckout.Event)).FirstOrDefault();

        /// <summary>The articles given to the role and shown in the fight's checkout (gold in its Gold, the rest in its Rewards).</summary>
        public static void Reward(Call c, IMessageLite res, List<TOArticle> articles)
        {
            c.State.Give(c.Account, articles);
            List<TOBattleEvent> list = c.Account.Pending.Any(e => e.Type == TOBattleEvents.CHECKOUT) ? c.Account.Pending : null;
            if (list == null) return;
            int i = list.FindIndex(e => e.Type == TOBattleEvents.CHECKOUT);
            TOCheckout old = list[i].GetExtension(TOCheckout.Event);
            int gold = articles.Where(a => a.Type == TOArticles.GOLD).Sum(a => (int)a.GetExtension(TOGold.Atc).Gold);
            TOCheckout now = old.ToBuilder().SetGold(old.Gold + gold).AddRangeRewards(articles.Where(a => a.Type != TOArticles.GOLD)).Build();
            list[i] = list[i].ToBuilder().SetExtension(TOCheckout.Event, now).Build();
        }

        /// <summary>The articles of a table cell [{type, id, count}], each count times n.</summary>
        public static List<TOArticle> Articles(JsonElement row, string key, int n = 1) =>
            row.ValueKind == JsonValueKind.Object && row.TryGetProperty(key, out JsonElement cell) && cell.ValueKind == JsonValueKind.Array
                ? cell.EnumerateArray().Select(r => Store.Article((TOArticles)State.Int(r, "type"), State.Int(r, "id"), State.Int(r, "count") * n)).ToList()
                : new List<TOArticle>();

        /// <summary>Now, in seconds since 1970.</summary>
        public static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    /// <summary>The mission board: one mission a mission_type row {id, times} with its difficulties, the mission rows {type, bossId,
    /// reqLevel, rewards} in order. A difficulty is fought when the role has its level, the one before it is won and the mission has
    /// times left that day and is not cooling down; a won fight or a sweep (of a difficulty won with all stars) takes one time, gives
    /// the rewards and starts the cool-down (limit MISSION_COOLDOWN_SECONDS_LMT by mission type) unless no time is left. The role's
    /// Cooldown is, as the client reads it, the seconds since the cool-down began (the whole cool-down when none runs).</summary>
    static class Missions
    {
        const int AllStars = 7;
        /// <summary>When each role's missions began to cool down, in seconds since 1970 (kept while the server runs).</summary>
        static readonly Dictionary<(Account, TOMissionTypes), long> CoolStart = new Dictionary<(Account, TOMissionTypes), long>();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                bool newDay = c.Role.Time.Date != c.State.Time().Date;
                var missions = c.State.Rows("mission_type").Select(r => (TOMissionTypes)State.Int(r, "id")).Select(type =>
                {
                    TOMission m = c.Role.Missions.MissionsList.FirstOrDefault(x => x.Type == type)
                        ?? TOMission.CreateBuilder().SetType(type).SetTimes(0).SetCooldown(0).BuildPartial();
                    return m.ToBuilder().SetTimes(newDay ? 0 : m.Times).SetCooldown(Cooldown(c, type)).Build();
                });
                c.Role = c.Role.ToBuilder().SetMissions(c.Role.Missions.ToBuilder().ClearMissions().AddRangeMissions(missions)).Build();
                return null;
            };
            rules[typeof(TOAcceptMissionReq)] = c =>
            {
                var req = c.Req<TOAcceptMissionReq>();
                (TOMission mission, JsonElement row) = Check(c, req.Type, req.Difficulty);
                IMessageLite res = Fought.Run(c, out bool win);
                if (!win) return res;
                Fought.Reward(c, res, Fought.Articles(row, "rewards"));
                var stars = mission.StarsList.ToList();
                while (stars.Count <= req.Difficulty) stars.Add(0);
                stars[req.Difficulty] = Fought.Checkout(c, res).Star;
                Used(c, mission.ToBuilder().ClearStars().AddRangeStars(stars).Build());
                return res;
            };
            rules[typeof(TOSweepMissionReq)] = c =>
            {
                var req = c.Req<TOSweepMissionReq>();
                (TOMission mission, JsonElement row) = Check(c, req.Type, req.Difficulty);
                if (req.Difficulty >= mission.StarsCount || mission.GetStars(req.Difficulty) != AllStars) throw new Refusal(TOResults.FORBIDDEN);
                List<TOArticle> rewards = Fought.Articles(row, "rewards");
                c.State.Give(c.Account, rewards);
                Used(c, mission);
                return c.Reply(("Rewards", rewards));
            };
        }

        /// <summary>The mission and its difficulty's row, refused unless that difficulty may be fought now.</summary>
        static (TOMission, JsonElement) Check(Call c, TOMissionTypes type, int difficulty)
        {
            JsonElement[] acts = c.State.Rows("mission").Where(r => State.Is(r, "type", type)).ToArray();
            JsonElement kind = c.State.Rows("mission_type").FirstOrDefault(r => State.Is(r, "id", type));
            TOMission mission = c.Role.Missions.MissionsList.FirstOrDefault(m => m.Type == type);
            if (mission == null || kind.ValueKind != JsonValueKind.Object || difficulty < 0 || difficulty >= acts.Length) throw new Refusal(TOResults.DATA_ERROR);
            if (c.Role.Level < State.Int(acts[difficulty], "reqLevel")) throw new Refusal(TOResults.NEED_LEVEL);
            if (difficulty > 0 && (difficulty > mission.StarsCount || mission.GetStars(difficulty - 1) == 0)) throw new Refusal(TOResults.FORBIDDEN);
            if (mission.Times >= State.Int(kind, "times") || Cooldown(c, type) < Need(c, type)) throw new Refusal(TOResults.FORBIDDEN);
            return (mission, acts[difficulty]);
        }

        /// <summary>One more time used today; the cool-down starts unless it was the last.</summary>
        static void Used(Call c, TOMission mission)
        {
            int times = mission.Times + 1;
            bool last = times >= State.Int(c.State.Rows("mission_type").First(r => State.Is(r, "id", mission.Type)), "times");
            CoolStart[(c.Account, mission.Type)] = last ? 0 : Fought.Now;
            var list = c.Role.Missions.MissionsList.Select(m => m.Type == mission.Type ? mission.ToBuilder().SetTimes(times).SetCooldown(Cooldown(c, m.Type)).Build() : m);
            c.Role = c.Role.ToBuilder().SetMissions(c.Role.Missions.ToBuilder().ClearMissions().AddRangeMissions(list)).Build();
        }

        static int Need(Call c, TOMissionTypes type) => Story.Limit(c, TOLimits.MISSION_COOLDOWN_SECONDS_LMT, (int)type);

        static int Cooldown(Call c, TOMissionTypes type) =>
            CoolStart.TryGetValue((c.Account, type), out long start) && start > 0 ? (int)Math.Min(Fought.Now - start, Need(c, type)) : Need(c, type);
    }
}

namespace GameServer
{
    /// <summary>The dungeons (dungeon rows {id, reqGold, subsidiaryIds}; their acts dungeon_battle {id, dungeonId, times, reqPlayerLevel,
    /// reqTicket, reward}): a free dungeon (reqGold 0) is open to every role. An act is fought when the role has its level, its
    /// tickets (item TICKET) and a time left that day; a won fight counts a time, keeps its stars, spends the tickets and gives the
    /// act's reward row (dungeon_reward {id, shardId, shardAmount}: hero shards).</summary>
    static class Dungeons
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                bool newDay = c.Role.Time.Date != c.State.Time().Date;
                var list = c.Role.Dungeons.DungeonsList.Select(d => newDay ? d.ToBuilder().ClearActs().AddRangeActs(d.ActsList.Select(a => a.ToBuilder().SetTimes(0).Build())).Build() : d).ToList();
                foreach (JsonElement row in c.State.Rows("dungeon").Where(r => State.Int(r, "reqGold") == 0 && !list.Any(d => d.Id == State.Int(r, "id"))))
                    list.Add(TODungeon.CreateBuilder().SetId(State.Int(row, "id")).Build());
                c.Role = c.Role.ToBuilder().SetDungeons(c.Role.Dungeons.ToBuilder().ClearDungeons().AddRangeDungeons(list)).Build();
                return null;
            };
            rules[typeof(TOAcceptDungeonReq)] = c =>
            {
                var req = c.Req<TOAcceptDungeonReq>();
                TODungeon dungeon = c.Role.Dungeons.DungeonsList.FirstOrDefault(d => d.Id == req.DungeonId);
                JsonElement row = c.State.Rows("dungeon_battle").FirstOrDefault(r => State.Int(r, "id") == req.Act && State.Int(r, "dungeonId") == req.DungeonId);
                if (dungeon == null || row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                TOAct act = dungeon.ActsList.FirstOrDefault(a => a.Id == req.Act) ?? TOAct.CreateBuilder().SetId(req.Act).SetTimes(0).SetStar(0).SetGotReward(false).BuildPartial();
                int tickets = State.Int(row, "reqTicket");
                if (c.Role.Level < State.Int(row, "reqPlayerLevel")) throw new Refusal(TOResults.NEED_LEVEL);
                if (act.Times >= State.Int(row, "times") || Tickets(c) < tickets) throw new Refusal(TOResults.FORBIDDEN);
                IMessageLite res = Fought.Run(c, out bool win);
                if (!win) return res;
                act = act.ToBuilder().SetTimes(act.Times + 1).SetStar(act.Star | Fought.Checkout(c, res).Star).Build();
                var acts = dungeon.ActsList.Where(a => a.Id != act.Id).Append(act).OrderBy(a => a.Id);
                c.Role = c.Role.ToBuilder().SetDungeons(c.Role.Dungeons.ToBuilder().ClearDungeons().AddRangeDungeons(c.Role.Dungeons.DungeonsList
                    .Select(d => d.Id == dungeon.Id ? dungeon.ToBuilder().ClearActs().AddRangeActs(acts).Build() : d))).Build();
                if (tickets > 0) c.State.Give(c.Account, new[] { Store.Article(TOArticles.ITEM, (int)TOItems.TICKET, -tickets) });
                JsonElement reward = c.State.Rows("dungeon_reward").FirstOrDefault(r => State.Int(r, "id") == State.Int(row, "reward"));
                if (reward.ValueKind == JsonValueKind.Object)
                    Fought.Reward(c, res, new List<TOArticle> { Store.Article(TOArticles.HERO_SHARD, State.Int(reward, "shardId"), State.Int(reward, "shardAmount")) });
                return res;
            };
        }

        static int Tickets(Call c) => c.Role.Bag.ItemsList.Where(i => i.Id == TOItems.TICKET).Sum(i => i.Count);
    }
}
