// Stand-in for the game's servers: the guild's slots (six reels played a few times a day, the reels without a seven changed,
// the sevens' reward taken).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>Slots, once the guild has slotsGuildLevel (guild): a play rolls the six reels (GuildData.Slots; face 0 is the seven),
    /// as many times a day as the guild's SLOTS_PLAY_TIMES level gives (guild_slots_play_level: playTimes). Before taking, the
    /// reels that show no seven are rolled again: free as often as SLOTS_CHANGE_TIMES gives (guild_slots_change_level:
    /// changeTimes), then for the diamonds of each paid change (diamond_cost: GUILD_SLOTS_CHANGE_COST). Taking gives the row of
    /// guild_slots_reward for the number of sevens.</summary>
    public static class GuildSlots
    {
        /// <summary>The faces of a reel, as the slots prefab holds them.</summary>
        const int Reels = 6, Faces = 5;
        static readonly Random Random = new Random();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOGuildSlotsPlayReq)] = c =>
            {
                Guild g = Guilds.Today(c, Slots(c));
                TOGuildData d = c.Role.GuildData;
                if (d.SlotsCount > 0 || d.SlotsTimes >= State.Int(Guilds.LevelRow(c, g, TOGuildResearchTypes.SLOTS_PLAY_TIMES), "playTimes"))
                    throw new Refusal(TOResults.FORBIDDEN);
                var reels = Enumerable.Range(0, Reels).Select(_ => Random.Next(Faces)).OrderBy(x => x).ToList();
                Guilds.SetGuild(c.Account, d.ToBuilder().SetSlotsTimes(d.SlotsTimes + 1).SetSlotsPayChangeTimes(0).ClearSlots().AddRangeSlots(reels));
                GuildTasks.Count(c, g);
                return c.Reply(("Slots", reels));
            };
            rules[typeof(TOGuildSlotsChangeReq)] = c =>
            {
                Guild g = Guilds.Today(c, Slots(c));
                TOGuildData d = c.Role.GuildData;
                if (d.SlotsCount == 0 || d.SlotsList.All(x => x == 0)) throw new Refusal(TOResults.FORBIDDEN);
                var b = d.ToBuilder();
                if (c.Req<TOGuildSlotsChangeReq>().Free)
                {
                    if (d.SlotsFreeChangeTimes >= State.Int(Guilds.LevelRow(c, g, TOGuildResearchTypes.SLOTS_CHANGE_TIMES), "changeTimes")) throw new Refusal(TOResults.FORBIDDEN);
                    b.SetSlotsFreeChangeTimes(d.SlotsFreeChangeTimes + 1);
                }
                else
                {
                    JsonElement prices = c.State.Rows("diamond_cost").FirstOrDefault(r => State.Is(r, "id", TODiamondCosts.GUILD_SLOTS_CHANGE_COST));
                    int[] steps = prices.ValueKind == JsonValueKind.Object ? prices.GetProperty("times").EnumerateArray().Select(v => v.GetInt32()).ToArray() : new int[0];
                    if (d.SlotsPayChangeTimes >= steps.Length) throw new Refusal(TOResults.FORBIDDEN);
                    Player.Spend(c, steps[d.SlotsPayChangeTimes]);
                    b.SetSlotsPayChangeTimes(d.SlotsPayChangeTimes + 1);
                }
                var reels = d.SlotsList.Select(x => x == 0 ? 0 : Random.Next(Faces)).OrderBy(x => x).ToList();
                Guilds.SetGuild(c.Account, b.ClearSlots().AddRangeSlots(reels));
                return c.Reply(("Slots", reels));
            };
            rules[typeof(TOGuildSlotsAcceptReq)] = c =>
            {
                Slots(c);
                TOGuildData d = c.Role.GuildData;
                if (d.SlotsCount == 0) throw new Refusal(TOResults.FORBIDDEN);
                int sevens = d.SlotsList.Count(x => x == 0);
                JsonElement row = c.State.Rows("guild_slots_reward").FirstOrDefault(r => State.Int(r, "sevens") == sevens);
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                c.State.Give(c.Account, Fought.Articles(row, "reward"));
                Guilds.SetGuild(c.Account, c.Role.GuildData.ToBuilder().ClearSlots().SetSlotsPayChangeTimes(0));
                return c.Reply();
            };
        }

        /// <summary>The caller's guild, whose level opens the slots (guild: slotsGuildLevel).</summary>
        static Guild Slots(Call c)
        {
            Guild g = Guilds.Mine(c);
            return g.Level(TOGuildResearchTypes.GUILD_LEVEL) >= Guilds.Config(c, "slotsGuildLevel") ? g : throw new Refusal(TOResults.FORBIDDEN);
        }
    }
}
