// Stand-in for the game's servers: the starcraft field (garden): scenes shared by the roles in them, boxes to collect, fights
// between the roles' teams, and the role's own team, vitality, speed-ups, heals, revivals and shop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>A scene of star_craft_scene holds the roles that entered it (each at a place, with its hp) and its boxes: ten for
    /// each of its three loot groups (box i of group i / 10, star_craft_loot_group: maxLootNum a refill, type, reward), each
    /// refilled a while after it is emptied. What happens in a scene is told to the roles in it by GARDEN_NOTICE. Collecting
    /// takes collectNeedTime and a vitality (none at first, recovering one each collectStrengthRecovery seconds from when it was last
    /// counted (the login when never) up to maxCollectStrength, as the client counts it); a fight (not in a peace scene, type 0)
    /// pits the two teams; a beaten role lies dead until revived (free after deathWaitTime).
    /// Free speed-ups and heals wait their cool-downs, else cost diamond_cost GARDEN_SPPED_UP_COST / GARDEN_HEAL_COST; revivals
    /// GARDEN_REVIVE_COST; vitality is bought (strengthOfBuy each) without its GARDEN_VITALITY_COST taken, as the client's own code says
    /// the server does (the client checks the diamonds and takes none). The role's GardenData keeps the team and counts;
    /// its times (Vitality/SpeedUp/HealCooldown: the seconds since) are written at each request and at login, from the instants kept in
    /// the role's Times.</summary>
    public static class Garden
    {
        const int Groups = 3, BoxesPerGroup = 10, FullHp = 100, BoxRefill = 60;

        sealed class Visitor { public Account Account; public int X, Y, Hp = FullHp, Box = -1; public long SpeedUp, Dead; }
        sealed class Box { public int Supply, Full, Type; public long EmptySince = -1; public JsonElement Reward; }
        sealed class Scene { public int Id; public bool Peace; public readonly List<Visitor> Players = new List<Visitor>(); public List<Box> Boxes; }
        /// <summary>Where the role's Times keep its instants: vitality counted from, last free speed-up and heal.</summary>
        const string VitalityFrom = "garden vitality", FreeSpeedUp = "garden speed-up", FreeHeal = "garden heal";
        sealed class World { public readonly Dictionary<int, Scene> Scenes = new Dictionary<int, Scene>(); }
        static readonly ConditionalWeakTable<State, World> Worlds = new ConditionalWeakTable<State, World>();

        static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules.TryGetValue(typeof(TOLoginReq), out var before);
            rules[typeof(TOLoginReq)] = c =>
            {
                before?.Invoke(c);
                // The vitality recovers from its kept instant (from the login when none is kept), as the client counts it from the
                // seconds the role carries.
                if (!c.Account.Times.ContainsKey(VitalityFrom)) c.Account.Times[VitalityFrom] = Now - Data(c).VitalityStartSeconds;
                c.Role = c.Role.ToBuilder().SetGardenData(Since(c, Data(c).ToBuilder())).Build();
                return null;
            };
            rules[typeof(TOGardenTeamReq)] = c =>
            {
                var heroes = c.Req<TOGardenTeamReq>().HerosList;
                int open = c.State.Rows("star_craft_team_slots").Count(r => State.Int(r, "unlockLevel") <= c.Role.Level);
                if (heroes.Count == 0 || heroes.Count > open || heroes.Distinct().Count() != heroes.Count || heroes.Any(h => !c.Role.Heros.HerosList.Any(x => x.Id == h)))
                    throw new Refusal(TOResults.DATA_ERROR);
                Save(c, Data(c).ToBuilder().ClearTeam().AddRangeTeam(heroes));
                return c.Reply();
            };
            rules[typeof(TOGardenEnterReq)] = c =>
            {
                int id = c.Req<TOGardenEnterReq>().Id;
                JsonElement row = c.State.Rows("star_craft_scene").FirstOrDefault(r => State.Int(r, "id") == id);
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                if (c.Role.Level < State.Int(row, "unlockLevel")) throw new Refusal(TOResults.NEED_LEVEL);
                if (Data(c).TeamCount == 0) throw new Refusal(TOResults.FORBIDDEN);
                Leave(c);
                Scene scene = SceneOf(c.State, row);
                JsonElement config = Config(c);
                var me = new Visitor { Account = c.Account, X = State.Int(config, "reviveLocationX"), Y = State.Int(config, "reviveLocationY") };
                Tell(c.State, scene, TOCmds.GARDEN_ENTER, TOGardenEnter.Evt, TOGardenEnter.CreateBuilder().SetPlayer(View(c.State, me)).Build());
                var others = scene.Players.ToList();
                scene.Players.Add(me);
                Save(c, Data(c).ToBuilder());
                return c.Reply(("Boxes", scene.Boxes.Select(BoxView)), ("Players", others.Select(p => View(c.State, p))));
            };
            rules[typeof(TOGardenMoveReq)] = c =>
            {
                (Scene scene, Visitor me) = Mine(c);
                var req = c.Req<TOGardenMoveReq>();
                (me.X, me.Y, me.Box) = (req.X, req.Y, -1);
                Tell(c.State, scene, TOCmds.GARDEN_MOVE, TOGardenMove.Evt, TOGardenMove.CreateBuilder().SetName(c.Account.Name).SetX(req.X).SetY(req.Y).Build(), me);
                return c.Reply();
            };
            rules[typeof(TOGardenCollectReq)] = Collect;
            rules[typeof(TOGardenFightReq)] = FightOne;
            rules[typeof(TOGardenSpeedReq)] = c =>
            {
                (Scene scene, Visitor me) = Mine(c);
                Bought(c, c.Req<TOGardenSpeedReq>().Free, TODiamondCosts.GARDEN_SPPED_UP_COST, "speedUpFreeCdTime", FreeSpeedUp, d => d.SpeedUpTimes, (d, n) => d.SetSpeedUpTimes(n));
                me.SpeedUp = Now;
                Tell(c.State, scene, TOCmds.GARDEN_SPEED, TOGardenSpeed.Evt, TOGardenSpeed.CreateBuilder().SetName(c.Account.Name).Build());
                return c.Reply();
            };
            rules[typeof(TOGardenHealReq)] = c =>
            {
                (Scene scene, Visitor me) = Mine(c);
                if (me.Hp <= 0) throw new Refusal(TOResults.FORBIDDEN);
                Bought(c, c.Req<TOGardenHealReq>().Free, TODiamondCosts.GARDEN_HEAL_COST, "healFreeCdTime", FreeHeal, d => d.HealTimes, (d, n) => d.SetHealTimes(n));
                me.Hp = FullHp;
                Tell(c.State, scene, TOCmds.GARDEN_HEAL, TOGardenHeal.Evt, TOGardenHeal.CreateBuilder().SetName(c.Account.Name).Build());
                return c.Reply();
            };
            rules[typeof(TOGardenReviveReq)] = c =>
            {
                (Scene scene, Visitor me) = Mine(c);
                if (me.Hp > 0) throw new Refusal(TOResults.FORBIDDEN);
                if (c.Req<TOGardenReviveReq>().Free)
                {
                    if (Now - me.Dead < State.Int(Config(c), "deathWaitTime")) throw new Refusal(TOResults.FORBIDDEN);
                }
                else
                {
                    TOGardenData d = Data(c);
                    Player.Spend(c, Cost(c, TODiamondCosts.GARDEN_REVIVE_COST, d.ReviveTimes));
                    Save(c, Data(c).ToBuilder().SetReviveTimes(d.ReviveTimes + 1));
                }
                JsonElement config = Config(c);
                (me.Hp, me.X, me.Y, me.Box) = (FullHp, State.Int(config, "reviveLocationX"), State.Int(config, "reviveLocationY"), -1);
                Tell(c.State, scene, TOCmds.GARDEN_ENTER, TOGardenEnter.Evt, TOGardenEnter.CreateBuilder().SetPlayer(View(c.State, me)).Build(), me);
                return c.Reply();
            };
            rules[typeof(TOGardenReplayReq)] = c => c.Reply(("Replays", c.Account.Lists.TryGetValue("Replays", out var list) ? list : new List<IMessageLite>()));
            rules[typeof(TOGardenExitReq)] = c =>
            {
                Mine(c);
                Leave(c);
                return c.Reply();
            };
            rules[typeof(TOGardenVitalityReq)] = c =>
            {
                TOGardenData d = Data(c);
                Save(c, Data(c).ToBuilder().SetVitalityTimes(d.VitalityTimes + 1), Vitality(c) + State.Int(Config(c), "strengthOfBuy"));
                return c.Reply();
            };
            rules[typeof(TOGardenShopReq)] = c =>
            {
                int item = c.Req<TOGardenShopReq>().Item;
                JsonElement[] rows = c.State.Rows("star_craft_store");
                if (item < 0 || item >= rows.Length) throw new Refusal(TOResults.DATA_ERROR);
                JsonElement row = rows[item];
                var times = Data(c).ShopTimesList.ToList();
                int done = times.Where(t => t.One == item).Select(t => t.Two).FirstOrDefault();
                if (done >= State.Int(row, "times")) throw new Refusal(TOResults.FORBIDDEN);
                var costs = new[] { "keyItem", "item1", "item2" }.Where(k => row.TryGetProperty(k, out JsonElement v) && v.ValueKind == JsonValueKind.Object).Select(k => row.GetProperty(k)).ToList();
                foreach (var need in costs.GroupBy(k => State.Int(k, "id")))
                    if (c.Role.Bag.ItemsList.Where(i => (int)i.Id == need.Key).Sum(i => i.Count) < need.Sum(k => State.Int(k, "count"))) throw new Refusal(TOResults.FORBIDDEN);
                c.State.Give(c.Account, costs.Select(k => Article(k, -1)).Append(Article(row.GetProperty("reward"), 1)));
                times.RemoveAll(t => t.One == item);
                times.Add(TOIntPair.CreateBuilder().SetOne(item).SetTwo(done + 1).Build());
                Save(c, Data(c).ToBuilder().ClearShopTimes().AddRangeShopTimes(times));
                return c.Reply();
            };
        }

        /// <summary>Starts collecting a box: told at once (start) and when done (the reward, the box after), unless the collector
        /// moved, fought or left meanwhile. Refused (REFUSE: the client puts the box back) without vitality, supply or times.</summary>
        static IMessageLite Collect(Call c)
        {
            (Scene scene, Visitor me) = Mine(c);
            int index = c.Req<TOGardenCollectReq>().Box;
            if (index < 0 || index >= scene.Boxes.Count) throw new Refusal(TOResults.DATA_ERROR);
            Box box = scene.Boxes[index];
            Refill(c.State, box);
            JsonElement config = Config(c);
            int collected = Data(c).BoxTimesList.Where(p => p.One == box.Type).Select(p => p.Two).FirstOrDefault();
            int most = box.Type == 2 ? State.Int(config, "coinChestMaxCollectTimes") : box.Type == 3 ? State.Int(config, "goldChestMaxCollectTimes") : int.MaxValue;
            if (me.Hp <= 0 || Vitality(c) <= 0 || box.Supply <= 0 || collected >= most) throw new Refusal(TOResults.REFUSE);
            me.Box = index;
            Tell(c.State, scene, TOCmds.GARDEN_COLLECT, TOGardenCollect.Evt, TOGardenCollect.CreateBuilder().SetName(c.Account.Name).SetBox(index).SetStart(true).Build());
            State state = c.State;
            Account acc = c.Account;
            Task.Delay(State.Int(config, "collectNeedTime") * 1000).ContinueWith(_ =>
            {
                lock (state.Sync)
                {
                    if (me.Box != index || !scene.Players.Contains(me)) return;
                    me.Box = -1;
                    Refill(state, box);
                    if (box.Supply <= 0) return;
                    if (--box.Supply == 0) box.EmptySince = Now;
                    var reward = box.Reward.ValueKind == JsonValueKind.Array ? box.Reward.EnumerateArray().Select(r => Article(r, 1)).ToList() : new List<TOArticle>();
                    var call = new Call { Account = acc, State = state };
                    TOGardenData d = Data(call);
                    var times = d.BoxTimesList.ToList();
                    times.RemoveAll(p => p.One == box.Type);
                    times.Add(TOIntPair.CreateBuilder().SetOne(box.Type).SetTwo(collected + 1).Build());
                    Save(call, d.ToBuilder().ClearBoxTimes().AddRangeBoxTimes(times), Vitality(call) - 1);
                    state.Give(acc, reward);
                    Tell(state, scene, TOCmds.GARDEN_COLLECT, TOGardenCollect.Evt, TOGardenCollect.CreateBuilder().SetName(acc.Name).SetBox(index).SetStart(false)
                        .AddRangeRewards(reward).SetAfter(BoxView(box)).Build());
                    state.Save();
                }
            });
            return c.Reply();
        }

        /// <summary>A fight with another role in the scene: the two teams (GardenData's) fight; the loser falls (hp 0), the winner
        /// keeps the share of its heroes' hp left. Both keep it in their replays with its video.</summary>
        static IMessageLite FightOne(Call c)
        {
            (Scene scene, Visitor me) = Mine(c);
            Visitor other = scene.Players.FirstOrDefault(p => p.Account.Name == c.Req<TOGardenFightReq>().Player);
            if (scene.Peace || other == null || other == me || other.Hp <= 0 || me.Hp <= 0) throw new Refusal(TOResults.FORBIDDEN);
            var battle = new Battle { Kind = TOBattles.ARENA, Heroes = Team(c.State, c.Account), Enemies = Team(c.State, other.Account) };
            GameServer.Fight.Simulate(battle);
            Fighter[] alive = battle.Win ? battle.Heroes : battle.Enemies;
            int hp = (int)Math.Round(FullHp * alive.Where(f => f != null).Sum(f => (double)f.Hp) / Math.Max(1, alive.Where(f => f != null).Sum(f => f.FullHp)));
            Visitor winner = battle.Win ? me : other, loser = battle.Win ? other : me;
            // The video: both sides' hp before, and the winner's first hero standing (those before it fell) with its share of hp left.
            TOIntPair before = TOIntPair.CreateBuilder().SetOne(me.Hp).SetTwo(other.Hp).Build();
            Fighter[] standing = alive.Where(f => f != null).ToArray();
            int first = Array.FindIndex(standing, f => f.Hp > 0);
            (winner.Hp, loser.Hp, loser.Dead, me.Box, other.Box) = (Math.Max(1, hp), 0, Now, -1, -1);
            TOGardenVideo video = TOGardenVideo.CreateBuilder().AddRangeOffHeros(VideoHeroes(c.State, c.Account)).AddRangeDefHeros(VideoHeroes(c.State, other.Account))
                .SetHeroHp(before).SetWinnerHero(TOIntPair.CreateBuilder().SetOne(first).SetTwo(first < 0 ? 0 : FullHp * standing[first].Hp / Math.Max(1, standing[first].FullHp)))
                .SetWinnerHp(winner.Hp).BuildPartial();
            string key = c.State.Keep(TOCmds.GARDEN_VIDEO, TOGardenVideoRes.CreateBuilder().SetVideo(video).BuildPartial());
            var replay = (TOGardenReplay)Proto.Complete(TOGardenReplay.CreateBuilder().SetWin(battle.Win).SetOff(ReplayPlayer(c.State, me)).SetDef(ReplayPlayer(c.State, other)).SetVideoKey(key).BuildPartial());
            foreach (Account a in new[] { c.Account, other.Account })
            {
                if (!a.Lists.TryGetValue("Replays", out var list)) a.Lists["Replays"] = list = new List<IMessageLite>();
                list.Insert(0, replay);
            }
            // The two who fought are told it with its video (their clients show its report from it), the others without.
            TOGardenFight Told(bool withVideo)
            {
                var told = TOGardenFight.CreateBuilder().SetOff(c.Account.Name).SetDef(other.Account.Name).SetWin(battle.Win).SetHp(winner.Hp);
                return (withVideo ? told.SetVideo(video) : told).Build();
            }
            Tell(c.State, scene, TOCmds.GARDEN_FIGHT, TOGardenFight.Evt, Told(false), me, other);
            Tell(c.State, scene, TOCmds.GARDEN_FIGHT, TOGardenFight.Evt, Told(true), scene.Players.Where(p => p != me && p != other).ToArray());
            return c.Reply();
        }

        static Fighter[] Team(State s, Account a) => GameServer.Fight.Team(s, a.Role, a.Role.GardenData.TeamList);

        static IEnumerable<TOGardenVideoHero> VideoHeroes(State s, Account a) => a.Role.GardenData.TeamList
            .Select(id => a.Role.Heros.HerosList.FirstOrDefault(h => h.Id == id)).Where(h => h != null).Select(h =>
            {
                TOHero hero = h.GetExtension(TOHero.Character);
                return TOGardenVideoHero.CreateBuilder().SetHero(h.Id).SetStar(hero.Star).SetQuailty(hero.Quality).SetLevel(hero.Level).SetRating(Ratings.Hero(s, a.Role, h)).Build();
            });

        static TOGardenReplayPlayer ReplayPlayer(State s, Visitor p) => TOGardenReplayPlayer.CreateBuilder().SetName(p.Account.Name).SetHead(Head(p.Account))
            .SetHp(p.Hp).SetLevel(p.Account.Role.Level).SetVip(p.Account.Role.Vip.Level)
            .SetRating(p.Account.Role.GardenData.TeamList.Select(id => p.Account.Role.Heros.HerosList.FirstOrDefault(h => h.Id == id)).Where(h => h != null).Sum(h => Ratings.Hero(s, p.Account.Role, h))).Build();

        /// <summary>The role's head in the field: its team's first hero.</summary>
        static int Head(Account a) => a.Role.GardenData.TeamCount > 0 ? a.Role.GardenData.GetTeam(0) : a.Role.Head;

        static TOGardenPlayer View(State s, Visitor p)
        {
            var b = TOGardenPlayer.CreateBuilder().SetName(p.Account.Name).SetHead(Head(p.Account)).SetHp(p.Hp).SetLevel(p.Account.Role.Level).SetX(p.X).SetY(p.Y)
                .SetGuildId(s.Guilds.FirstOrDefault(g => g.Members.Contains(p.Account.RoleId))?.Id ?? -1).SetSpeedUp(p.SpeedUp > 0 ? (int)(Now - p.SpeedUp) : int.MaxValue);
            if (p.Box >= 0) b.SetBox(TOIntPair.CreateBuilder().SetOne(p.Box).SetTwo(0));
            return b.Build();
        }

        static GardenBox BoxView(Box b)
        {
            var v = GardenBox.CreateBuilder().SetSupply(b.Supply);
            if (b.Supply == 0) v.SetCooldown((int)Math.Max(0, BoxRefill - (Now - b.EmptySince)));
            return v.Build();
        }

        static void Refill(State s, Box b)
        {
            if (b.Supply == 0 && b.EmptySince >= 0 && Now - b.EmptySince >= BoxRefill) (b.Supply, b.EmptySince) = (b.Full, -1);
        }

        /// <summary>The scene as the server holds it, made at its first entry: its boxes full.</summary>
        static Scene SceneOf(State s, JsonElement row)
        {
            World w = Worlds.GetOrCreateValue(s);
            int id = State.Int(row, "id");
            if (w.Scenes.TryGetValue(id, out Scene scene)) return scene;
            JsonElement[] loot = s.Rows("star_craft_loot_group");
            var boxes = new List<Box>();
            foreach (string g in new[] { "coinLootGroupId", "resLootGroupId", "specialLootGroupId" })
            {
                JsonElement group = loot.FirstOrDefault(r => State.Int(r, "id") == State.Int(row, g));
                for (int i = 0; i < BoxesPerGroup; i++)
                    boxes.Add(new Box { Supply = State.Int(group, "maxLootNum"), Full = State.Int(group, "maxLootNum"), Type = State.Int(group, "type"), Reward = group.ValueKind == JsonValueKind.Object && group.TryGetProperty("reward", out JsonElement r) ? r : default });
            }
            return w.Scenes[id] = new Scene { Id = id, Peace = State.Int(row, "type") == 0, Boxes = boxes };
        }

        static (Scene, Visitor) Mine(Call c)
        {
            foreach (Scene s in Worlds.GetOrCreateValue(c.State).Scenes.Values)
                if (s.Players.FirstOrDefault(p => p.Account == c.Account) is Visitor p) return (s, p);
            throw new Refusal(TOResults.FORBIDDEN);
        }

        /// <summary>Leaves the scene the role is in (if any), telling the others.</summary>
        static void Leave(Call c)
        {
            foreach (Scene s in Worlds.GetOrCreateValue(c.State).Scenes.Values)
                if (s.Players.FirstOrDefault(p => p.Account == c.Account) is Visitor p)
                {
                    s.Players.Remove(p);
                    Tell(c.State, s, TOCmds.GARDEN_EXIT, TOGardenExit.Evt, TOGardenExit.CreateBuilder().SetName(c.Account.Name).Build());
                }
        }

        /// <summary>GARDEN_NOTICE with one event to the roles in the scene (but those named).</summary>
        static void Tell<T>(State s, Scene scene, TOCmds cmd, GeneratedExtensionLite<TOGardenEvent, T> ext, T payload, params Visitor[] but) where T : IMessageLite
        {
            TOGardenEvent ev = TOGardenEvent.CreateBuilder().SetCmd(cmd).SetExtension(ext, payload).Build();
            foreach (Visitor p in scene.Players.Where(p => !but.Contains(p)).ToList())
                s.Push(p.Account, TOCmds.GARDEN_NOTICE, TOGardenNotice.CreateBuilder().AddEvents(ev).Build());
        }

        static JsonElement Config(Call c) => c.State.Rows("star_craft").FirstOrDefault();

        static TOGardenData Data(Call c) => c.Role.GardenData;

        /// <summary>The vitality now: the kept one plus what recovered since it was counted (up to the most).</summary>
        static int Vitality(Call c)
        {
            JsonElement config = Config(c);
            int kept = Data(c).Vitality, most = State.Int(config, "maxCollectStrength"), every = Math.Max(1, State.Int(config, "collectStrengthRecovery"));
            if (kept >= most) return kept;
            long grown = (Now - c.Account.Times.GetValueOrDefault(VitalityFrom, Now)) / every;
            return (int)Math.Min(most, kept + grown);
        }

        /// <summary>The data saved with its times as the client counts them, the vitality counted from now.</summary>
        static void Save(Call c, TOGardenData.Builder d, int? vitality = null)
        {
            d.SetVitality(vitality ?? Vitality(c));
            c.Account.Times[VitalityFrom] = Now;
            c.Role = c.Role.ToBuilder().SetGardenData(Since(c, d)).Build();
        }

        /// <summary>The data with its times as the client counts them: the seconds since each kept instant.</summary>
        static TOGardenData.Builder Since(Call c, TOGardenData.Builder d)
        {
            long Of(string instant, long none) => c.Account.Times.TryGetValue(instant, out long t) ? Now - t : none;
            return d.SetVitalityStartSeconds((int)Of(VitalityFrom, 0)).SetSpeedUpCooldown((int)Of(FreeSpeedUp, int.MaxValue / 2)).SetHealCooldown((int)Of(FreeHeal, int.MaxValue / 2));
        }

        /// <summary>A free use after its cool-down (config key), else one at its diamond step (counted in the data).</summary>
        static void Bought(Call c, bool free, TODiamondCosts kind, string cooldown, string last, Func<TOGardenData, int> count, Func<TOGardenData.Builder, int, TOGardenData.Builder> counted)
        {
            TOGardenData d = Data(c);
            if (free)
            {
                if (c.Account.Times.TryGetValue(last, out long t) && Now - t < State.Int(Config(c), cooldown)) throw new Refusal(TOResults.FORBIDDEN);
                c.Account.Times[last] = Now;
                Save(c, d.ToBuilder());
            }
            else
            {
                Player.Spend(c, Cost(c, kind, count(d)));
                Save(c, counted(Data(c).ToBuilder(), count(d) + 1));
            }
        }

        /// <summary>The diamonds of the (bought + 1)th time (the last step past the end, as the client reads it).</summary>
        static int Cost(Call c, TODiamondCosts kind, int bought)
        {
            JsonElement row = c.State.Rows("diamond_cost").FirstOrDefault(r => State.Is(r, "id", kind));
            int[] steps = row.ValueKind == JsonValueKind.Object ? row.GetProperty("times").EnumerateArray().Select(v => v.GetInt32()).ToArray() : new int[0];
            if (steps.Length == 0) throw new Refusal(TOResults.DATA_ERROR);
            return steps[Math.Min(bought, steps.Length - 1)];
        }

        static TOArticle Article(JsonElement r, int sign) => Store.Article((TOArticles)State.Int(r, "type"), State.Int(r, "id"), sign * State.Int(r, "count"));
    }
}
