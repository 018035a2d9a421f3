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
    /// <summary>What the areas' fights share: a fight against foes, settled when the player approves its end, and its rewards.</summary>
    public static class Fought
    {
        /// <summary>The fight the request starts (Fight.Prepare, then the reply with its events): the heroes (null: the role's team)
        /// against the foes. When it is settled, end gets the battle (won, stars) and the checkout, and gives what it returns: gold
        /// in the checkout's Gold, the rest in its Rewards.</summary>
        public static IMessageLite Start(Call c, TOBattles kind, Fighter[] foes, Func<Call, Battle, TOCheckout.Builder, List<TOArticle>> end, Fighter[] heroes = null)
        {
            var b = new Battle { Kind = kind, Enemies = foes };
            if (heroes != null) b.Heroes = heroes;
            b.End = (e, ck) =>
            {
                List<TOArticle> got = end(e, b, ck) ?? new List<TOArticle>();
                e.State.Give(e.Account, got);
                ck.SetGold(ck.Gold + got.Where(a => a.Type == TOArticles.GOLD).Sum(a => a.GetExtension(TOGold.Atc).Gold))
                    .AddRangeRewards(got.Where(a => a.Type != TOArticles.GOLD));
            };
            Fight.Prepare(c, b);
            return c.Reply();
        }

        /// <summary>The articles of a table cell [{type, id, count}], each count times n (the stand-in's rewards and costs from the tables).</summary>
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
        /// <summary>Where the role's Times keep when a mission began to cool down (0: it does not).</summary>
        static string CoolStart(TOMissionTypes type) => "mission " + type;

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
                return Fought.Start(c, TOBattles.MISSION, Fight.Foes(c.State, new[] { State.Int(row, "bossId") }), (e, b, ck) =>
                {
                    if (!b.Win) return null;
                    TOMission now = e.Role.Missions.MissionsList.First(m => m.Type == req.Type);
                    var stars = now.StarsList.ToList();
                    while (stars.Count <= req.Difficulty) stars.Add(0);
                    stars[req.Difficulty] |= b.Star;
                    Used(e, now.ToBuilder().ClearStars().AddRangeStars(stars).Build());
                    return Fought.Articles(row, "rewards");
                });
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
            c.Account.Times[CoolStart(mission.Type)] = last ? 0 : Fought.Now;
            var list = c.Role.Missions.MissionsList.Select(m => m.Type == mission.Type ? mission.ToBuilder().SetTimes(times).SetCooldown(Cooldown(c, m.Type)).Build() : m);
            c.Role = c.Role.ToBuilder().SetMissions(c.Role.Missions.ToBuilder().ClearMissions().AddRangeMissions(list)).Build();
        }

        static int Need(Call c, TOMissionTypes type) => Story.Limit(c, TOLimits.MISSION_COOLDOWN_SECONDS_LMT, (int)type);

        static int Cooldown(Call c, TOMissionTypes type) =>
            c.Account.Times.TryGetValue(CoolStart(type), out long start) && start > 0 ? (int)Math.Min(Fought.Now - start, Need(c, type)) : Need(c, type);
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
                return Fought.Start(c, TOBattles.DUNGEON, Fight.Foes(c.State, Story.Ids(row, "enemies")), (e, b, ck) =>
                {
                    if (!b.Win) return null;
                    TODungeon now = e.Role.Dungeons.DungeonsList.First(d => d.Id == req.DungeonId);
                    TOAct played = now.ActsList.FirstOrDefault(a => a.Id == req.Act) ?? act;
                    played = played.ToBuilder().SetTimes(played.Times + 1).SetStar(played.Star | b.Star).Build();
                    var acts = now.ActsList.Where(a => a.Id != played.Id).Append(played).OrderBy(a => a.Id);
                    e.Role = e.Role.ToBuilder().SetDungeons(e.Role.Dungeons.ToBuilder().ClearDungeons().AddRangeDungeons(e.Role.Dungeons.DungeonsList
                        .Select(d => d.Id == now.Id ? now.ToBuilder().ClearActs().AddRangeActs(acts).Build() : d))).Build();
                    if (tickets > 0) e.State.Give(e.Account, new[] { Store.Article(TOArticles.ITEM, (int)TOItems.TICKET, -tickets) });
                    JsonElement reward = e.State.Rows("dungeon_reward").FirstOrDefault(r => State.Int(r, "id") == State.Int(row, "reward"));
                    return reward.ValueKind != JsonValueKind.Object ? null
                        : new List<TOArticle> { Store.Article(TOArticles.HERO_SHARD, State.Int(reward, "shardId"), State.Int(reward, "shardAmount")) };
                });
            };
        }

        static int Tickets(Call c) => c.Role.Bag.ItemsList.Where(i => i.Id == TOItems.TICKET).Sum(i => i.Count);
    }
}

