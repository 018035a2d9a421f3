// Stand-in for the game's servers: the story (chapters in story.ini, acts in story_battle.ini): fights, sweeps, first and star
// rewards, elite resets, story tasks; and the limits (limit, limit_level, limit_vip) as the client reads them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>An act is passed once the role's story data holds it (stars as a bit mask, times played, elite resets); acts open
    /// in table order: the chapter's level, the act before it, the previous chapter's last act of the same difficulty, and for
    /// an elite chapter the last act of the normal chapter at its place.</summary>
    public static class Story
    {
        public const int AllStars = 7;

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOSweepStoryReq)] = Sweep;
            rules[typeof(TOAcceptStoryReq)] = Accept;
            rules[typeof(TOGetStoryRewardReq)] = FirstReward;
            rules[typeof(TOGetStoryStarRewardReq)] = StarReward;
            rules[typeof(TOResetEliteStoryTimesReq)] = ResetElite;
            rules[typeof(TOStoryTaskGetReq)] = TaskReward;
            // A new day gives the elite acts their plays and resets again.
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                if (c.Role.Time.Date == c.State.Time().Date) return null;
                var hard = c.State.Rows("story").Where(IsHard).Select(r => State.Int(r, "id")).ToHashSet();
                c.Role = c.Role.ToBuilder().SetStorys(c.Role.Storys.ToBuilder().ClearStory().AddRangeStory(c.Role.Storys.StoryList.Select(d => !hard.Contains(d.Id) ? d
                    : d.ToBuilder().ClearActs().AddRangeActs(d.ActsList.Select(a => a.ToBuilder().SetTimes(0).SetResetTimes(0).Build())).Build()))).Build();
                return null;
            };
        }

        /// <summary>A passed act's first-clear reward (story_first_reward row of its "firstReward"), once.</summary>
        static IMessageLite FirstReward(Call c)
        {
            var req = c.Req<TOGetStoryRewardReq>();
            var (_, row) = Find(c.State, req.DungeonId, req.Act);
            TOAct act = Act(c.Role, req.DungeonId, req.Act);
            JsonElement reward = c.State.Rows("story_first_reward").FirstOrDefault(r => State.Int(r, "groupId") == State.Int(row, "firstReward"));
            if (act == null || act.GotReward || State.Int(row, "firstReward") < 0 || reward.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.FORBIDDEN);
            c.State.Give(c.Account, Fought.Articles(reward, "reward"));
            SetAct(c, req.DungeonId, act.ToBuilder().SetGotReward(true).Build());
            return c.Reply();
        }

        /// <summary>A chapter's star chest (0, 1, 2): its stars reach the acts' count times the chest's number; its reward
        /// (story_star_reward row of the chapter's star10Reward, star20Reward, star30Reward), once (the chapter's reward mask).</summary>
        static IMessageLite StarReward(Call c)
        {
            var req = c.Req<TOGetStoryStarRewardReq>();
            JsonElement chapter = c.State.Rows("story").FirstOrDefault(r => State.Int(r, "id") == req.DungeonId);
            if (chapter.ValueKind != JsonValueKind.Object || req.Index < 0 || req.Index > 2) throw new Refusal(TOResults.BAD_PARAM);
            TOStoryDungeon dungeon = c.Role.Storys.StoryList.FirstOrDefault(d => d.Id == req.DungeonId);
            int stars = dungeon?.ActsList.Sum(a => Enumerable.Range(0, 3).Count(i => (a.Star >> i & 1) == 1)) ?? 0;
            if (stars < Ids(chapter, "subsidiaryIds").Length * (req.Index + 1) || (dungeon.RewardMask >> req.Index & 1) == 1) throw new Refusal(TOResults.FORBIDDEN);
            JsonElement reward = c.State.Rows("story_star_reward").FirstOrDefault(r => State.Int(r, "id") == State.Int(chapter, "star" + (req.Index + 1) + "0Reward"));
            var articles = new List<TOArticle>();
            if (State.Int(reward, "diamond") > 0) articles.Add(Store.Article(TOArticles.DIAMOND, 0, State.Int(reward, "diamond")));
            if (State.Int(reward, "gold") > 0) articles.Add(Store.Article(TOArticles.GOLD, 0, State.Int(reward, "gold")));
            if (State.Int(reward, "shardAmount") > 0) articles.Add(Store.Article(TOArticles.HERO_SHARD, State.Int(reward, "shardId"), State.Int(reward, "shardAmount")));
            if (State.Int(reward, "itemAmount") > 0) articles.Add(Store.Article(TOArticles.ITEM, State.Int(reward, "itemId"), State.Int(reward, "itemAmount")));
            if (State.Int(reward, "materialAmount") > 0) articles.Add(Store.Article(TOArticles.MATERIAL, State.Int(reward, "materialId"), State.Int(reward, "materialAmount")));
            c.State.Give(c.Account, articles);
            var storys = c.Role.Storys.StoryList.ToList();
            storys[storys.IndexOf(dungeon)] = dungeon.ToBuilder().SetRewardMask(dungeon.RewardMask | 1 << req.Index).Build();
            c.Role = c.Role.ToBuilder().SetStorys(c.Role.Storys.ToBuilder().ClearStory().AddRangeStory(storys)).Build();
            return c.Reply();
        }

        /// <summary>An elite act with no plays left today gets them back for diamonds: the resets a day are the limit
        /// RESET_ELITE_STORY_TIMES_LMT (by VIP level), the price of the n-th the diamond_cost row RESET_ELITE_STORY's n-th step.</summary>
        static IMessageLite ResetElite(Call c)
        {
            var req = c.Req<TOResetEliteStoryTimesReq>();
            var (chapter, row) = Find(c.State, req.DungeonId, req.Act);
            TOAct act = Act(c.Role, req.DungeonId, req.Act);
            if (!IsHard(chapter) || act == null || act.Times < State.Int(row, "times") || act.ResetTimes >= Limit(c, TOLimits.RESET_ELITE_STORY_TIMES_LMT))
                throw new Refusal(TOResults.FORBIDDEN);
            int[] prices = Ids(c.State.Rows("diamond_cost").FirstOrDefault(r => State.Is(r, "id", TODiamondCosts.RESET_ELITE_STORY)), "times");
            if (act.ResetTimes >= prices.Length) throw new Refusal(TOResults.FORBIDDEN);
            Player.Spend(c, prices[act.ResetTimes]);
            SetAct(c, req.DungeonId, act.ToBuilder().SetTimes(0).SetResetTimes(act.ResetTimes + 1).Build());
            return c.Reply();
        }

        /// <summary>A story task's reward: the role's next task of that type (story_task rows of the type in order; the role's
        /// StoryTasks holds how many of each type it has claimed) once reached: the team level, an act passed ("queryParam"
        /// [_, act]), heroes of a quality ("queryParam" [quality]), heroes owned; its "progress" is the count needed.</summary>
        static IMessageLite TaskReward(Call c)
        {
            TOStoryTasks type = c.Req<TOStoryTaskGetReq>().Type;
            var got = c.Role.StoryTasks.GotList.ToList();
            while (got.Count <= (int)type) got.Add(0);
            JsonElement row = c.State.Rows("story_task").Where(r => State.Int(r, "type") == (int)type).ElementAtOrDefault(got[(int)type]);
            if (row.ValueKind != JsonValueKind.Object || TaskProgress(c, type, row) < State.Int(row, "progress")) throw new Refusal(TOResults.FORBIDDEN);
            c.State.Give(c.Account, Fought.Articles(row, "reward"));
            got[(int)type]++;
            c.Role = c.Role.ToBuilder().SetStoryTasks(c.Role.StoryTasks.ToBuilder().ClearGot().AddRangeGot(got)).Build();
            return c.Reply();
        }

        static int TaskProgress(Call c, TOStoryTasks type, JsonElement row)
        {
            int[] query = Ids(row, "queryParam");
            var heroes = c.Role.Heros.HerosList;
            switch (type)
            {
                case TOStoryTasks.TEAM_LEVEL_TASK: return c.Role.Level;
                case TOStoryTasks.STORY_ACT_TASK:
                    int actId = query.Length > 1 ? query[1] : -1;
                    JsonElement chapter = c.State.Rows("story").FirstOrDefault(r => Ids(r, "subsidiaryIds").Contains(actId));
                    return chapter.ValueKind == JsonValueKind.Object && Act(c.Role, State.Int(chapter, "id"), actId) != null ? 1 : 0;
                case TOStoryTasks.HERO_LEVEL_TASK: return heroes.Count(h => h.GetExtension(TOHero.Character).Quality >= (query.Length > 0 ? query[0] : 0));
                default: return heroes.Count;
            }
        }

        /// <summary>Fighting an open act (popcorn for one play, an elite act's plays left today) against its enemies
        /// (story_battle "enemies"); a win counts a play, adds its stars and gives the act's exp, hero exp and gold.</summary>
        static IMessageLite Accept(Call c)
        {
            var req = c.Req<TOAcceptStoryReq>();
            var (chapter, row) = Find(c.State, req.DungeonId, req.Act);
            bool hard = IsHard(chapter);
            if (!Open(c.State, c.Role, req.DungeonId, req.Act)) throw new Refusal(TOResults.FORBIDDEN);
            if (c.Role.Popcorn.Popcorn < State.Int(row, "costPopcorn") || hard && (Act(c.Role, req.DungeonId, req.Act)?.Times ?? 0) >= State.Int(row, "times"))
                throw new Refusal(TOResults.FORBIDDEN);
            var team = c.Role.Heros.TeamList.ToList();
            var b = new Battle { Kind = TOBattles.STORY, Heroes = Fight.Team(c.State, c.Role, team), Enemies = Fight.Foes(c.State, Ids(row, "enemies")) };
            b.End = (e, ck) =>
            {
                if (!b.Win) return;
                TOAct act = Act(e.Role, req.DungeonId, req.Act) ?? TOAct.CreateBuilder().SetId(req.Act).SetTimes(0).SetResetTimes(0).SetStar(0).SetGotReward(false).Build();
                Play(e, req.DungeonId, row, act, 1, hard);
                SetAct(e, req.DungeonId, Act(e.Role, req.DungeonId, req.Act).ToBuilder().SetStar(act.Star | b.Star).Build());
                int exp = State.Int(row, "exp"), heroExp = State.Int(row, "heroExp"), gold = State.Int(row, "rewardGold");
                Fight.GiveExp(e, exp, heroExp, team.Where(id => id >= 0));
                e.Role = e.Role.ToBuilder().SetGold(e.Role.Gold.ToBuilder().SetGold(e.Role.Gold.Gold + gold)).Build();
                List<TOArticle> drops = Drops(e, row, 1);
                e.State.Give(e.Account, drops);
                ck.SetExp(exp).SetHeroExp(heroExp).SetGold(gold).AddRangeRewards(drops);
            };
            Fight.Prepare(c, b);
            return c.Reply();
        }

        /// <summary>Whether an act is open to the role, as the client chains them: the chapter's level reached, the act before it in
        /// the chapter passed; a chapter's first act needs the last act of the chapter before it (same difficulty, table order), and
        /// an elite chapter's also the last act of the normal chapter at its place (both sorted by id).</summary>
        public static bool Open(State s, TORole role, int dungeonId, int actId)
        {
            JsonElement[] chapters = s.Rows("story");
            JsonElement chapter = chapters.First(r => State.Int(r, "id") == dungeonId);
            if (role.Level < State.Int(chapter, "reqLevel")) return false;
            int[] acts = Ids(chapter, "subsidiaryIds");
            int i = Array.IndexOf(acts, actId);
            if (i > 0) return Act(role, dungeonId, acts[i - 1]) != null;
            bool Cleared(JsonElement ch) => Act(role, State.Int(ch, "id"), Ids(ch, "subsidiaryIds").Last()) != null;
            bool hard = IsHard(chapter);
            var same = chapters.Where(r => IsHard(r) == hard).ToList();
            int k = same.FindIndex(r => State.Int(r, "id") == dungeonId);
            if (k > 0 && !Cleared(same[k - 1])) return false;
            if (!hard) return true;
            var normal = chapters.Where(r => !IsHard(r)).OrderBy(r => State.Int(r, "id")).ToList();
            int place = same.OrderBy(r => State.Int(r, "id")).ToList().FindIndex(r => State.Int(r, "id") == dungeonId);
            return place < normal.Count && Cleared(normal[place]);
        }

        /// <summary>Sweeping an act cleared with all stars: its times within the sweep limit, the popcorn and (elite) the day's
        /// plays; each time gives the act's exp, hero exp and gold.</summary>
        static IMessageLite Sweep(Call c)
        {
            var req = c.Req<TOSweepStoryReq>();
            var (chapter, row) = Find(c.State, req.DungeonId, req.Act);
            bool hard = IsHard(chapter);
            TOAct act = Act(c.Role, req.DungeonId, req.Act);
            if (req.Times <= 0) throw new Refusal(TOResults.BAD_PARAM);
            if (act == null || act.Star != AllStars) throw new Refusal(TOResults.FORBIDDEN);
            if (req.Times > Limit(c, TOLimits.SWEEP_STORY_TIMES_LMT, hard ? 1 : 0)) throw new Refusal(TOResults.NEED_LEVEL);
            Play(c, req.DungeonId, row, act, req.Times, hard);
            int exp = State.Int(row, "exp") * req.Times, heroExp = State.Int(row, "heroExp") * req.Times, gold = State.Int(row, "rewardGold") * req.Times;
            Fight.GiveExp(c, exp, heroExp, c.Role.Heros.TeamList);
            c.Role = c.Role.ToBuilder().SetGold(c.Role.Gold.ToBuilder().SetGold(c.Role.Gold.Gold + gold)).Build();
            List<TOArticle> drops = Drops(c, row, req.Times);
            c.State.Give(c.Account, drops);
            return c.Reply(("Exp", exp), ("HeroExp", heroExp), ("Gold", gold), ("Articles", drops), ("Date", c.State.Time().Date));
        }

        static readonly Random Random = new Random();

        /// <summary>What an act's plays drop: its chest (story_chest row of its "reward") gives each play one of its five slots, picked by
        /// the slots' weights (0-2 materials, 3 hero shards, 4 items), one of the slot's ids ("7", "{7,8}" or the range "[7,9]") with
        /// the amount at its place; the same article counted once.</summary>
        static List<TOArticle> Drops(Call c, JsonElement act, int times)
        {
            JsonElement chest = c.State.Rows("story_chest").FirstOrDefault(r => State.Int(r, "id") == State.Int(act, "reward"));
            var got = new Dictionary<(TOArticles, int), int>();
            int[] weights = Enumerable.Range(0, 5).Select(i => chest.ValueKind == JsonValueKind.Object ? State.Int(chest, "weight" + i) : 0).ToArray();
            string[] ids = { "material0", "material1", "material2", "shardId", "itemId" }, amounts = { "amount0", "amount1", "amount2", "shardAmount", "itemAmount" };
            TOArticles[] types = { TOArticles.MATERIAL, TOArticles.MATERIAL, TOArticles.MATERIAL, TOArticles.HERO_SHARD, TOArticles.ITEM };
            for (int n = 0; n < times && weights.Sum() > 0; n++)
            {
                int roll = Random.Next(weights.Sum()), slot = 0;
                while (roll >= weights[slot]) roll -= weights[slot++];
                int[] slotIds = IntArray(chest, ids[slot]), slotAmounts = IntArray(chest, amounts[slot]);
                int k = Random.Next(slotIds.Length);
                var key = (types[slot], slotIds[k]);
                got[key] = got.GetValueOrDefault(key) + slotAmounts[Math.Min(k, slotAmounts.Length - 1)];
            }
            return got.Where(g => g.Value > 0).Select(g => Store.Article(g.Key.Item1, g.Key.Item2, g.Value)).ToList();
        }

        /// <summary>A table cell in the client's int-array form: "7", "{7,8}" (a list) or "[7,9]" (the range 7..9).</summary>
        static int[] IntArray(JsonElement row, string key)
        {
            string v = row.TryGetProperty(key, out JsonElement e) ? (e.ValueKind == JsonValueKind.String ? e.GetString() : e.ToString()) : "0";
            if (v.StartsWith("[")) { int[] r = v.Trim('[', ']').Split(',').Select(int.Parse).ToArray(); return Enumerable.Range(r[0], r[1] - r[0] + 1).ToArray(); }
            return v.Trim('{', '}').Split(',').Select(int.Parse).ToArray();
        }

        /// <summary>Plays of an act: the popcorn they cost taken, and the times counted (an elite act's times are the day's plays).</summary>
        static void Play(Call c, int dungeonId, JsonElement row, TOAct act, int times, bool hard)
        {
            int cost = State.Int(row, "costPopcorn") * times;
            if (hard && act.Times + times > State.Int(row, "times")) throw new Refusal(TOResults.FORBIDDEN);
            if (c.Role.Popcorn.Popcorn < cost) throw new Refusal(TOResults.FORBIDDEN);
            c.Role = c.Role.ToBuilder().SetPopcorn(c.Role.Popcorn.ToBuilder().SetPopcorn(c.Role.Popcorn.Popcorn - cost)).Build();
            SetAct(c, dungeonId, act.ToBuilder().SetTimes(act.Times + times).Build());
        }

        /// <summary>The chapter and act rows of an act that belongs to that chapter; refused otherwise.</summary>
        public static (JsonElement chapter, JsonElement act) Find(State s, int dungeonId, int actId)
        {
            JsonElement chapter = s.Rows("story").FirstOrDefault(r => State.Int(r, "id") == dungeonId);
            if (chapter.ValueKind != JsonValueKind.Object || !Ids(chapter, "subsidiaryIds").Contains(actId)) throw new Refusal(TOResults.DATA_ERROR);
            return (chapter, s.Rows("story_battle").First(r => State.Int(r, "id") == actId));
        }

        static bool IsHard(JsonElement chapter) => State.Int(chapter, "hardId") < 0;

        public static int[] Ids(JsonElement row, string key) =>
            row.TryGetProperty(key, out JsonElement v) && v.ValueKind == JsonValueKind.Array ? v.EnumerateArray().Select(x => x.GetInt32()).ToArray() : new int[0];

        /// <summary>The role's record of an act, null while it is not passed.</summary>
        public static TOAct Act(TORole role, int dungeonId, int actId) =>
            role.Storys.StoryList.FirstOrDefault(d => d.Id == dungeonId)?.ActsList.FirstOrDefault(a => a.Id == actId);

        static void SetAct(Call c, int dungeonId, TOAct act)
        {
            var storys = c.Role.Storys.StoryList.ToList();
            int i = storys.FindIndex(d => d.Id == dungeonId);
            TOStoryDungeon dungeon = i >= 0 ? storys[i] : (TOStoryDungeon)Proto.Complete(TOStoryDungeon.CreateBuilder().SetId(dungeonId).BuildPartial());
            var acts = dungeon.ActsList.ToList();
            int j = acts.FindIndex(a => a.Id == act.Id);
            if (j >= 0) acts[j] = act; else acts.Add(act);
            dungeon = dungeon.ToBuilder().ClearActs().AddRangeActs(acts).Build();
            if (i >= 0) storys[i] = dungeon; else storys.Add(dungeon);
            c.Role = c.Role.ToBuilder().SetStorys(c.Role.Storys.ToBuilder().ClearStory().AddRangeStory(storys)).Build();
        }

        /// <summary>The story a new role starts with: the acts the intro plays (story_battle "intro") cleared with all stars.</summary>
        public static TOStoryData Start(State s)
        {
            var data = TOStoryData.CreateBuilder();
            foreach (JsonElement chapter in s.Rows("story"))
            {
                var acts = Ids(chapter, "subsidiaryIds").Where(a => s.Rows("story_battle").Any(r => State.Int(r, "id") == a && State.Int(r, "intro") == 1))
                    .Select(a => TOAct.CreateBuilder().SetId(a).SetTimes(0).SetResetTimes(0).SetStar(AllStars).SetGotReward(false).Build()).ToList();
                if (acts.Count > 0) data.AddStory(TOStoryDungeon.CreateBuilder().SetId(State.Int(chapter, "id")).AddRangeActs(acts).SetRewardMask(0).Build());
            }
            return data.Build();
        }

        /// <summary>A limit as the client reads it: the limit_vip and limit_level rows of (type, id) give [key, value, ...] pairs,
        /// highest key first; the first key the role's VIP (level) reaches gives the value; the larger of the two counts (the
        /// smaller where the limit row is "desc"); without either row the limit row's default.</summary>
        public static int Limit(Call c, TOLimits type, int id = 0)
        {
            JsonElement config = c.State.Rows("limit").FirstOrDefault(r => State.Int(r, "id") == (int)type);
            bool desc = config.ValueKind == JsonValueKind.Object && config.TryGetProperty("desc", out JsonElement d) && d.ValueKind == JsonValueKind.True;
            JsonElement Row(string table) => c.State.Rows(table).FirstOrDefault(r => State.Int(r, "type") == (int)type && State.Int(r, "id") == id);
            JsonElement vip = Row("limit_vip"), level = Row("limit_level");
            if (vip.ValueKind != JsonValueKind.Object && level.ValueKind != JsonValueKind.Object) return State.Int(config, "defaultValue");
            int Count(JsonElement row, int key)
            {
                int[] pairs = row.ValueKind != JsonValueKind.Object ? new int[0] : row.TryGetProperty("limits", out _) ? Ids(row, "limits") : new[] { 0, 0 };
                for (int i = 0; i + 1 < pairs.Length; i += 2)
                    if (key >= pairs[i]) return pairs[i + 1];
                return desc ? int.MaxValue : 0;
            }
            int byVip = Count(vip, c.Role.Vip.Level), byLevel = Count(level, c.Role.Level);
            return desc ? Math.Min(byVip, byLevel) : Math.Max(byVip, byLevel);
        }
    }
}
