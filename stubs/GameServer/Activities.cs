// Stand-in for the game's servers: the activities. The list and its open days (activity_type_info: open/close days after the
// server's start, or absolute days with abs), the general activities' items (activity_<type>: progress needed, reward, price),
// and the other kinds kept in the role's activity data (wish pool, level gift, popcorn machine, progress reward, exchange,
// lottery, time-limited pay, crowdfunding). What a general activity's item counts (read by the stand-in only) is its row's,
// else its type row's "count": "level" (the role's level), "login" (days played while it is open), "pay" (money paid), or Cmds names (requests
// done); an item with "after" counts only once the item of that id is taken. A change of progress is told by ACTIVITY_CHANGED.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    public static class Activities
    {
        /// <summary>The table's kind of a type (its prefab): 0..100 general, else one of these.</summary>
        /// <summary>The marks of the role itself: its diamonds after the last request and that day.</summary>
        const int RoleMarks = -1;
        public const int WishPool = 101, LevelGift = 102, Popcorn = 103, Progress = 104, Exchange = 105, Lottery = 106, TimeLimitPay = 114;
        static readonly Random Random = new Random();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOActivityListReq)] = c => c.Reply(("Activities", List(c)), ("CrowdFundings", Crowds(c)));
            rules[typeof(TOActivityPullReq)] = c =>
            {
                var types = c.Req<TOActivityPullReq>().TypesList;
                return c.Reply(("Activities", List(c).Where(a => types.Count == 0 || types.Contains(a.Type))), ("CrowdFundings", Crowds(c)));
            };
            rules[typeof(TOActivityGetReq)] = c =>
            {
                var req = c.Req<TOActivityGetReq>();
                JsonElement row = Item(c, req.Type, req.Id);
                if (Prices(row).Any()) throw new Refusal(TOResults.BAD_PARAM);
                List<TOArticle> reward = Articles(row, "reward");
                int vip = Json.Int(row, "vipDouble", -1);
                if (vip >= 0 && c.Role.Vip.Level >= vip) reward = reward.Concat(reward).ToList();
                Take(c, req.Type, req.Id, reward);
                return c.Reply();
            };
            rules[typeof(TOActivityBuyReq)] = c =>
            {
                var req = c.Req<TOActivityBuyReq>();
                JsonElement row = Item(c, req.Type, req.Id);
                Spend(c, Prices(row));
                Take(c, req.Type, req.Id, Articles(row, "reward"));
                return c.Reply();
            };
            // A code: the type's item whose "code" it is (not case-sensitive), once per role.
            rules[typeof(TOActivitySubmitReq)] = c =>
            {
                var req = c.Req<TOActivitySubmitReq>();
                Open(c, req.Type);
                JsonElement row = c.State.Rows("activity_" + req.Type).FirstOrDefault(r => string.Equals(Json.Str(r, "code"), req.Context.Trim(), StringComparison.OrdinalIgnoreCase));
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.CD_KEY_INVALID);
                int id = State.Int(row, "id");
                if (Stored(c, req.Type, id).Got) throw new Refusal(TOResults.CD_KEY_USED);
                List<TOArticle> reward = Articles(row, "reward");
                Take(c, req.Type, id, reward);
                return c.Reply(("Rewards", reward));
            };
            rules[typeof(TOActivityExchangeReq)] = c =>
            {
                var req = c.Req<TOActivityExchangeReq>();
                Open(c, req.ActId, Exchange);
                JsonElement row = c.State.Rows("activity_exchange_" + req.ActId).FirstOrDefault(r => State.Int(r, "id") == req.Id);
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                TOExchangeData data = c.Role.ActivityData.ExchangesList.FirstOrDefault(e => e.Type == req.ActId) ?? TOExchangeData.CreateBuilder().SetType(req.ActId).Build();
                int done = data.ItemsList.Where(i => i.Id == req.Id).Sum(i => i.Count);
                if (done >= State.Int(row, "times")) throw new Refusal(TOResults.FORBIDDEN);
                Spend(c, Articles(row, "cost").Take(1));
                c.State.Give(c.Account, Articles(row, "reward"));
                var items = data.ItemsList.Where(i => i.Id != req.Id).Append(TOIdCountPair.CreateBuilder().SetId(req.Id).SetCount(done + 1).Build());
                Keep(c, d => d.ClearExchanges().AddRangeExchanges(c.Role.ActivityData.ExchangesList.Where(e => e.Type != req.ActId)
                    .Append(data.ToBuilder().ClearItems().AddRangeItems(items).Build())));
                return c.Reply();
            };
            // The diamonds of the highest level bracket reached, once.
            rules[typeof(TOLevelGiftReq)] = c =>
            {
                int type = c.Req<TOLevelGiftReq>().ActId;
                Open(c, type, LevelGift);
                if (c.Role.ActivityData.LevelGiftsList.Any(g => g.Type == type && g.Got)) throw new Refusal(TOResults.FORBIDDEN);
                JsonElement bracket = c.State.Rows("activity_level_gift_" + type).Where(r => State.Int(r, "level") <= c.Role.Level).LastOrDefault();
                if (bracket.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.NEED_LEVEL);
                c.State.Give(c.Account, Articles(bracket, "reward").Take(1));
                Keep(c, d => d.ClearLevelGifts().AddRangeLevelGifts(c.Role.ActivityData.LevelGiftsList.Where(g => g.Type != type)
                    .Append(TOLevelGiftData.CreateBuilder().SetType(type).SetGot(true).Build())));
                return c.Reply();
            };
            // The machine's slot open now (startTime..endTime, seconds of the server's day), once a day; a new day empties the marks.
            rules[typeof(TOGetPopcornReq)] = c =>
            {
                int type = c.Req<TOGetPopcornReq>().ActId;
                Open(c, type, Popcorn);
                JsonElement[] slots = c.State.Rows("activity_popcorn_machine_" + type);
                int now = c.State.Time().Seconds, slot = Array.FindIndex(slots, r => State.Int(r, "startTime") <= now && now <= State.Int(r, "endTime"));
                if (slot < 0) throw new Refusal(TOResults.FORBIDDEN);
                int mask = Marks(c, type).FirstOrDefault();
                if ((mask & (1 << slot)) != 0) throw new Refusal(TOResults.FORBIDDEN);
                c.State.Give(c.Account, Articles(slots[slot], "reward").Take(1));
                SetMarks(c, type, mask | (1 << slot), c.State.Time().Date);
                Keep(c, d => d.ClearPopcorns().AddRangePopcorns(c.Role.ActivityData.PopcornsList.Where(p => p.Type != type)
                    .Append(TOPopcornMachineData.CreateBuilder().SetType(type).AddMsk(mask | (1 << slot)).Build())));
                return c.Reply();
            };
            // The seven days' final reward: the milestone asked for, reached by the items earned in the seven-day category, once.
            rules[typeof(TOProgressActivityGetReq)] = c =>
            {
                var req = c.Req<TOProgressActivityGetReq>();
                JsonElement info = Open(c, req.ActId, Progress);
                if (c.Role.ActivityData.ProgressesList.Any(p => p.Type == req.ActId && p.Got)) throw new Refusal(TOResults.FORBIDDEN);
                JsonElement row = c.State.Rows("activity_progress_reward_" + req.ActId).FirstOrDefault(r => State.Int(r, "id") == req.Id);
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                if (Done(c, State.Int(info, "categoryId")) < State.Int(row, "progress")) throw new Refusal(TOResults.FORBIDDEN);
                c.State.Give(c.Account, Articles(row, "reward").Take(1));
                Keep(c, d => d.ClearProgresses().AddRangeProgresses(c.Role.ActivityData.ProgressesList.Where(p => p.Type != req.ActId)
                    .Append(TOProgressActivityData.CreateBuilder().SetType(req.ActId).SetGot(true).Build())));
                return c.Reply();
            };
            // Today's reward once the day's row's diamonds are paid today; the final one after needDays such days.
            rules[typeof(TOActivityTimeLimitPayGetReq)] = c =>
            {
                var req = c.Req<TOActivityTimeLimitPayGetReq>();
                JsonElement info = Open(c, req.ActId, TimeLimitPay);
                TOTimeLimitPayData data = PayData(c, req.ActId);
                if (req.IsFinal)
                {
                    JsonElement config = c.State.Rows("activity_time_limit").FirstOrDefault(r => State.Int(r, "type") == req.ActId);
                    if (config.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                    if (data.FinalGot || data.Days < State.Int(config, "needDays")) throw new Refusal(TOResults.FORBIDDEN);
                    c.State.Give(c.Account, Articles(config, "finalReward"));
                    data = data.ToBuilder().SetFinalGot(true).Build();
                }
                else
                {
                    JsonElement[] days = c.State.Rows("activity_time_limit_pay_" + req.ActId);
                    int day = c.State.Time().Date - OpenDay(c, info);
                    if (day < 0 || day >= days.Length || data.Got || PaidToday(c) < State.Int(days[day], "diamond")) throw new Refusal(TOResults.FORBIDDEN);
                    c.State.Give(c.Account, Articles(days[day], "reward"));
                    data = data.ToBuilder().SetGot(true).Build();
                }
                KeepPay(c, data);
                return c.Reply();
            };
            // A crowdfunding tier once its people (the roles that bought its activity item) are reached, for a role that bought it.
            rules[typeof(TOCrowdFundingGetReq)] = c =>
            {
                var req = c.Req<TOCrowdFundingGetReq>();
                JsonElement row = c.State.Rows("crowdfunding").FirstOrDefault(r => State.Int(r, "id") == req.Id && State.Int(r, "index") == req.Index);
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                int type = State.Int(row, "activityType"), item = State.Int(row, "activityId");
                Open(c, type);
                if (!Stored(c, type, item).Got || Buyers(c, type, item) < State.Int(row, "people")) throw new Refusal(TOResults.FORBIDDEN);
                TOCrowdfundingData data = c.Role.ActivityData.CrowdfundingsList.FirstOrDefault(f => f.Id == req.Id) ?? TOCrowdfundingData.CreateBuilder().SetId(req.Id).Build();
                long[] masks = data.MasksList.ToArray();
                if (masks.Length > req.Index / 32 && (masks[req.Index / 32] & (1L << (req.Index % 32))) != 0) throw new Refusal(TOResults.FORBIDDEN);
                Array.Resize(ref masks, Math.Max(masks.Length, req.Index / 32 + 1));
                masks[req.Index / 32] |= 1L << (req.Index % 32);
                c.State.Give(c.Account, Articles(row, "reward"));
                Keep(c, d => d.ClearCrowdfundings().AddRangeCrowdfundings(c.Role.ActivityData.CrowdfundingsList.Where(f => f.Id != req.Id)
                    .Append(data.ToBuilder().ClearMasks().AddRangeMasks(masks).Build())));
                return c.Reply();
            };
            // A wish in the pool whose hours (activity_wish_pool: startTime..endTime) are now; the wishes are reaped from the next day.
            rules[typeof(TOWishPoolSetReq)] = c =>
            {
                var req = c.Req<TOWishPoolSetReq>();
                JsonElement info = Open(c, req.ActId, WishPool);
                if (c.State.Time().Date >= CloseDay(c, info) - 1) throw new Refusal(TOResults.FORBIDDEN);
                if (!c.State.Rows("activity_wish_pool_reward_" + req.ActId).Any(r => State.Int(r, "id") == req.Id)) throw new Refusal(TOResults.DATA_ERROR);
                int now = c.State.Time().Seconds;
                JsonElement pool = c.State.Rows("activity_wish_pool_" + req.ActId).FirstOrDefault(r => State.Int(r, "startTime") <= now && now <= State.Int(r, "endTime"));
                if (pool.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.FORBIDDEN);
                TOWishPoolData data = Wishes(c, req.ActId);
                var pools = data.PoolsList.ToList();
                int index = State.Int(pool, "id");
                while (pools.Count <= index) pools.Add(-1);
                if (data.Reap || pools[index] >= 0) throw new Refusal(TOResults.FORBIDDEN);
                pools[index] = req.Id;
                SetMarks(c, req.ActId, c.State.Time().Date);
                KeepWishes(c, data.ToBuilder().ClearPools().AddRangePools(pools).Build());
                return c.Reply();
            };
            // Each wish's reward, its count drawn in the reward's range.
            rules[typeof(TOWishPoolGetReq)] = c =>
            {
                int type = c.Req<TOWishPoolGetReq>().ActId;
                Open(c, type, WishPool);
                TOWishPoolData data = Wishes(c, type);
                if (!data.Reap && !(data.PoolsList.Any(p => p >= 0) && Marks(c, type).FirstOrDefault() < c.State.Time().Date)) throw new Refusal(TOResults.FORBIDDEN);
                JsonElement[] rewards = c.State.Rows("activity_wish_pool_reward_" + type);
                var got = data.PoolsList.Where(p => p >= 0).Select(p => rewards.First(r => State.Int(r, "id") == p)).Select(r =>
                {
                    JsonElement a = r.GetProperty("reward")[0];
                    int[] range = r.GetProperty("range").EnumerateArray().Select(v => v.GetInt32()).ToArray();
                    return Store.Article((TOArticles)State.Int(a, "type"), Json.Int(a, "id", 0), Random.Next(range[0], range[range.Length - 1] + 1));
                }).ToList();
                c.State.Give(c.Account, got);
                KeepWishes(c, data.ToBuilder().ClearPools().SetReap(false).Build());
                return c.Reply(("Rewards", got));
            };
            // Draws at the price of the step reached (activity_lottery_cost<type>: times, cost), each a reward row at random.
            rules[typeof(TOActivityLotteryReq)] = c =>
            {
                var req = c.Req<TOActivityLotteryReq>();
                Open(c, req.ActId, Lottery);
                JsonElement[] costs = c.State.Rows("activity_lottery_cost" + req.ActId), rows = c.State.Rows("activity_lottery_" + req.ActId);
                TOLotteryData data = c.Role.ActivityData.LotterysList.FirstOrDefault(l => l.Type == req.ActId) ?? TOLotteryData.CreateBuilder().SetType(req.ActId).SetTimes(0).Build();
                if (req.Times <= 0 || costs.Length == 0 || rows.Length == 0) throw new Refusal(TOResults.BAD_PARAM);
                JsonElement step = costs.FirstOrDefault(r => data.Times + 1 <= State.Int(r, "times"));
                if (step.ValueKind != JsonValueKind.Object) step = costs[costs.Length - 1];
                TOArticle price = Articles(step, "cost")[0];
                Spend(c, new[] { Scaled(price, req.Times) });
                var got = Enumerable.Range(0, req.Times).Select(i => Articles(rows[Random.Next(rows.Length)], "item")[0]).ToList();
                c.State.Give(c.Account, got);
                Keep(c, d => d.ClearLotterys().AddRangeLotterys(c.Role.ActivityData.LotterysList.Where(l => l.Type != req.ActId)
                    .Append(data.ToBuilder().SetTimes(data.Times + req.Times).Build())));
                return c.Reply(("Rewards", got));
            };
        }

        /// <summary>After each request and at login: a new day (login days, wishes to reap, the day's pay), the requests counted,
        /// and the general activities whose progress changed told by ACTIVITY_CHANGED (not at login, the role carries them).</summary>
        public static void Count(Call c, bool push = true)
        {
            var changed = new List<int>();
            int today = c.State.Time().Date;
            // The diamonds spent since the last request (the new activities count them), and a new day.
            int[] role = Marks(c, RoleMarks);
            SetMarks(c, RoleMarks, c.Role.Diamond, today);
            if (role.Length == 2 && role[1] != today) NewActivities.NewDay(c);
            NewActivities.Count(c, role.Length == 2 ? Math.Max(0, role[0] - c.Role.Diamond) : 0);
            foreach (JsonElement info in c.State.Rows("activity_type_info").Where(i => IsOpen(c, i)))
            {
                int type = State.Int(info, "typeId"), kind = Kind(info);
                if (kind == WishPool)
                {
                    TOWishPoolData w = Wishes(c, type);
                    if (!w.Reap && w.PoolsList.Any(p => p >= 0) && Marks(c, type).FirstOrDefault() < today) KeepWishes(c, w.ToBuilder().SetReap(true).Build());
                    continue;
                }
                if (kind == Popcorn && Marks(c, type).Skip(1).FirstOrDefault() != today)
                {
                    SetMarks(c, type, 0, today);
                    Keep(c, d => d.ClearPopcorns().AddRangePopcorns(c.Role.ActivityData.PopcornsList.Where(p => p.Type != type)));
                }
                if (kind == TimeLimitPay) NewPayDay(c, type, info);
                if (kind > 100) continue;
                JsonElement[] rows = c.State.Rows("activity_" + type);
                if (rows.Any(r => CountOf(info, r).ValueKind == JsonValueKind.String && CountOf(info, r).GetString() == "login") && !Marks(c, type).Contains(today))
                    SetMarks(c, type, Marks(c, type).Append(today).ToArray());
                foreach (JsonElement row in rows)
                {
                    JsonElement count = CountOf(info, row);
                    bool request = count.ValueKind == JsonValueKind.Array && count.EnumerateArray().Any(t => t.GetString() == c.Cmd.ToString());
                    TOActivityItem item = Stored(c, type, State.Int(row, "id"));
                    int progress = item.Got ? item.Progress : Measure(c, info, row, item.Progress + (request ? 1 : 0));
                    if (progress == item.Progress) continue;
                    Save(c, type, item.ToBuilder().SetProgress(progress).Build());
                    if (!changed.Contains(type)) changed.Add(type);
                }
            }
            if (push && changed.Count > 0) c.State.Push(c.Account, TOCmds.ACTIVITY_CHANGED, TOActivityChangedNotice.CreateBuilder().AddRangeTypes(changed).Build());
        }

        /// <summary>The open general activities with each item's progress and whether it is taken.</summary>
        static List<TOActivity> List(Call c) => c.State.Rows("activity_type_info").Where(i => IsOpen(c, i) && Kind(i) <= 100).Select(info =>
        {
            int type = State.Int(info, "typeId");
            return TOActivity.CreateBuilder().SetType(type).AddRangeItems(c.State.Rows("activity_" + type).Select(r =>
            {
                TOActivityItem item = Stored(c, type, State.Int(r, "id"));
                return item.Got ? item : item.ToBuilder().SetProgress(Measure(c, info, r, item.Progress)).Build();
            })).Build();
        }).ToList();

        /// <summary>Each crowdfunding's people: the roles that bought its activity item.</summary>
        static IEnumerable<TOIdCountPair> Crowds(Call c) => c.State.Rows("crowdfunding").GroupBy(r => State.Int(r, "id")).Select(g =>
            TOIdCountPair.CreateBuilder().SetId(g.Key).SetCount(Buyers(c, State.Int(g.First(), "activityType"), State.Int(g.First(), "activityId"))).Build());

        static int Buyers(Call c, int type, int item) => c.State.Accounts.Count(a => Stored(a, type, item).Got);

        /// <summary>What the item's progress is now: counted ones keep theirs, an item after another counts once that one is taken.</summary>
        static int Measure(Call c, JsonElement info, JsonElement row, int counted)
        {
            if (row.TryGetProperty("after", out JsonElement after) && !Stored(c, State.Int(info, "typeId"), after.GetInt32()).Got) return 0;
            JsonElement count = CountOf(info, row);
            switch (count.ValueKind == JsonValueKind.String ? count.GetString() : null)
            {
                case "level": return c.Role.Level;
                case "pay": return c.Role.Vip.Paid;
                case "login": return Marks(c, State.Int(info, "typeId")).Length;
                default: return counted;
            }
        }

        /// <summary>What an item counts: its own "count", else its type's.</summary>
        static JsonElement CountOf(JsonElement info, JsonElement row) =>
            row.TryGetProperty("count", out JsonElement own) ? own : info.TryGetProperty("count", out JsonElement type) ? type : default;

        /// <summary>The general activity's item, checked: the type open, the item there, not taken and its progress reached.</summary>
        static JsonElement Item(Call c, int type, int id)
        {
            JsonElement info = Open(c, type);
            JsonElement row = c.State.Rows("activity_" + type).FirstOrDefault(r => State.Int(r, "id") == id);
            if (row.ValueKind != JsonValueKind.Object || Kind(info) > 100) throw new Refusal(TOResults.DATA_ERROR);
            TOActivityItem item = Stored(c, type, id);
            if (item.Got || Measure(c, info, row, item.Progress) < State.Int(row, "progress")) throw new Refusal(TOResults.FORBIDDEN);
            return row;
        }

        /// <summary>The item taken: its reward given, kept as got.</summary>
        static void Take(Call c, int type, int id, IEnumerable<TOArticle> reward)
        {
            c.State.Give(c.Account, reward);
            Save(c, type, Stored(c, type, id).ToBuilder().SetGot(true).Build());
        }

        /// <summary>The type's row, refused when the table has none (DATA_ERROR), it is not of that kind or it is not open today (FORBIDDEN).</summary>
        static JsonElement Open(Call c, int type, int kind = -1)
        {
            JsonElement info = c.State.Rows("activity_type_info").FirstOrDefault(i => State.Int(i, "typeId") == type);
            if (info.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
            if ((kind >= 0 ? Kind(info) != kind : Kind(info) > 100) || !IsOpen(c, info)) throw new Refusal(TOResults.FORBIDDEN);
            return info;
        }

        static int Kind(JsonElement info) => int.TryParse(Json.Str(info, "prefab"), out int k) ? k : -1;

        static int OpenDay(Call c, JsonElement info) => State.Int(info, "open") < 0 ? -1 : State.Int(info, "open") + (Json.Bool(info, "abs") ? 0 : c.State.Time().StartDate);

        static int CloseDay(Call c, JsonElement info) => State.Int(info, "close") < 0 ? int.MaxValue : State.Int(info, "close") + (Json.Bool(info, "abs") ? 0 : c.State.Time().StartDate);

        /// <summary>Open from its open day (none when open is -1) to the day before its close day (never closing when close is -1).</summary>
        public static bool IsOpen(Call c, JsonElement info)
        {
            int today = c.State.Time().Date, open = OpenDay(c, info);
            return open >= 0 && today >= open && today < CloseDay(c, info);
        }

        /// <summary>The items' progress and taken marks, by type (the account's list "Activities", as the activity list carries them).</summary>
        static TOActivityItem Stored(Call c, int type, int id) => Stored(c.Account, type, id);

        static TOActivityItem Stored(Account a, int type, int id) =>
            (a.Lists.TryGetValue("Activities", out var list) ? list.Cast<TOActivity>().FirstOrDefault(t => t.Type == type)?.ItemsList.FirstOrDefault(i => i.Id == id) : null)
            ?? TOActivityItem.CreateBuilder().SetId(id).SetProgress(0).SetGot(false).Build();

        static void Save(Call c, int type, TOActivityItem item)
        {
            if (!c.Account.Lists.TryGetValue("Activities", out var list)) c.Account.Lists["Activities"] = list = new List<IMessageLite>();
            int i = list.FindIndex(t => ((TOActivity)t).Type == type);
            TOActivity activity = i >= 0 ? (TOActivity)list[i] : TOActivity.CreateBuilder().SetType(type).Build();
            activity = activity.ToBuilder().ClearItems().AddRangeItems(activity.ItemsList.Where(x => x.Id != item.Id).Append(item).OrderBy(x => x.Id)).Build();
            if (i >= 0) list[i] = activity; else list.Add(activity);
        }

        /// <summary>Days and masks the stand-in keeps for a type (login days, the day of the wishes, the machine's marks and day,
        /// the pay counted at the day's start), in the account's list "ActivityMarks".</summary>
        static int[] Marks(Call c, int type) => c.Account.Lists.TryGetValue("ActivityMarks", out var list)
            ? list.Cast<TOActivity>().FirstOrDefault(t => t.Type == type)?.ItemsList.Select(i => i.Progress).ToArray() ?? new int[0] : new int[0];

        static void SetMarks(Call c, int type, params int[] marks)
        {
            if (!c.Account.Lists.TryGetValue("ActivityMarks", out var list)) c.Account.Lists["ActivityMarks"] = list = new List<IMessageLite>();
            list.RemoveAll(t => ((TOActivity)t).Type == type);
            list.Add(TOActivity.CreateBuilder().SetType(type).AddRangeItems(marks.Select((m, i) => TOActivityItem.CreateBuilder().SetId(i).SetProgress(m).SetGot(false).Build())).Build());
        }

        /// <summary>The role's activity data changed.</summary>
        static void Keep(Call c, Action<TOActivityData.Builder> change)
        {
            TOActivityData.Builder d = (c.Role.HasActivityData ? c.Role.ActivityData : (TOActivityData)Proto.Complete(TOActivityData.DefaultInstance)).ToBuilder();
            change(d);
            c.Role = c.Role.ToBuilder().SetActivityData((TOActivityData)Proto.Complete(d.BuildPartial())).Build();
        }

        static TOWishPoolData Wishes(Call c, int type) =>
            c.Role.ActivityData.WishPoolsList.FirstOrDefault(w => w.Type == type) ?? TOWishPoolData.CreateBuilder().SetType(type).SetReap(false).Build();

        static void KeepWishes(Call c, TOWishPoolData data) =>
            Keep(c, d => d.ClearWishPools().AddRangeWishPools(c.Role.ActivityData.WishPoolsList.Where(w => w.Type != data.Type).Append(data)));

        static TOTimeLimitPayData PayData(Call c, int type) => c.Role.ActivityData.TlpDataList.FirstOrDefault(t => t.Type == type)
            ?? TOTimeLimitPayData.CreateBuilder().SetType(type).SetDays(0).SetGot(false).SetFinalGot(false).Build();

        static void KeepPay(Call c, TOTimeLimitPayData data) =>
            Keep(c, d => d.ClearTlpData().AddRangeTlpData(c.Role.ActivityData.TlpDataList.Where(t => t.Type != data.Type).Append(data)));

        /// <summary>Money paid today: the role's paid total less the total at the day's start (TodayPaid).</summary>
        static int PaidToday(Call c) => c.Role.ActivityData.TodayPaid;

        /// <summary>Today's pay for the time-limited pay: TodayPaid follows the paid total from the day's start; a day whose row's
        /// diamonds are reached counts once; a new day clears today's reward.</summary>
        static void NewPayDay(Call c, int type, JsonElement info)
        {
            int today = c.State.Time().Date;
            int[] marks = Marks(c, type);
            TOTimeLimitPayData data = PayData(c, type);
            if (marks.Length < 3 || marks[0] != today)
            {
                marks = new[] { today, c.Role.Vip.Paid, 0 };
                data = data.ToBuilder().SetGot(false).Build();
            }
            int paid = c.Role.Vip.Paid - marks[1];
            JsonElement[] days = c.State.Rows("activity_time_limit_pay_" + type);
            int day = today - OpenDay(c, info);
            if (marks[2] == 0 && day >= 0 && day < days.Length && paid >= State.Int(days[day], "diamond") && State.Int(days[day], "diamond") > 0)
            {
                marks[2] = 1;
                data = data.ToBuilder().SetDays(data.Days + 1).Build();
            }
            SetMarks(c, type, marks);
            KeepPay(c, data);
            if (c.Role.ActivityData.TodayPaid != paid) Keep(c, d => d.SetTodayPaid(paid));
        }

        /// <summary>Items earned in the category's open general activities (the seven days' progress), as the client counts them: taken,
        /// or reached unless tagged 3; the complex type (4) not counted.</summary>
        static int Done(Call c, int category) => c.State.Rows("activity_type_info").Where(i => State.Int(i, "categoryId") == category && Kind(i) <= 100 && IsOpen(c, i) && State.Int(i, "typeId") != 4)
            .Sum(i => c.State.Rows("activity_" + State.Int(i, "typeId")).Count(r =>
            {
                TOActivityItem item = Stored(c, State.Int(i, "typeId"), State.Int(r, "id"));
                return item.Got || State.Int(r, "tag") != 3 && Measure(c, i, r, item.Progress) >= State.Int(r, "progress");
            }));

        static IEnumerable<TOArticle> Prices(JsonElement row) => Articles(row, "price");

        /// <summary>The articles of a table cell [{type, id, count}] (a single object too).</summary>
        public static List<TOArticle> Articles(JsonElement row, string key)
        {
            if (!row.TryGetProperty(key, out JsonElement cell) || cell.ValueKind == JsonValueKind.Null) return new List<TOArticle>();
            var items = cell.ValueKind == JsonValueKind.Array ? cell.EnumerateArray() : new[] { cell }.AsEnumerable();
            return items.Select(a => Store.Article((TOArticles)State.Int(a, "type"), Json.Int(a, "id", 0), State.Int(a, "count"))).ToList();
        }

        internal static TOArticle Scaled(TOArticle a, int times)
        {
            Ext ext = Proto.Present(a);
            IMessageLite p = Proto.Get(a, ext);
            Field f = Proto.Fields(p.GetType()).First(x => x.Type == typeof(int) && x.Name != "Id");
            object b = a.ToBuilder();
            Proto.With(b, ext, Proto.With(p, (f.Name, (int)Proto.Get(p, f) * times)));
            return (TOArticle)Proto.Build(b);
        }

        /// <summary>An article's count (its payload's number).</summary>
        internal static int Amount(TOArticle a)
        {
            IMessageLite p = Proto.Get(a, Proto.Present(a));
            return (int)Proto.Get(p, Proto.Fields(p.GetType()).First(x => x.Type == typeof(int) && x.Name != "Id"));
        }

        /// <summary>Takes the prices (gold, diamonds, popcorn) from the role; refused with FORBIDDEN when one is short.</summary>
        internal static void Spend(Call c, IEnumerable<TOArticle> prices)
        {
            foreach (TOArticle p in prices)
            {
                int amount = Amount(p);
                long have = p.Type switch
                {
                    TOArticles.GOLD => c.Role.Gold.Gold,
                    TOArticles.DIAMOND => c.Role.Diamond,
                    TOArticles.POPCORN => c.Role.Popcorn.Popcorn,
                    _ => throw new Refusal(TOResults.DATA_ERROR),
                };
                if (have < amount) throw new Refusal(TOResults.FORBIDDEN);
                c.State.Give(c.Account, new[] { Scaled(p, -1) });
            }
        }
    }

    /// <summary>Table cells read with a default.</summary>
    static class Json
    {
        public static int Int(JsonElement row, string key, int otherwise) => row.TryGetProperty(key, out _) ? State.Int(row, key) : otherwise;
        public static string Str(JsonElement row, string key) => row.TryGetProperty(key, out JsonElement v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
        public static bool Bool(JsonElement row, string key) => row.TryGetProperty(key, out JsonElement v) && v.ValueKind == JsonValueKind.True;
    }
}