namespace GameServer
{
    /// <summary>The challenge tower (floors in challenge.ini {type 0 battle, 1 reward, 2 strengthen, typeId, save, rewards}; bosses in
    /// challenge_battle {bossId, rating0..2, score0..2}, boosts in challenge_buff {costStar0..2, buffAtk, buffDef, heal}, star rewards in
    /// challenge_reward {id, score, reward}). A day's climb starts at floor 0 with no stars: a boss is fought at a difficulty (1..3 stars,
    /// kept until the next reward or boost floor) by the chosen team, whose heroes keep their hp and rage from floor to floor and
    /// die when beaten; a win gives the difficulty's stars and score and the next floor; a reward floor gives its rewards, a boost
    /// floor sells attack, defence and healing for stars. A floor marked "save" that was passed may be skipped to the next day.</summary>
    static class Challenge
    {
        public const int Difficulties = 3, BossSpeed = 10;

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                if (c.Role.HasChallenge && c.Role.Time.Date != c.State.Time().Date)
                {
                    TOChallengeData d = c.Role.Challenge;
                    Set(c, TOChallengeData.CreateBuilder().SetCurrentFloor(0).SetBossStar(0).SetStars(0).SetThroughFloor(d.ThroughFloor).SetHeroAtkGain(0)
                        .SetHeroDefGain(0).AddRangeRewardMask(d.RewardMaskList).SetStrengthenItemMask(0).SetScore(0).SetHistoryScore(d.HistoryScore + d.Score).Build());
                }
                return null;
            };
            rules[typeof(TOChallengeBossReq)] = c =>
            {
                var req = c.Req<TOChallengeBossReq>();
                TOChallengeData d = Data(c);
                JsonElement boss = Floor(c, d, 0);
                if (req.Star < 1 || req.Star > Difficulties) throw new Refusal(TOResults.BAD_PARAM);
                if (d.BossStar != 0 && d.BossStar != req.Star) throw new Refusal(TOResults.FORBIDDEN);
                var heroes = d.HerosList.ToList();
                var stats = d.HeroStatsList.ToList();
                foreach (int id in req.HerosList.Where(id => !heroes.Contains(id)))
                {
                    if (d.DeadHerosList.Contains(id) || !c.Role.Heros.HerosList.Any(h => h.Id == id)) throw new Refusal(TOResults.FORBIDDEN);
                    heroes.Add(id);
                    stats.Add(TOIntPair.CreateBuilder().SetOne(0).SetTwo(0).Build());
                }
                List<int> pos = req.HeroPosList.ToList();
                if (pos.Count(id => id >= 0) == 0 || pos.Any(id => id >= 0 && (!heroes.Contains(id) || d.DeadHerosList.Contains(id)))) throw new Refusal(TOResults.FORBIDDEN);
                d = d.ToBuilder().ClearHeros().AddRangeHeros(heroes).ClearHeroStats().AddRangeHeroStats(stats).ClearHeroPos().AddRangeHeroPos(pos).SetBossStar(req.Star).Build();
                Set(c, d);
                // The team as it stands in the tower (hp 0: not hurt yet), with the day's boosts; the boss at the difficulty's rating.
                var team = Enumerable.Range(0, Fight.Places).Select(i => i < pos.Count && pos[i] >= 0 ? pos[i] : -1).ToArray();
                Fighter[] fighters = Fight.Team(c.State, c.Role, team);
                foreach (Fighter h in fighters.Where(h => h != null))
                {
                    TOIntPair stat = d.GetHeroStats(d.HerosList.IndexOf(h.Id));
                    h.Atk = h.Atk * (100 + d.HeroAtkGain) / 100;
                    h.Def = h.Def * (100 + d.HeroDefGain) / 100;
                    if (stat.One > 0) h.Hp = Math.Min(h.FullHp, stat.One);
                    h.Rage = stat.Two;
                }
                int rating = State.Int(boss, "rating" + (req.Star - 1));
                var foes = new Fighter[Fight.Places];
                foes[0] = new Fighter { Id = State.Int(boss, "bossId"), Atk = rating, Def = rating / 2, Hp = rating * 10, FullHp = rating * 10, Spd = BossSpeed };
                return Fought.Start(c, TOBattles.CHALLENGE, foes, (e, b, ck) =>
                {
                    TOChallengeData now = Data(e);
                    Fighter[] left = b.Left ?? fighters;
                    var heroStats = left.Where(h => h != null).Select(h => TOIntPair.CreateBuilder().SetOne(Math.Max(0, h.Hp)).SetTwo(h.Rage).Build()).ToList();
                    ck.SetExtension(TOChallengeCheckout.Ckt, TOChallengeCheckout.CreateBuilder().AddRangeHeroStats(heroStats).Build());
                    if (!b.Win)
                    {
                        Set(e, now.ToBuilder().AddRangeDeadHeros(team.Where(id => id >= 0)).ClearHeros().ClearHeroStats().ClearHeroPos().Build());
                        return null;
                    }
                    var kept = now.ToBuilder();
                    foreach (Fighter h in left.Where(h => h != null))
                    {
                        int i = now.HerosList.IndexOf(h.Id);
                        if (h.Hp > 0) kept.SetHeroStats(i, TOIntPair.CreateBuilder().SetOne(h.Hp).SetTwo(h.Rage).Build());
                        else kept.AddDeadHeros(h.Id);
                    }
                    int score = State.Int(boss, "score" + (req.Star - 1));
                    Set(e, kept.SetCurrentFloor(now.CurrentFloor + 1).SetStars(now.Stars + req.Star).SetScore(now.Score + score)
                        .SetThroughFloor(Math.Max(now.ThroughFloor, SavedUpTo(e, now.CurrentFloor + 1))).Build());
                    NewActivityTotalStrike.Add(e, "ChallengeFloor", 1);
                    return null;
                }, fighters);
            };
            rules[typeof(TOGetChallengeRewardReq)] = c =>
            {
                TOChallengeData d = Data(c);
                List<TOArticle> rewards = Fought.Articles(Floor(c, d, 1), "rewards");
                c.State.Give(c.Account, rewards);
                Set(c, d.ToBuilder().SetCurrentFloor(d.CurrentFloor + 1).SetBossStar(0).Build());
                return c.Reply(("Rewards", rewards));
            };
            rules[typeof(TOStrengthenChallengeTeamReq)] = c =>
            {
                var req = c.Req<TOStrengthenChallengeTeamReq>();
                TOChallengeData d = Data(c);
                JsonElement buff = c.State.Rows("challenge_buff").ElementAtOrDefault(State.Int(Floor(c, d, 2), "typeId"));
                int cost = req.ItemsList.Sum(p => p.One >= 0 && p.One < Difficulties && p.Two > 0 ? State.Int(buff, "costStar" + p.One) * p.Two : int.MaxValue / 4);
                if (cost > d.Stars) throw new Refusal(TOResults.FORBIDDEN);
                var b = d.ToBuilder().SetStars(d.Stars - cost).SetBossStar(0);
                foreach (TOIntPair p in req.ItemsList)
                {
                    if (p.One == 0) b.SetHeroAtkGain(b.HeroAtkGain + (int)(Fight.Num(buff, "buffAtk", 0) * 100) * p.Two);
                    if (p.One == 1) b.SetHeroDefGain(b.HeroDefGain + (int)(Fight.Num(buff, "buffDef", 0) * 100) * p.Two);
                    if (p.One == 2)
                        for (int i = 0; i < b.HerosCount; i++)
                        {
                            int full = FullHp(c, b.GetHeros(i)), hp = b.GetHeroStats(i).One == 0 ? full : b.GetHeroStats(i).One;
                            b.SetHeroStats(i, b.GetHeroStats(i).ToBuilder().SetOne(Math.Min(full, hp + (int)(Fight.Num(buff, "heal", 0) * full) * p.Two)).Build());
                        }
                }
                if (req.ToNext) b.SetCurrentFloor(d.CurrentFloor + 1);
                Set(c, b.Build());
                return c.Reply();
            };
            rules[typeof(TOThroughChallengeFloorReq)] = c =>
            {
                TOChallengeData d = Data(c);
                if (d.CurrentFloor >= d.ThroughFloor) throw new Refusal(TOResults.FORBIDDEN);
                JsonElement[] floors = c.State.Rows("challenge");
                JsonElement[] bosses = c.State.Rows("challenge_battle");
                int stars = 0, score = 0;
                for (int i = d.CurrentFloor; i < d.ThroughFloor; i++)
                    if (State.Int(floors[i], "type") == 0)
                    {
                        stars += Difficulties;
                        score += State.Int(bosses[State.Int(floors[i], "typeId")], "score" + (Difficulties - 1));
                    }
                Set(c, d.ToBuilder().SetCurrentFloor(d.ThroughFloor).SetStars(d.Stars + stars).SetScore(d.Score + score).Build());
                NewActivityTotalStrike.Add(c, "ChallengeFloor", d.ThroughFloor - d.CurrentFloor);
                return c.Reply(("Rewards", new List<TOArticle>()));
            };
            rules[typeof(TOGetChallengeStarRewardReq)] = c =>
            {
                int id = c.Req<TOGetChallengeStarRewardReq>().Id;
                TOChallengeData d = Data(c);
                JsonElement[] rows = c.State.Rows("challenge_reward");
                int i = Array.FindIndex(rows, r => State.Int(r, "id") == id);
                if (i < 0) throw new Refusal(TOResults.DATA_ERROR);
                long mask = d.RewardMaskCount > 0 ? d.GetRewardMask(0) : 0;
                double ratio = Fight.Num(c.State.Rows("config").FirstOrDefault(), "challengeRatio", 0);
                if ((mask & (1L << i)) != 0 || (int)(d.HistoryScore * ratio) + d.Score < State.Int(rows[i], "score")) throw new Refusal(TOResults.FORBIDDEN);
                c.State.Give(c.Account, Fought.Articles(rows[i], "reward"));
                Set(c, d.ToBuilder().ClearRewardMask().AddRewardMask(mask | (1L << i)).Build());
                return c.Reply();
            };
        }

        static TOChallengeData Data(Call c) => c.Role.HasChallenge ? c.Role.Challenge : throw new Refusal(TOResults.FORBIDDEN);

        static void Set(Call c, TOChallengeData d) => c.Role = c.Role.ToBuilder().SetChallenge(d).Build();

        /// <summary>The current floor's row, refused unless the tower stands on a floor of that type.</summary>
        static JsonElement Floor(Call c, TOChallengeData d, int type)
        {
            JsonElement[] floors = c.State.Rows("challenge");
            if (d.CurrentFloor >= floors.Length || State.Int(floors[d.CurrentFloor], "type") != type) throw new Refusal(TOResults.FORBIDDEN);
            return type == 0 ? c.State.Rows("challenge_battle").ElementAtOrDefault(State.Int(floors[d.CurrentFloor], "typeId")) : floors[d.CurrentFloor];
        }

        /// <summary>The floor after the highest "save" floor below floor (what a day's climb up to there may skip to the next day).</summary>
        static int SavedUpTo(Call c, int floor)
        {
            JsonElement[] floors = c.State.Rows("challenge");
            int saved = 0;
            for (int i = 0; i < floor && i < floors.Length; i++) if (State.Int(floors[i], "save") == 1) saved = i + 1;
            return saved;
        }

        static int FullHp(Call c, int heroId) =>
            c.Role.Heros.HerosList.Where(h => h.Id == heroId).Select(h => Fight.Hero(c.State, h, c.Role).FullHp).FirstOrDefault();
    }
}

