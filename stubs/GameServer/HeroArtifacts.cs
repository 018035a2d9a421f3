// Stand-in for the game's servers: the artifacts (artifact, artifact_attribute): unlocked once the story's stars, the heroes held
// and the player's level reach the artifact's lock values; strengthened for artifact chips (upgradeCost a time) into changes of
// its attributes kept pending until the player keeps or drops them, each attribute held between 0 and its max for the level.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    static class HeroArtifacts
    {
        static readonly Random Random = new Random();

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(ArtifactUnlockReq)] = c =>
            {
                int id = c.Req<ArtifactUnlockReq>().Id;
                JsonElement row = Heroes.Row(c, "artifact", "id", id);
                int stars = c.Role.Storys.StoryList.SelectMany(s => s.ActsList).Sum(a => BitOperations.PopCount((uint)a.Star));
                if (Find(c, id) != null || stars < State.Int(row, "lockValue1") || c.Role.Heros.HerosCount < State.Int(row, "lockValue2")) throw new Refusal(TOResults.FORBIDDEN);
                if (c.Role.Level < State.Int(row, "lockValue3")) throw new Refusal(TOResults.NEED_LEVEL);
                Set(c, TOArtifact.CreateBuilder().SetId(id).AddRangeProperties(Attributes(c, row).Select(_ => 0.0)).Build());
                return c.Reply();
            };
            // Each time moves each attribute by between a fifth of a step down and seven tenths of a step up (a step: a tenth of its max).
            rules[typeof(ArtifactStrengthenReq)] = c =>
            {
                var req = c.Req<ArtifactStrengthenReq>();
                TOArtifact a = Find(c, req.Id) ?? throw new Refusal(TOResults.FORBIDDEN);
                JsonElement row = Heroes.Row(c, "artifact", "id", req.Id);
                if (req.Times <= 0 || req.Times > 10) throw new Refusal(TOResults.BAD_PARAM);
                Heroes.Take(c, TOArticles.ITEM, (int)TOItems.ARTIFACT_CHIP, State.Int(row, "upgradeCost") * req.Times);
                double[] max = Attributes(c, row).Select(r => r.GetProperty("initMaxValue").GetDouble() + r.GetProperty("deltaMaxValue").GetDouble() * (c.Role.Level - 1)).ToArray();
                var changes = max.Select((m, i) =>
                {
                    double now = i < a.PropertiesCount ? a.PropertiesList[i] : 0, to = now;
                    for (int t = 0; t < req.Times; t++) to += (Random.NextDouble() * 0.9 - 0.2) * m / 10;
                    return TOIntDoublePair.CreateBuilder().SetI(i).SetD(Math.Clamp(to, 0, m) - now).Build();
                }).ToList();
                Set(c, a.ToBuilder().ClearPropertiesChange().AddRangePropertiesChange(changes).Build());
                return c.Reply(("Properties", changes));
            };
            rules[typeof(ArtifactStrengthenResultOpReq)] = c =>
            {
                var req = c.Req<ArtifactStrengthenResultOpReq>();
                TOArtifact a = Find(c, req.Id);
                if (a == null || a.PropertiesChangeCount == 0) throw new Refusal(TOResults.FORBIDDEN);
                var props = a.PropertiesList.ToList();
                if (req.IsHold) foreach (TOIntDoublePair p in a.PropertiesChangeList) props[p.I] += p.D;
                Set(c, a.ToBuilder().ClearProperties().AddRangeProperties(props).ClearPropertiesChange().Build());
                return c.Reply();
            };
        }

        static JsonElement[] Attributes(Call c, JsonElement artifact) =>
            Enumerable.Range(1, 4).Select(i => Heroes.Row(c, "artifact_attribute", "id", State.Int(artifact, "attribute" + i))).ToArray();

        static TOArtifact Find(Call c, int id) => c.Role.ArtifactData.ArtifactsList.FirstOrDefault(a => a.Id == id);

        static void Set(Call c, TOArtifact a)
        {
            var list = c.Role.ArtifactData.ArtifactsList.Where(x => x.Id != a.Id).Append(a).OrderBy(x => x.Id);
            c.Role = c.Role.ToBuilder().SetArtifactData(c.Role.ArtifactData.ToBuilder().ClearArtifacts().AddRangeArtifacts(list)).Build();
        }
    }
}
