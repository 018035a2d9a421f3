// Stand-in for the game's servers: the new activities' resource fight (type 7) beside NewActivities (the framework). Each shop
// of the config has a boss (a hero of the tables, as it first comes) with the shop's hp for the day; a guild's members fight it
// within the day's window (Start..End seconds of the day), once per cooldown (Cd) or at once at the price (diamonds); the hurt a
// fight deals counts for the member's guild, and the guild whose hurt reaches the boss's hp holds the shop (its members are
// told) and may buy its items (each its times). A fight gives the score (and the kill score).
using System;
using System.Collections.Generic;
using System.Linq;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    public static class NewActivityResourceFight
    {
        const TONewActivitys Type = TONewActivitys.NEW_ACT_7;
        /// <summary>A shop's boss on a day (kept in State.Bosses): the hurt by guild id (its name), the one who dealt the last blow and their guild.</summary>
        public sealed class Boss { public int Day, Shop; public Dictionary<int, (string name, int hurt)> Hurt = new Dictionary<int, (string, int)>(); public string Killer = ""; public int KillerGuild; }
        /// <summary>Where the role's Times keep its last fight.</summary>
        const string LastFight = "resource fight";

        static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        static Boss BossOf(Call c, int shop)
        {
            int day = c.State.Time().Date;
            Boss b = c.State.Bosses.FirstOrDefault(x => x.Day == day && x.Shop == shop);
            if (b == null) c.State.Bosses.Add(b = new Boss { Day = day, Shop = shop });
            return b;
        }

        /// <summary>The cooldown left.</summary>
        static int Cd(Call c, NewActivity_7_Config cfg) =>
            c.Account.Times.TryGetValue(LastFight, out long last) ? (int)Math.Max(0, cfg.Cd - (Now - last)) : 0;

        /// <summary>The role's data as the client gets it: the shops its guild holds today and, as Cd, the seconds since its last
        /// fight (at most the config's Cd: the client counts its cooldown down from the last fight it makes of it).</summary>
        internal static IMessageLite Shown(Call c, IMessageLite data, IMessageLite config)
        {
            var cfg = (NewActivity_7_Config)config;
            Guild g = Guilds.Of(c.State, c.Account);
            var held = Enumerable.Range(0, cfg.ShopsCount).Where(s => g != null && Holder(c, cfg, s) == g.Id);
            return ((NewActivity_7_Data)data).ToBuilder().ClearShops().AddRangeShops(held).SetCd(cfg.Cd - Cd(c, cfg)).Build();
        }

        /// <summary>The guild that killed the shop's boss today (0: none).</summary>
        static int Holder(Call c, NewActivity_7_Config cfg, int shop)
        {
            Boss b = BossOf(c, shop);
            return b.Hurt.Sum(h => h.Value.hurt) >= cfg.GetShops(shop).BossHp ? b.KillerGuild : 0;
        }

        /// <summary>The bosses' states (the hurt dealt, the holding guild) for the event request.</summary>
        internal static (string, object) Event(Call c, IMessageLite config)
        {
            var cfg = (NewActivity_7_Config)config;
            return ("Boss", Enumerable.Range(0, cfg.ShopsCount).Select(s =>
            {
                Boss b = BossOf(c, s);
                int holder = Holder(c, cfg, s);
                return NewActivity_7_BossStats.CreateBuilder().SetHp(Math.Min(cfg.GetShops(s).BossHp, b.Hurt.Sum(h => h.Value.hurt)))
                    .SetGuildId(holder).SetGuild(holder != 0 ? b.Hurt[holder].name : "").Build();
            }).ToList());
        }

        /// <summary>The operations: -1 a boss's progress by guild, -2 a fight (after the cooldown), -3 a fight at once at the price,
        /// 0.. an item of a held shop bought.</summary>
        internal static IMessageLite Operate(Call c, IMessageLite req, IMessageLite config, IMessageLite data)
        {
            var cfg = (NewActivity_7_Config)config;
            var d = (NewActivity_7_Data)data;
            var r = (NewActivity_7_Req)req;
            if (r.Shop < 0 || r.Shop >= cfg.ShopsCount) throw new Refusal(TOResults.BAD_PARAM);
            NewActivity_7_Shop shop = cfg.GetShops(r.Shop);
            Boss boss = BossOf(c, r.Shop);
            Guild g = Guilds.Of(c.State, c.Account) ?? throw new Refusal(TOResults.FORBIDDEN);
            if (r.Op == -1)
                return NewActivity_7_Res.CreateBuilder().SetProgress(NewActivity_7_BossProgress.CreateBuilder().SetKiller(boss.Killer).SetKillerGuildId(boss.KillerGuild)
                    .AddRangeProgress(boss.Hurt.Values.Select(h => NewActivity_7_GuildProgress.CreateBuilder().SetGuild(h.name).SetHp(h.hurt).Build()))).Build();
            if (r.Op >= 0)
            {
                if (r.Op >= shop.ItemsCount) throw new Refusal(TOResults.BAD_PARAM);
                var bought = d.PurchaseList.FirstOrDefault(p => p.Shop == r.Shop && p.Item == r.Op);
                int times = bought?.Times ?? 0;
                if (Holder(c, cfg, r.Shop) != g.Id || times >= shop.GetItems(r.Op).Times) throw new Refusal(TOResults.FORBIDDEN);
                NewActivities.Pay(c, shop.GetItems(r.Op).Price, 1);
                c.State.Give(c.Account, new[] { shop.GetItems(r.Op).Item });
                var purchases = d.PurchaseList.Where(p => p != bought).Append(NewActivity_7_Purchase.CreateBuilder().SetShop(r.Shop).SetItem(r.Op).SetTimes(times + 1).Build());
                NewActivities.Keep(c, Type, d.ToBuilder().ClearPurchase().AddRangePurchase(purchases).Build());
                return NewActivity_7_Res.DefaultInstance;
            }
            int second = c.State.Time().Seconds, left = shop.BossHp - boss.Hurt.Sum(h => h.Value.hurt);
            bool direct = r.Op == -3;
            if (second < cfg.Start || second > cfg.End || left <= 0 || !direct && Cd(c, cfg) > 0) throw new Refusal(TOResults.FORBIDDEN);
            if (direct) Player.Spend(c, cfg.Price);
            Battle battle = null;
            battle = GameServer.Fight.Prepare(c, new Battle { Kind = TOBattles.NEW_ACTIVITY_7_BATTLE, Enemies = Foe(c, shop.BossId), End = (call, checkout) =>
            {
                int hurt = Math.Min(left, battle.Enemies.Zip(battle.EnemiesLeft, (a, b) => a == null ? 0 : a.Hp - Math.Max(0, b.Hp)).Sum());
                int before = boss.Hurt.TryGetValue(g.Id, out var h) ? h.hurt : 0;
                boss.Hurt[g.Id] = (g.Name, before + hurt);
                bool kill = hurt >= left;
                int score = cfg.Score + (kill ? cfg.KillScore : 0);
                var now = (NewActivity_7_Data)NewActivities.DataOf(call, Type);
                var kept = now.ToBuilder().SetScore(now.Score + score);
                if (kill) kept.AddShops(r.Shop);
                NewActivities.Keep(call, Type, kept.Build());
                call.Account.Times[LastFight] = Now;
                if (kill)
                {
                    boss.Killer = call.Account.Name;
                    boss.KillerGuild = g.Id;
                    var notice = TONewActivityDataChanged.CreateBuilder().SetType(Type)
                        .SetExtension(NewActivity_7_DataChanged.Cgd, NewActivity_7_DataChanged.CreateBuilder().SetShop(r.Shop).Build()).Build();
                    foreach (Account a in call.State.Accounts.Where(a => g.Members.Contains(a.RoleId)))
                        call.State.Push(a, TOCmds.NEW_ACTIVITY_DATA_NOTICE, TONewActivityDataNotice.CreateBuilder().SetNotice(notice).Build());
                }
                battle.Finish = TODone.CreateBuilder().SetExtension(NewActivity_7_Done.Done, NewActivity_7_Done.CreateBuilder().SetHp(left - hurt).SetHurt(hurt).Build()).Build();
            }});
            var events = (IEnumerable<TOBattleEvent>)GameServer.Fight.Run(c).First(x => x.Item1 == "Events").Item2;
            return NewActivity_7_Res.CreateBuilder().AddRangeEvents(events).Build();
        }

        /// <summary>The boss: its hero as it first comes (level 1, the stars of its rarity).</summary>
        static Fighter[] Foe(Call c, int boss)
        {
            var hero = c.State.Rows("hero").FirstOrDefault(r => State.Int(r, "id") == boss);
            if (hero.ValueKind != System.Text.Json.JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
            TOCharacter clone = c.State.NewHero(boss, Math.Max(1, State.Int(c.State.Rows("hero_rare").FirstOrDefault(r => State.Int(r, "id") == State.Int(hero, "rare")), "star")));
            var foes = new Fighter[GameServer.Fight.Places];
            foes[0] = GameServer.Fight.Hero(c.State, clone);
            return foes;
        }
    }
}