namespace GameServer
{
    /// <summary>The legendary challenge: one dungeon of legend_challenge_dungeon a day (in table order, by the day), its levels the
    /// legend_challenge_battle rows of that dungeon in order, the first half normal, the second hard (open once the last normal one is
    /// won). A level is fought when the role has its level and a time is left that day (legend_challenge "times"); a win takes a time
    /// and gives the row's rewards and a piece of each of the dungeon's reward suits (rewardSuitIds, the suits its levels' view shows).
    /// Bought times (diamond_cost LEGEND_CHALLENGE_TIMES, a price a purchase) give the day's times back.</summary>
    static class Legend
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                JsonElement[] dungeons = c.State.Rows("legend_challenge_dungeon");
                TOLegendChallengeData d = c.Role.LegendChallengeData;
                int today = dungeons.Length == 0 ? 0 : State.Int(dungeons[c.State.Time().Date % dungeons.Length], "id");
                if (!c.Role.HasLegendChallengeData || c.Role.Time.Date != c.State.Time().Date || d.Dungeon != today)
                    Set(c, TOLegendChallengeData.CreateBuilder().SetTimes(0).SetBuyTimes(0).SetDungeon(today).SetHardOpened(d.HardOpened).Build());
                return null;
            };
            rules[typeof(TOLegendChallengeReq)] = c =>
            {
                var req = c.Req<TOLegendChallengeReq>();
                TOLegendChallengeData d = c.Role.LegendChallengeData;
                JsonElement[] levels = c.State.Rows("legend_challenge_battle").Where(r => State.Int(r, "dungeon") == req.Dungeon).ToArray();
                int half = (levels.Length + 1) / 2;
                if (req.Dungeon != d.Dungeon || req.Index < 0 || req.Index >= levels.Length) throw new Refusal(TOResults.DATA_ERROR);
                JsonElement row = levels[req.Index];
                if (req.Index >= half && !d.HardOpened) throw new Refusal(TOResults.FORBIDDEN);
                if (c.Role.Level < State.Int(row, "levelRequired")) throw new Refusal(TOResults.NEED_LEVEL);
                if (d.Times >= State.Int(c.State.Rows("legend_challenge").FirstOrDefault(), "times")) throw new Refusal(TOResults.FORBIDDEN);
                return Fought.Start(c, TOBattles.LEGEND_CHALLENGE_BATTLE, Fight.Foes(c.State, Story.Ids(row, "enemies")), (e, b, ck) =>
                {
                    if (!b.Win) return null;
                    TOLegendChallengeData now = e.Role.LegendChallengeData;
                    Set(e, now.ToBuilder().SetTimes(now.Times + 1).SetHardOpened(now.HardOpened || req.Index == half - 1).Build());
                    JsonElement dungeon = e.State.Rows("legend_challenge_dungeon").FirstOrDefault(r => State.Int(r, "id") == req.Dungeon);
                    ck.SetExtension(TOLegendChallengeCheckout.Ckt, TOLegendChallengeCheckout.CreateBuilder()
                        .AddRangeEquips(Story.Ids(dungeon, "rewardSuitIds").Select(suit => HeroTechEquips.Won(e, suit)).ToList()).Build());
                    return Fought.Articles(row, "rewards");
                });
            };
            rules[typeof(TOLegendChallengeBuyTimesReq)] = c =>
            {
                TOLegendChallengeData d = c.Role.LegendChallengeData;
                JsonElement prices = c.State.Rows("diamond_cost").FirstOrDefault(r => State.Is(r, "id", TODiamondCosts.LEGEND_CHALLENGE_TIMES));
                int[] steps = prices.ValueKind == JsonValueKind.Object ? prices.GetProperty("times").EnumerateArray().Select(v => v.GetInt32()).ToArray() : new int[0];
                if (d.BuyTimes >= steps.Length) throw new Refusal(TOResults.FORBIDDEN);
                Player.Spend(c, steps[d.BuyTimes]);
                Set(c, d.ToBuilder().SetBuyTimes(d.BuyTimes + 1).SetTimes(0).Build());
                return c.Reply();
            };
        }

        static void Set(Call c, TOLegendChallengeData d) => c.Role = c.Role.ToBuilder().SetLegendChallengeData(d).Build();
    }
}
