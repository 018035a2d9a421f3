// Stand-in for the game's servers: the guild's red packets (the members' ones bought from guild_red_packet, the guild's own each day
// from its research), grabbed part by part, told on the guild's chat channel.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;
using com.zenvovex.chat.protocol.protobuf;

namespace GameServer
{
    /// <summary>A red packet of a guild: its parts still to grab (gold or diamonds) and who grabbed which.</summary>
    public sealed class RedPacket
    {
        public int Id, Type, Sender, Total, Parts;
        public bool System;
        public long Time;
        public List<int> Left = new List<int>();
        public List<RedPacketShare> Shares = new List<RedPacketShare>();
    }

    public sealed class RedPacketShare
    {
        public int RoleId, Amount;
        public long Time;
    }

    /// <summary>Red packets, once the guild has redPacketGuildLevel (guild). A member sends one of guild_red_packet's kinds
    /// ({type, articleType, cost, reward, parts}) as often a day as SEND_GUILD_RED_PACKET_TIMES_LMT allows: its cost is taken, its
    /// reward given, and the guild's chat channel told (TK_GuildRedPacket). Each day the guild has a gold and a diamond packet of its
    /// own, in the parts of its RED_PACKET_GOLD / RED_PACKET_DIAMOND research levels (told by TK_SystemRedPacket). A member grabs the
    /// next part of a packet once; the members' packets CAPTURE_GUILD_RED_PACKET_LMT times a day; an emptied packet gives 0.</summary>
    public static class GuildRedPackets
    {
        const int GoldSystem = 0, DiamondSystem = 1;
        static readonly Random Random = new Random();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(GuildRedPacketSendReq)] = c =>
            {
                int type = c.Req<GuildRedPacketSendReq>().Type;
                Guild g = Packets(c);
                TOGuildData d = c.Role.GuildData;
                JsonElement row = c.State.Rows("guild_red_packet").FirstOrDefault(r => State.Int(r, "type") == type);
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                if (d.SendRedPackets >= Story.Limit(c, TOLimits.SEND_GUILD_RED_PACKET_TIMES_LMT)) throw new Refusal(TOResults.FORBIDDEN);
                foreach (TOArticle cost in Fought.Articles(row, "cost"))
                    if (cost.Type == TOArticles.DIAMOND) Player.Spend(c, cost.GetExtension(TODiamond.Atc).Diamond);
                    else if (cost.Type == TOArticles.GOLD && c.Role.Gold.Gold >= cost.GetExtension(TOGold.Atc).Gold)
                        c.Role = c.Role.ToBuilder().SetGold(c.Role.Gold.ToBuilder().SetGold(c.Role.Gold.Gold - cost.GetExtension(TOGold.Atc).Gold)).Build();
                    else throw new Refusal(TOResults.FORBIDDEN);
                c.State.Give(c.Account, Fought.Articles(row, "reward"));
                int[] parts = row.GetProperty("parts").EnumerateArray().Select(p => p.GetInt32()).OrderBy(_ => Random.Next()).ToArray();
                g.RedPackets.Add(new RedPacket { Id = NextId(g), Type = type, Sender = c.Account.RoleId, Total = parts.Sum(), Parts = parts.Length, Time = Now, Left = parts.ToList() });
                Guilds.SetGuild(c.Account, c.Role.GuildData.ToBuilder().SetSendRedPackets(d.SendRedPackets + 1));
                Guilds.Talk(c.State, g, TKCmds.TK_GuildRedPacket, TKRedBagNotice.CreateBuilder().SetRole(TKRole.CreateBuilder().SetRoleId(c.Account.RoleId)
                    .SetEncRoleId(c.Account.EncRoleId).SetName(c.Account.Name).SetPortrait(c.Role.Head).SetVip(c.Role.Vip.Level)).SetType(type).SetTs((int)Now).BuildPartial());
                return c.Reply();
            };
            rules[typeof(TOGuildRedPacketCaptureReq)] = c =>
            {
                Guild g = Packets(c);
                RedPacket p = ById(g, c.Req<TOGuildRedPacketCaptureReq>().Id);
                TOGuildData d = c.Role.GuildData;
                if (p.Shares.Any(s => s.RoleId == c.Account.RoleId)) throw new Refusal(TOResults.FORBIDDEN);
                if (!p.System && d.CaptureRedPackets >= Story.Limit(c, TOLimits.CAPTURE_GUILD_RED_PACKET_LMT)) throw new Refusal(TOResults.FORBIDDEN);
                if (p.Left.Count == 0) return c.Reply(("Amount", 0));
                int amount = p.Left[0];
                p.Left.RemoveAt(0);
                p.Shares.Add(new RedPacketShare { RoleId = c.Account.RoleId, Amount = amount, Time = Now });
                c.State.Give(c.Account, new[] { Store.Article(Diamonds(c, p) ? TOArticles.DIAMOND : TOArticles.GOLD, 0, amount) });
                if (!p.System) Guilds.SetGuild(c.Account, d.ToBuilder().SetCaptureRedPackets(d.CaptureRedPackets + 1));
                return c.Reply(("Amount", amount));
            };
            rules[typeof(TOGuildRedPacketListReq)] = c =>
            {
                Guild g = Packets(c);
                string Name(int id) => c.State.ById(id)?.Name ?? "";
                return c.Reply(
                    ("GuildPackets", g.RedPackets.Where(p => p.System).Select(p =>
                    {
                        RedPacketShare most = p.Shares.OrderByDescending(s => s.Amount).FirstOrDefault();
                        return Proto.Complete(TOGuildRedPacket.CreateBuilder().SetId(p.Id).SetType(p.Type).SetTotal(p.Total).SetParts(p.Parts).SetRemain(p.Left.Count)
                            .SetMostAmount(most?.Amount ?? 0).SetMostSharer(most == null ? "" : Name(most.RoleId)).BuildPartial());
                    }).ToList()),
                    ("Packets", g.RedPackets.Where(p => !p.System).Select(p => Proto.Complete(TORedPacketSummary.CreateBuilder().SetId(p.Id).SetType(p.Type)
                        .SetSender(Name(p.Sender)).SetParts(p.Parts).SetRemain(p.Left.Count).SetTime(p.Time * 1000).BuildPartial())).ToList()),
                    ("Historys", g.RedPackets.SelectMany(p => p.Shares.Where(s => s.RoleId == c.Account.RoleId).Select(s => Proto.Complete(TORedPacketHistory.CreateBuilder()
                        .SetGuildId(g.Id).SetSystem(p.System).SetId(p.Id).SetType(p.Type).SetSender(p.System ? "" : Name(p.Sender)).SetAmount(s.Amount)
                        .SetLuckest(p.Left.Count == 0 && s.Amount == p.Shares.Max(x => x.Amount)).SetTime(s.Time * 1000).BuildPartial()))).ToList()));
            };
            rules[typeof(TOGuildRedPacketDetailReq)] = c =>
            {
                RedPacket p = ById(Packets(c), c.Req<TOGuildRedPacketDetailReq>().Id);
                return c.Reply(("Detail", Proto.Complete(TORedPacketDetail.CreateBuilder().SetTotal(p.Total).AddRangeSharers(p.Shares.Select(s =>
                    (RedPacketSharer)Proto.Complete(RedPacketSharer.CreateBuilder().SetName(c.State.ById(s.RoleId)?.Name ?? "").SetAmount(s.Amount).SetTime(s.Time * 1000).BuildPartial())))
                    .BuildPartial())));
            };
        }

        static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        static int NextId(Guild g) => g.RedPackets.Count == 0 ? 1 : g.RedPackets.Max(p => p.Id) + 1;

        static RedPacket ById(Guild g, int id) => g.RedPackets.FirstOrDefault(p => p.Id == id) ?? throw new Refusal(TOResults.DATA_ERROR);

        static bool Diamonds(Call c, RedPacket p) => p.System ? p.Type == DiamondSystem
            : State.Is(c.State.Rows("guild_red_packet").FirstOrDefault(r => State.Int(r, "type") == p.Type), "articleType", TOArticles.DIAMOND);

        /// <summary>The caller's guild, whose level opens the red packets (guild: redPacketGuildLevel), with today's packets.</summary>
        static Guild Packets(Call c)
        {
            Guild g = Guilds.Today(c, Guilds.Mine(c));
            if (g.Level(TOGuildResearchTypes.GUILD_LEVEL) < Guilds.Config(c, "redPacketGuildLevel")) throw new Refusal(TOResults.FORBIDDEN);
            if (!g.RedPackets.Any(p => p.System))
            {
                foreach (var (type, research) in new[] { (GoldSystem, TOGuildResearchTypes.RED_PACKET_GOLD), (DiamondSystem, TOGuildResearchTypes.RED_PACKET_DIAMOND) })
                {
                    JsonElement level = Guilds.LevelRow(c, g, research);
                    int[] parts = level.ValueKind == JsonValueKind.Object ? level.GetProperty("parts").EnumerateArray().Select(p => p.GetInt32()).ToArray() : new int[0];
                    g.RedPackets.Add(new RedPacket { Id = NextId(g), Type = type, System = true, Total = parts.Sum(), Parts = parts.Length, Time = Now, Left = parts.ToList() });
                }
                Guilds.Talk(c.State, g, TKCmds.TK_SystemRedPacket, TKSysRedBagNotice.CreateBuilder().SetTs((int)Now).BuildPartial());
            }
            return g;
        }
    }
}
