// Stand-in for the game's servers: the new activities (NewActivity framework). Their configs are the table activity_new_config
// (read by the stand-in only; a row a type: open days "start"/"end" after the server's start, "config" and the new role's "data"
// as the type's extension messages by field name, articles as {type, id, count}, and what a type draws from, "pool"). The
// list the activity window shows is new_activity_info (the client's). A role's data is kept in its list "NewActivities";
// operations by type, score rewards, rankings by score, events (marquees, rare rewards left) and the group buy's people pushed.
// The recharge ranking's score is the money paid since the role first met it; the time-limited agent's free draw comes back
// each day; a config's RewardDate (days after the server's start in the table) goes to the client as its time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    public static class NewActivities
    {
        const string Table = "activity_new_config", Kept = "NewActivities";
        const int Multi = 10, WheelSlots = 9;
        const string PaidMark = "NewActivityPaid";
        static readonly Random Random = new Random();
        /// <summary>The marquees by type (news of the players' rare finds), numbered from 1; the rare rewards found by type.</summary>
        static readonly Dictionary<TONewActivitys, List<string>> Marquees = new Dictionary<TONewActivitys, List<string>>();
        static readonly Dictionary<TONewActivitys, Dictionary<int, int>> RareFound = new Dictionary<TONewActivitys, Dictionary<int, int>>();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TONewActivityPullReq)] = c => c.Reply(("Stamp", Stamp(c)),
                ("Configs", Open(c).Select(r => Config(c, r))), ("Datas", Open(c).Select(r => Data(c, (TONewActivitys)State.Int(r, "type")))));
            rules[typeof(TONewActivityOperationReq)] = c =>
            {
                var req = c.Req<TONewActivityOperationReq>();
                JsonElement row = Row(c, req.Stamp, req.Req.Type);
                IMessageLite res = Operate(c, row, req.Req.Type, Proto.Get(req.Req, Proto.Present(req.Req)));
                object b = TONewActivityMsg.CreateBuilder().SetType(req.Req.Type);
                Proto.With(b, Ext(typeof(TONewActivityMsg), req.Req.Type, "Res"), Proto.Complete(res));
                return c.Reply(("Res", Proto.Build(b)));
            };
            // The spy-on's infos put back, at the reset price.
            rules[typeof(TONewActivityResetReq)] = c =>
            {
                var req = c.Req<TONewActivityResetReq>();
                JsonElement row = Row(c, req.Stamp, req.Type);
                if (req.Type != TONewActivitys.NEW_ACT_1) throw new Refusal(TOResults.BAD_PARAM);
                var config = (NewActivity_1_Config)ConfigOf(c, row);
                var data = (NewActivity_1_Data)DataOf(c, req.Type);
                if (data.InfosList.SequenceEqual(config.InfosList)) throw new Refusal(TOResults.FORBIDDEN);
                Pay(c, config.ResetPrice, 1);
                Keep(c, req.Type, data.ToBuilder().ClearInfos().AddRangeInfos(config.InfosList).Build());
                return c.Reply();
            };
            // A score reward (the config's ScoreRewards, or Rewards for the spending ones) once the score (Score, or Progress) reaches it.
            rules[typeof(TONewActivityScoreRewardReq)] = c =>
            {
                var req = c.Req<TONewActivityScoreRewardReq>();
                Paid(c);
                IMessageLite config = ConfigOf(c, Row(c, req.Stamp, req.Type)), data = DataOf(c, req.Type);
                var rewards = ((IEnumerable)(Proto.Get(config, "ScoreRewards") ?? Proto.Get(config, "Rewards"))).Cast<TONumberNRewards>().ToList();
                int score = (int)(Proto.Get(data, "Score") ?? Proto.Get(data, "Progress"));
                long[] mask = ((IEnumerable<long>)Proto.Get(data, "Mask")).ToArray();
                if (req.Index < 0 || req.Index >= rewards.Count) throw new Refusal(TOResults.BAD_PARAM);
                if (score < rewards[req.Index].Number || Bit(mask, req.Index)) throw new Refusal(TOResults.FORBIDDEN);
                Array.Resize(ref mask, Math.Max(mask.Length, req.Index / 64 + 1));
                mask[req.Index / 64] |= 1L << (req.Index % 64);
                c.State.Give(c.Account, rewards[req.Index].RewardsList);
                Keep(c, req.Type, Proto.With(data, ("Mask", mask)));
                return c.Reply();
            };
            // The roles with a score in the activity, the highest first (the first 30), and the role's own place (-1 without a score).
            rules[typeof(TONewActivityRankingListReq)] = c =>
            {
                var req = c.Req<TONewActivityRankingListReq>();
                Paid(c);
                Row(c, req.Stamp, req.Type);
                var ranked = c.State.Accounts.Select(a => (a, score: Score(a, req.Type))).Where(x => x.score > 0).OrderByDescending(x => x.score).ToList();
                return c.Reply(("MyRanking", ranked.FindIndex(x => x.a == c.Account)), ("Rankings", ranked.Take(30).Select(x => TONewActivityRanking.CreateBuilder()
                    .SetRoleId(x.a.EncRoleId).SetName(x.a.Name).SetGuild(x.a.Role.GuildData.GuildName ?? "").SetScore(x.score).Build())));
            };
            // The marquees after the one the client has, and the turntable's rare rewards left.
            rules[typeof(TONewActivityEventReq)] = c =>
            {
                var req = c.Req<TONewActivityEventReq>();
                JsonElement row = Row(c, req.Stamp, req.Type);
                Ext ext = Ext(typeof(TONewActivityEvent), req.Type, "Event") ?? throw new Refusal(TOResults.BAD_PARAM);
                List<string> news = Marquees.TryGetValue(req.Type, out var m) ? m : new List<string>();
                var fields = new List<(string, object)> { ("Marquee", TONewActivityMarquee.CreateBuilder().SetMqStamp(news.Count).AddRangeMarquee(news.Skip(Math.Max(0, req.MaStamp))).Build()) };
                if (req.Type == TONewActivitys.NEW_ACT_7) fields.Add(NewActivityResourceFight.Event(c, ConfigOf(c, row)));
                if (req.Type == TONewActivitys.NEW_ACT_5)
                    fields.Add(("RareRewards", Pool(row, "rare").Select((r, i) => NewActivity_5_RareReward.CreateBuilder().SetReward(r.article)
                        .SetCount(Math.Max(0, r.count - (RareFound.TryGetValue(req.Type, out var f) && f.TryGetValue(i, out int n) ? n : 0))).Build())));
                object b = TONewActivityEvent.CreateBuilder();
                Proto.With(b, ext, Proto.Fill(ext.Payload, f => fields.FirstOrDefault(x => x.Item1 == f.Name).Item2));
                return c.Reply(("Event", Proto.Build(b)));
            };
        }

        /// <summary>After each request: the spending activities count the diamonds spent, the support the diamond draws.</summary>
        public static void Count(Call c, int spent)
        {
            Paid(c);
            foreach (JsonElement row in Open(c))
            {
                var type = (TONewActivitys)State.Int(row, "type");
                IMessageLite data = DataOf(c, type);
                if ((type == TONewActivitys.NEW_ACT_10 || type == TONewActivitys.NEW_ACT_11 || type == TONewActivitys.NEW_ACT_12) && spent > 0)
                    Keep(c, type, Proto.With(data, ("Progress", (int)Proto.Get(data, "Progress") + spent)));
                if (type == TONewActivitys.NEW_ACT_2 && (c.Request is TOSingleDrawReq s && Supported(s.Type) || c.Request is TOMultiDrawReq m && Supported(m.Type)))
                    Keep(c, type, Proto.With(data, ("Score", (int)Proto.Get(data, "Score") + ((NewActivity_2_Config)ConfigOf(c, row)).Score * (c.Request is TOMultiDrawReq ? Multi : 1))));
            }
            NewActivityTotalStrike.Count(c);
        }

        /// <summary>The draws the support counts (as the client's model does): with diamonds or a phone card.</summary>
        static bool Supported(TODrawTypes t) => t == TODrawTypes.DIAMOND_DRAW || t == TODrawTypes.PHONE_TICKET_DRAW;

        /// <summary>A new day: the daily spending starts again.</summary>
        public static void NewDay(Call c)
        {
            NewActivityTotalStrike.NewDay(c);
            AgentNewDay(c);
            if (Open(c).Any(r => State.Int(r, "type") == (int)TONewActivitys.NEW_ACT_12))
                Keep(c, TONewActivitys.NEW_ACT_12, Proto.With(DataOf(c, TONewActivitys.NEW_ACT_12), ("Progress", 0), ("Mask", new long[0])));
        }

        static IMessageLite Operate(Call c, JsonElement row, TONewActivitys type, IMessageLite req)
        {
            IMessageLite config = ConfigOf(c, row), data = DataOf(c, type);
            switch (type)
            {
                case TONewActivitys.NEW_ACT_0:
                {
                    // A bundle: the VIP level, its times left and its people reached (the roles that bought one), at its price.
                    var cfg = (NewActivity_0_Config)config;
                    var d = (NewActivity_0_Data)data;
                    int item = ((NewActivity_0_Req)req).Item;
                    if (item < 0 || item >= cfg.ItemsCount) throw new Refusal(TOResults.BAD_PARAM);
                    NewActivity_0_Item bundle = cfg.GetItems(item);
                    int[] times = Enumerable.Range(0, cfg.ItemsCount).Select(i => i < d.TimesCount ? d.GetTimes(i) : 0).ToArray();
                    if (c.Role.Vip.Level < bundle.Vip || times[item] >= bundle.Times || People(c) < bundle.Peoples) throw new Refusal(TOResults.FORBIDDEN);
                    Pay(c, bundle.Price, 1);
                    c.State.Give(c.Account, bundle.RewardsList);
                    bool first = times.All(t => t == 0);
                    times[item]++;
                    Keep(c, type, d.ToBuilder().ClearTimes().AddRangeTimes(times).Build());
                    if (first)
                    {
                        var notice = TONewActivityDataChanged.CreateBuilder().SetType(type)
                            .SetExtension(NewActivity_0_DataChanged.Cgd, NewActivity_0_DataChanged.CreateBuilder().SetPeoples(People(c)).Build()).Build();
                        foreach (Account a in c.State.Accounts) c.State.Push(a, TOCmds.NEW_ACTIVITY_DATA_NOTICE, TONewActivityDataNotice.CreateBuilder().SetNotice(notice).Build());
                    }
                    return NewActivity_0_Res.DefaultInstance;
                }
                case TONewActivitys.NEW_ACT_1:
                {
                    // Infos drawn from those left (a draw free while free times last, else at the price; ten or what is left at once);
                    // each gives its kind's reward and the score; none left puts them all back.
                    var cfg = (NewActivity_1_Config)config;
                    var d = (NewActivity_1_Data)data;
                    int[] left = d.InfosList.ToArray();
                    bool multi = ((NewActivity_1_Req)req).Multi, free = !multi && d.Times < cfg.FreeTimes;
                    int draws = multi ? Math.Min(Multi, left.Sum()) : 1;
                    if (!free) Pay(c, cfg.Price, draws);
                    var got = new List<TONumberNRewards>();
                    for (int i = 0; i < draws; i++)
                    {
                        int pick = Random.Next(left.Sum()), kind = 0;
                        while (pick >= left[kind]) pick -= left[kind++];
                        left[kind]--;
                        TOArticle reward = cfg.GetInfoRewards(kind).GetRewards(0);
                        got.Add(TONumberNRewards.CreateBuilder().SetNumber(kind).AddRewards(reward).Build());
                        if (kind == left.Length - 1) News(c, type, reward);
                        if (left.Sum() == 0) left = cfg.InfosList.ToArray();
                    }
                    c.State.Give(c.Account, got.Select(g => g.GetRewards(0)));
                    Keep(c, type, d.ToBuilder().ClearInfos().AddRangeInfos(left).SetTimes(d.Times + (free ? 1 : 0)).SetScore(d.Score + draws * cfg.Score).Build());
                    return NewActivity_1_Res.CreateBuilder().AddRangeRewards(got).Build();
                }
                case TONewActivitys.NEW_ACT_2:
                {
                    // The support value (from diamond draws) paid for one of the rewards at random.
                    var cfg = (NewActivity_2_Config)config;
                    var d = (NewActivity_2_Data)data;
                    if (d.Score - d.UsedScore < cfg.Price || cfg.RewardsCount == 0) throw new Refusal(TOResults.FORBIDDEN);
                    int pick = Random.Next(cfg.RewardsCount);
                    c.State.Give(c.Account, new[] { cfg.GetRewards(pick) });
                    Keep(c, type, d.ToBuilder().SetUsedScore(d.UsedScore + cfg.Price).Build());
                    return NewActivity_2_Res.CreateBuilder().SetReward(pick).Build();
                }
                case TONewActivitys.NEW_ACT_3:
                {
                    // A formula done times: its articles taken, its products given.
                    var cfg = (NewActivity_3_Config)config;
                    var r = (NewActivity_3_Req)req;
                    IList<NewActivity_3_Formula> formulas = r.Trans ? cfg.TransList : cfg.SplitList;
                    if (r.Formula < 0 || r.Formula >= formulas.Count || r.Times <= 0) throw new Refusal(TOResults.BAD_PARAM);
                    foreach (TOArticle a in formulas[r.Formula].FromList) Pay(c, a, r.Times);
                    c.State.Give(c.Account, formulas[r.Formula].ToList.Select(a => Activities.Scaled(a, r.Times)));
                    return NewActivity_3_Res.DefaultInstance;
                }
                case TONewActivitys.NEW_ACT_5:
                {
                    // The wheel turned once (free while free times last) or ten times at the price: each turn gives a slot's reward,
                    // then the wheel is filled again from the pool.
                    var cfg = (NewActivity_5_Config)config;
                    var d = (NewActivity_5_Data)data;
                    bool multi = ((NewActivity_5_Req)req).Multi, free = !multi && d.Times < cfg.FreeTimes;
                    int turns = multi ? Multi : 1;
                    if (!free) Pay(c, cfg.Price, turns);
                    var wheel = d.RewardsList.ToList();
                    var picks = Enumerable.Range(0, turns).Select(i => Random.Next(wheel.Count)).ToList();
                    c.State.Give(c.Account, picks.Select(i => wheel[i]));
                    var rare = Pool(row, "rare");
                    foreach (int i in picks)
                    {
                        int r = rare.FindIndex(x => x.article.Equals(wheel[i]));
                        if (r < 0) continue;
                        if (!RareFound.TryGetValue(type, out var found)) RareFound[type] = found = new Dictionary<int, int>();
                        found[r] = (found.TryGetValue(r, out int n) ? n : 0) + 1;
                        News(c, type, wheel[i]);
                    }
                    List<TOArticle> next = Wheel(row);
                    Keep(c, type, d.ToBuilder().ClearRewards().AddRangeRewards(next).SetTimes(d.Times + (free ? 1 : 0)).SetScore(d.Score + turns * cfg.Score).Build());
                    return NewActivity_5_Res.CreateBuilder().AddRangeRewards(picks).AddRangeNewRewards(next).Build();
                }
                case TONewActivitys.NEW_ACT_9:
                {
                    // Recruiting: once free a day (Free: the day's free draw not yet taken), else at the price (ten at the price of ten), rewards from the pool and the score.
                    var cfg = (NewActivity_9_Config)config;
                    var d = (NewActivity_9_Data)data;
                    bool multi = ((NewActivity_9_Req)req).Multi, free = !multi && d.Free;
                    if (!free) Player.Spend(c, multi ? cfg.Price10 : cfg.Price);
                    var pool = Pool(row, "pool");
                    if (pool.Count == 0) throw new Refusal(TOResults.DATA_ERROR);
                    var got = Enumerable.Range(0, multi ? Multi : 1).Select(i => pool[Random.Next(pool.Count)].article).ToList();
                    c.State.Give(c.Account, got);
                    Keep(c, type, d.ToBuilder().SetFree(d.Free && !free).SetScore(d.Score + (multi ? cfg.Score10 : cfg.Score)).Build());
                    return NewActivity_9_Res.CreateBuilder().AddRangeRewards(got).Build();
                }
                case TONewActivitys.NEW_ACT_4:
                    return NewActivityTotalStrike.Operate(c, config, data, req);
                case TONewActivitys.NEW_ACT_6:
                    return NewActivityRelics.Operate(c, row, req, config, data);
                case TONewActivitys.NEW_ACT_7:
                    return NewActivityResourceFight.Operate(c, req, config, data);
            }
            throw new Refusal(TOResults.BAD_PARAM);
        }

        /// <summary>The recharge ranking's score: the money paid since the last count (the first count only marks it).</summary>
        static void Paid(Call c)
        {
            bool open = Open(c).Any(r => State.Int(r, "type") == (int)TONewActivitys.NEW_ACT_8);
            int paid = c.Role.Vip.Paid;
            if (!c.Account.Lists.TryGetValue(PaidMark, out var mark) || mark.Count == 0)
            {
                c.Account.Lists[PaidMark] = new List<IMessageLite> { TOIntPair.CreateBuilder().SetOne(paid).SetTwo(0).Build() };
                return;
            }
            int before = ((TOIntPair)mark[0]).One;
            if (paid == before) return;
            mark[0] = TOIntPair.CreateBuilder().SetOne(paid).SetTwo(0).Build();
            if (!open || paid < before) return;
            var data = (NewActivity_8_Data)DataOf(c, TONewActivitys.NEW_ACT_8);
            Keep(c, TONewActivitys.NEW_ACT_8, data.ToBuilder().SetScore(data.Score + paid - before).Build());
        }

        /// <summary>A new day: the agent's free draw is back.</summary>
        static void AgentNewDay(Call c)
        {
            if (Open(c).Any(r => State.Int(r, "type") == (int)TONewActivitys.NEW_ACT_9))
                Keep(c, TONewActivitys.NEW_ACT_9, Proto.With(DataOf(c, TONewActivitys.NEW_ACT_9), ("Free", true)));
        }

        /// <summary>The config's RewardDate (days after the server's start in the table) as the client reads it: its time in seconds.</summary>
        static IMessageLite Dated(Call c, IMessageLite config) => Proto.Get(config, "RewardDate") is int days
            ? Proto.With(config, ("RewardDate", (c.State.Time().StartDate + days) * 86400)) : config;

        /// <summary>The type's row, refused when the client's stamp is old (EXPIRED: it pulls again) or the type is not open (FORBIDDEN).</summary>
        static JsonElement Row(Call c, int stamp, TONewActivitys type)
        {
            if (stamp != Stamp(c)) throw new Refusal(TOResults.EXPIRED);
            JsonElement row = Open(c).FirstOrDefault(r => State.Int(r, "type") == (int)type);
            if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.FORBIDDEN);
            return row;
        }

        /// <summary>The configs' stamp: the table as it is now.</summary>
        static int Stamp(Call c) => c.State.Rows(Table).Aggregate(17, (h, r) => h * 31 + r.GetRawText().GetHashCode() % 1000003) & 0x7fffffff;

        internal static IEnumerable<JsonElement> Open(Call c)
        {
            int start = c.State.Time().StartDate, today = c.State.Time().Date;
            return c.State.Rows(Table).Where(r => today >= start + State.Int(r, "start") && today < start + State.Int(r, "end"));
        }

        static TONewActivityConfig Config(Call c, JsonElement row)
        {
            var type = (TONewActivitys)State.Int(row, "type");
            int start = c.State.Time().StartDate;
            object b = TONewActivityConfig.CreateBuilder().SetType(type).SetStartDate((start + State.Int(row, "start")) * 86400).SetEndDate((start + State.Int(row, "end")) * 86400);
            Proto.With(b, Ext(typeof(TONewActivityConfig), type, "Config"), ConfigOf(c, row));
            return (TONewActivityConfig)Proto.Build(b);
        }

        internal static IMessageLite ConfigOf(Call c, JsonElement row)
        {
            Ext ext = Ext(typeof(TONewActivityConfig), (TONewActivitys)State.Int(row, "type"), "Config");
            return Dated(c, Proto.Complete(row.TryGetProperty("config", out JsonElement cfg) ? FromJson(ext.Payload, cfg) : Proto.Fill(ext.Payload, f => null)));
        }

        /// <summary>The role's data of the type: kept, else the new role's from the table (the turntable's wheel filled and kept).</summary>
        internal static IMessageLite DataOf(Call c, TONewActivitys type)
        {
            Ext ext = Ext(typeof(TONewActivityData), type, "Data");
            TONewActivityData kept = c.Account.Lists.TryGetValue(Kept, out var list) ? list.Cast<TONewActivityData>().FirstOrDefault(d => d.Type == type) : null;
            if (kept != null) return Proto.Get(kept, ext);
            JsonElement row = c.State.Rows(Table).FirstOrDefault(r => State.Int(r, "type") == (int)type);
            IMessageLite data = Proto.Complete(row.ValueKind == JsonValueKind.Object && row.TryGetProperty("data", out JsonElement d) ? FromJson(ext.Payload, d) : Proto.Fill(ext.Payload, f => null));
            // The turntable's first wheel, kept: the one the role sees is the one it turns.
            if (type == TONewActivitys.NEW_ACT_5 && row.ValueKind == JsonValueKind.Object) Keep(c, type, data = Proto.With(data, ("Rewards", Wheel(row))));
            if (type == TONewActivitys.NEW_ACT_0) data = Proto.With(data, ("Peoples", People(c)));
            return data;
        }

        static TONewActivityData Data(Call c, TONewActivitys type)
        {
            IMessageLite data = DataOf(c, type);
            if (type == TONewActivitys.NEW_ACT_0) data = Proto.With(data, ("Peoples", People(c)));
            if (type == TONewActivitys.NEW_ACT_7) data = NewActivityResourceFight.Shown(c, data, ConfigOf(c, Open(c).First(r => State.Int(r, "type") == (int)type)));
            object b = TONewActivityData.CreateBuilder().SetType(type);
            Proto.With(b, Ext(typeof(TONewActivityData), type, "Data"), data);
            return (TONewActivityData)Proto.Build(b);
        }

        internal static void Keep(Call c, TONewActivitys type, IMessageLite data)
        {
            if (!c.Account.Lists.TryGetValue(Kept, out var list)) c.Account.Lists[Kept] = list = new List<IMessageLite>();
            object b = TONewActivityData.CreateBuilder().SetType(type);
            Proto.With(b, Ext(typeof(TONewActivityData), type, "Data"), Proto.Complete(data));
            list.RemoveAll(d => ((TONewActivityData)d).Type == type);
            list.Add(Proto.Build(b));
        }

        static int Score(Account a, TONewActivitys type)
        {
            TONewActivityData kept = a.Lists.TryGetValue(Kept, out var list) ? list.Cast<TONewActivityData>().FirstOrDefault(d => d.Type == type) : null;
            return kept == null ? 0 : Proto.Get(Proto.Get(kept, Ext(typeof(TONewActivityData), type, "Data")), "Score") as int? ?? 0;
        }

        /// <summary>The group buy's people: the roles that bought a bundle.</summary>
        static int People(Call c) => c.State.Accounts.Count(a => a.Lists.TryGetValue(Kept, out var list)
            && list.Cast<TONewActivityData>().FirstOrDefault(d => d.Type == TONewActivitys.NEW_ACT_0) is TONewActivityData d && d.GetExtension(NewActivity_0_Data.Data).TimesList.Any(t => t > 0));

        /// <summary>The extension of that container for the type (NewActivity_&lt;n&gt;_&lt;kind&gt;).</summary>
        static Ext Ext(Type container, TONewActivitys type, string kind) =>
            Proto.ExtsOf(container).FirstOrDefault(e => e.Payload.Name == "NewActivity_" + (int)type + "_" + kind);

        internal static void Pay(Call c, TOArticle price, int times) => Activities.Spend(c, new[] { Activities.Scaled(price, times) });

        static void News(Call c, TONewActivitys type, TOArticle reward)
        {
            if (!Marquees.TryGetValue(type, out var list)) Marquees[type] = list = new List<string>();
            list.Add(c.Account.Name + ": " + reward.Type + " " + Activities.Amount(reward));
        }

        static bool Bit(long[] mask, int i) => mask.Length > i / 64 && (mask[i / 64] & (1L << (i % 64))) != 0;

        /// <summary>The row's list of articles (a pool to draw from, the rare rewards with how many there are).</summary>
        static List<(TOArticle article, int count)> Pool(JsonElement row, string key) => row.TryGetProperty(key, out JsonElement p)
            ? p.EnumerateArray().Select(a => (Store.Article((TOArticles)State.Int(a, "type"), Json.Int(a, "id", 0), State.Int(a, "count")), Json.Int(a, "left", 1))).ToList()
            : new List<(TOArticle, int)>();

        /// <summary>A wheel of its nine slots from the pool (the rare rewards among them).</summary>
        static List<TOArticle> Wheel(JsonElement row)
        {
            var pool = Pool(row, "pool").Concat(Pool(row, "rare")).Select(p => p.article).ToList();
            return pool.Count == 0 ? new List<TOArticle>() : Enumerable.Range(0, WheelSlots).Select(i => pool[Random.Next(pool.Count)]).ToList();
        }

        /// <summary>A message of type t from a JSON object by field name: articles as {type, id, count}, messages and lists of them in kind.</summary>
        static IMessageLite FromJson(Type t, JsonElement json) => Proto.Fill(t, f => json.TryGetProperty(f.Name, out JsonElement v) ? Value(f.Type, f.List, v) : null);

        static object Value(Type t, bool list, JsonElement v)
        {
            if (list) return v.EnumerateArray().Select(x => Value(t, false, x)).ToList();
            if (t == typeof(TOArticle)) return Store.Article((TOArticles)State.Int(v, "type"), Json.Int(v, "id", 0), State.Int(v, "count"));
            if (typeof(IMessageLite).IsAssignableFrom(t)) return FromJson(t, v);
            if (t.IsEnum) return Enum.ToObject(t, v.GetInt32());
            if (t == typeof(string)) return v.GetString();
            if (t == typeof(bool)) return v.GetBoolean();
            return Convert.ChangeType(v.GetInt64(), t);
        }
    }
}
