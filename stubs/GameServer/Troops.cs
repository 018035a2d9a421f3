// Stand-in for the game's servers: troops (the clone battle): rooms of up to four roles fighting a clone of a hero together.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>The rooms live while the server runs. A room fights the clone of a hero of troop_config_file (its bossId); its
    /// creator, who must own that hero, leads it at seat 0; others join by the room's id and key (a chat invite carries them) or
    /// by fast join to a room of that boss that allows it (else TROOP_FAST_JOIN_FAILED: the client then creates one). Each
    /// member brings one of its heroes; with four members each may fight the clone troop's fightTimes times (and may not leave between
    /// its first fight and its last); leaving passes the lead on, the last one out closes the room. Every change is pushed to the other members (TROOP_CHANGED).</summary>
    public static class Troops
    {
        public const int Seats = 4;

        public sealed class Member { public Account Account; public int Seat, Hero, Win; }

        public sealed class Room
        {
            public int Id, Boss, Key, Leader;
            public bool FastJoin;
            public readonly List<Member> Members = new List<Member>();
        }

        sealed class Rooms { public readonly List<Room> List = new List<Room>(); public int Next = 1; }
        static readonly ConditionalWeakTable<State, Rooms> All = new ConditionalWeakTable<State, Rooms>();
        static readonly Random Random = new Random();

        /// <summary>The paid chests of a won clone fight: the room's reward again, for troop's chestDiamonds each, as many as the
        /// summary's chests after the free one. A transient of that fight, in memory as Fight's are: the client offers them only on
        /// the fight's win summary, from the result it holds, and nothing at login carries them.</summary>
        sealed class Chest { public List<TOArticle> Articles; public int Bought; }
        const int PaidChests = 2;
        static readonly ConditionalWeakTable<Account, Chest> Chests = new ConditionalWeakTable<Account, Chest>();

        public static Room Of(State s, Account a) => All.GetOrCreateValue(s).List.FirstOrDefault(r => r.Members.Any(m => m.Account == a));

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOTroopInfoReq)] = c => Of(c.State, c.Account) is Room r
                ? c.Reply(("InTroop", true), ("Troop", View(c.State, r, c.Account)))
                : c.Reply(("InTroop", false), ("BossIds", Bosses(c.State)));
            rules[typeof(TOTroopCreateReq)] = c =>
            {
                var req = c.Req<TOTroopCreateReq>();
                Free(c);
                if (!Bosses(c.State).Contains(req.BossId)) throw new Refusal(TOResults.DATA_ERROR);
                if (!Owns(c.Role, req.BossId)) throw new Refusal(TOResults.FORBIDDEN);
                Rooms rooms = All.GetOrCreateValue(c.State);
                var room = new Room { Id = rooms.Next++, Boss = req.BossId, Key = Random.Next(1, 1000000), FastJoin = req.FastJoin };
                rooms.List.Add(room);
                Sit(c, room, req.HeroId);
                return c.Reply(("Troop", View(c.State, room, c.Account)));
            };
            rules[typeof(TOTroopFastJoinReq)] = c =>
            {
                var req = c.Req<TOTroopFastJoinReq>();
                Free(c);
                Room room = All.GetOrCreateValue(c.State).List.FirstOrDefault(r => r.Boss == req.BossId && r.FastJoin && r.Members.Count < Seats)
                    ?? throw new Refusal(TOResults.TROOP_FAST_JOIN_FAILED);
                Sit(c, room, req.HeroId);
                return c.Reply(("Troop", View(c.State, room, c.Account)));
            };
            rules[typeof(TOTroopJoinReq)] = c =>
            {
                var req = c.Req<TOTroopJoinReq>();
                Free(c);
                Room room = All.GetOrCreateValue(c.State).List.FirstOrDefault(r => r.Id == req.Id && r.Key == req.Key)
                    ?? throw new Refusal(TOResults.DATA_ERROR);
                if (room.Members.Count >= Seats) throw new Refusal(TOResults.TROOP_FULL);
                Sit(c, room, req.HeroId);
                return c.Reply(("Troop", View(c.State, room, c.Account)));
            };
            rules[typeof(TOTroopQuitReq)] = c =>
            {
                (Room room, Member me) = Mine(c);
                if (me.Win > 0 && me.Win < FightTimes(c.State)) throw new Refusal(TOResults.FORBIDDEN);
                room.Members.Remove(me);
                if (room.Members.Count == 0) All.GetOrCreateValue(c.State).List.Remove(room);
                else if (room.Leader == me.Seat) room.Leader = room.Members.Min(m => m.Seat);
                Changed(c, room);
                return c.Reply();
            };
            rules[typeof(TOTroopChangeHeroReq)] = c =>
            {
                (Room room, Member me) = Mine(c);
                int hero = c.Req<TOTroopChangeHeroReq>().HeroId;
                if (!Owns(c.Role, hero)) throw new Refusal(TOResults.DATA_ERROR);
                me.Hero = hero;
                Changed(c, room);
                return c.Reply();
            };
            rules[typeof(TOTroopSetReq)] = c =>
            {
                (Room room, Member me) = Mine(c);
                if (room.Leader != me.Seat) throw new Refusal(TOResults.PERMISSION_DENIED);
                room.FastJoin = c.Req<TOTroopSetReq>().FastJoin;
                Changed(c, room);
                return c.Reply();
            };
            rules[typeof(TOBuyChestReq)] = c =>
            {
                if (!Chests.TryGetValue(c.Account, out Chest chest) || chest.Bought >= PaidChests) throw new Refusal(TOResults.FORBIDDEN);
                Player.Spend(c, State.Int(c.State.Rows("troop").FirstOrDefault(), "chestDiamonds"));
                chest.Bought++;
                c.State.Give(c.Account, chest.Articles);
                return c.Reply();
            };
            rules[typeof(TOTroopFightReq)] = c =>
            {
                (Room room, Member me) = Mine(c);
                if (room.Members.Count < Seats || me.Win >= FightTimes(c.State)) throw new Refusal(TOResults.FORBIDDEN);
                // A won fight counts and gives the room's reward (shown in the checkout).
                Fight.Prepare(c, new Battle { Kind = TOBattles.TROOP, Enemies = Clone(c, room.Boss), End = (call, checkout) =>
                {
                    if (!checkout.Win) return;
                    List<TOArticle> reward = Reward(call.State, room);
                    me.Win++;
                    call.State.Give(call.Account, reward);
                    checkout.AddRangeRewards(reward);
                    checkout.SetExtension(TOTroopCheckout.Ckt, TOTroopCheckout.CreateBuilder().AddRangeChargedChest(reward).Build());
                    Chests.AddOrUpdate(call.Account, new Chest { Articles = reward });
                    Changed(call, room);
                }});
                return c.Reply();
            };
        }

        /// <summary>The boss: a clone of its hero as it first comes (level 1, quality 1, the stars of its rarity).</summary>
        static Fighter[] Clone(Call c, int boss)
        {
            JsonElement hero = c.State.Rows("hero").FirstOrDefault(r => State.Int(r, "id") == boss);
            TOCharacter clone = c.State.NewHero(boss, Math.Max(1, State.Int(c.State.Rows("hero_rare").FirstOrDefault(r => State.Int(r, "id") == State.Int(hero, "rare")), "star")));
            var foes = new Fighter[Fight.Places];
            foes[0] = Fight.Hero(c.State, clone);
            return foes;
        }

        /// <summary>The room's reward (troop_config_file): membersReward4 once as many members as the fight times have fought them
        /// all, else membersReward3 (as the room shows it).</summary>
        static List<TOArticle> Reward(State s, Room room)
        {
            int times = FightTimes(s);
            JsonElement row = s.Rows("troop_config_file").FirstOrDefault(r => State.Int(r, "bossId") == room.Boss);
            string column = room.Members.Count(m => m.Win >= times) < times ? "membersReward3" : "membersReward4";
            return row.ValueKind != JsonValueKind.Object ? new List<TOArticle>() : row.GetProperty(column).EnumerateArray()
                .Select(r => Store.Article((TOArticles)State.Int(r, "type"), State.Int(r, "id"), State.Int(r, "count"))).ToList();
        }

        /// <summary>The clone bosses: troop_config_file's bossIds.</summary>
        static List<int> Bosses(State s) => s.Rows("troop_config_file").Select(r => State.Int(r, "bossId")).ToList();

        static int FightTimes(State s) => State.Int(s.Rows("troop").FirstOrDefault(), "fightTimes");

        static bool Owns(TORole r, int hero) => r.Heros.HerosList.Any(h => h.Id == hero);

        static void Free(Call c)
        {
            if (Of(c.State, c.Account) != null) throw new Refusal(TOResults.IN_TROOP);
        }

        static (Room, Member) Mine(Call c)
        {
            Room room = Of(c.State, c.Account) ?? throw new Refusal(TOResults.FORBIDDEN);
            return (room, room.Members.First(m => m.Account == c.Account));
        }

        /// <summary>Seats the role at the first free seat with the hero it brings (one it owns).</summary>
        static void Sit(Call c, Room room, int hero)
        {
            if (!Owns(c.Role, hero)) throw new Refusal(TOResults.DATA_ERROR);
            int seat = Enumerable.Range(0, Seats).First(i => room.Members.All(m => m.Seat != i));
            if (room.Members.Count == 0) room.Leader = seat;
            room.Members.Add(new Member { Account = c.Account, Seat = seat, Hero = hero });
            Changed(c, room);
        }

        static void Changed(Call c, Room room)
        {
            foreach (Member m in room.Members.Where(m => m.Account != c.Account))
                c.State.Push(m.Account, TOCmds.TROOP_CHANGED, TOTroopChangedNotice.DefaultInstance);
        }

        /// <summary>The room as the role sees it (Me: its seat).</summary>
        public static TOTroop View(State s, Room room, Account me) => TOTroop.CreateBuilder().SetId(room.Id).SetBossId(room.Boss).SetLeader(room.Leader)
            .SetMe(room.Members.First(m => m.Account == me).Seat).SetKey(room.Key).SetFastJoin(room.FastJoin)
            .AddRangeMembers(room.Members.OrderBy(m => m.Seat).Select(m => TOTroopMember.CreateBuilder().SetPosition(m.Seat).SetName(m.Account.Name).SetWin(m.Win)
                .SetHero(Summary(m.Account.Role, m.Hero)).Build())).Build();

        static TOHeroSummary Summary(TORole r, int id)
        {
            TOHero h = r.Heros.HerosList.First(x => x.Id == id).GetExtension(TOHero.Character);
            return TOHeroSummary.CreateBuilder().SetId(id).SetLevel(h.Level).SetQuality(h.Quality).SetStar(h.Star).Build();
        }
    }
}
