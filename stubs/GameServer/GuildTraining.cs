// Stand-in for the game's servers: the guild's training room (positions opened, heroes trained for exp over time).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>Training: a position (guild_train: position, roleLevel, vipLevel, cost in diamonds) is opened once and kept in the
    /// role's GuildData.Training; a hero trained there gains the guild's TRAIN_EXP level's heroExp a minute (guild_train_exp_level),
    /// paid on settling and when another hero takes the position. The start of each position's time is kept by the guild.</summary>
    public static class GuildTraining
    {
        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TOGuildTrainOpenReq)] = c =>
            {
                int position = c.Req<TOGuildTrainOpenReq>().Position;
                Room(c);
                JsonElement row = c.State.Rows("guild_train").FirstOrDefault(r => State.Int(r, "position") == position);
                if (row.ValueKind != JsonValueKind.Object || c.Role.GuildData.TrainingList.Any(t => t.Position == position)) throw new Refusal(TOResults.DATA_ERROR);
                if (c.Role.Level < State.Int(row, "roleLevel") || c.Role.Vip.Level < State.Int(row, "vipLevel")) throw new Refusal(TOResults.NEED_LEVEL);
                Player.Spend(c, State.Int(row, "cost"));
                Guilds.SetGuild(c.Account, c.Role.GuildData.ToBuilder().AddTraining(TOTrainPosition.CreateBuilder().SetPosition(position).SetHero(-1).Build()));
                return c.Reply();
            };
            rules[typeof(TOGuildTrainStartReq)] = c =>
            {
                var req = c.Req<TOGuildTrainStartReq>();
                Guild g = Room(c);
                var training = c.Role.GuildData.TrainingList.ToList();
                int i = training.FindIndex(t => t.Position == req.Position);
                if (i < 0 || !c.Role.Heros.HerosList.Any(h => h.Id == req.Hero) || training.Any(t => t.Hero == req.Hero)) throw new Refusal(TOResults.DATA_ERROR);
                int exp = Settle(c, g, training[i]);
                training[i] = training[i].ToBuilder().SetHero(req.Hero).Build();
                g.TrainSince[Key(c, req.Position)] = Now;
                Guilds.SetGuild(c.Account, c.Role.GuildData.ToBuilder().ClearTraining().AddRangeTraining(training));
                // No exp when the position held no hero (the generic reply would fill it from the role's own exp).
                return exp > 0 ? c.Reply(("Exp", exp)) : TOGuildTrainStartRes.DefaultInstance;
            };
            rules[typeof(TOGuildTrainSettleReq)] = c =>
            {
                Guild g = Guilds.Mine(c);
                var pairs = c.Role.GuildData.TrainingList.Where(t => t.Hero >= 0)
                    .Select(t => TOIntPair.CreateBuilder().SetOne(t.Hero).SetTwo(Settle(c, g, t)).Build()).Where(p => p.Two > 0).ToList();
                return c.Reply(("IdExps", pairs));
            };
        }

        /// <summary>The caller's guild, whose level opens the training room (guild: trainGuildLevel).</summary>
        static Guild Room(Call c)
        {
            Guild g = Guilds.Mine(c);
            return g.Level(TOGuildResearchTypes.GUILD_LEVEL) >= Guilds.Config(c, "trainGuildLevel") ? g : throw new Refusal(TOResults.FORBIDDEN);
        }

        static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        static string Key(Call c, int position) => c.Account.RoleId + ":" + position;

        /// <summary>The exp the hero at the position has earned since its time started (whole exp only; the rest of the time is kept),
        /// given to the hero.</summary>
        static int Settle(Call c, Guild g, TOTrainPosition t)
        {
            if (t.Hero < 0 || !g.TrainSince.TryGetValue(Key(c, t.Position), out long since)) return 0;
            int perMinute = State.Int(Guilds.LevelRow(c, g, TOGuildResearchTypes.TRAIN_EXP), "heroExp");
            if (perMinute <= 0) return 0;
            int exp = (int)((Now - since) * perMinute / 60);
            g.TrainSince[Key(c, t.Position)] = since + exp * 60L / perMinute;
            HeroExp(c, t.Hero, exp);
            return exp;
        }

        /// <summary>Exp to a hero as the client adds it: each level's step (hero_level: exp of the next level) scaled by the hero's
        /// rarity factor (hero_rare), up to the player's level.</summary>
        static void HeroExp(Call c, int id, int exp)
        {
            var heroes = c.Role.Heros.HerosList.ToList();
            int i = heroes.FindIndex(h => h.Id == id);
            if (i < 0 || exp <= 0) return;
            TOHero hero = heroes[i].GetExtension(TOHero.Character);
            JsonElement heroRow = c.State.Rows("hero").FirstOrDefault(r => State.Int(r, "id") == id);
            JsonElement rare = c.State.Rows("hero_rare").FirstOrDefault(r => State.Int(r, "id") == State.Int(heroRow, "rare"));
            double factor = rare.ValueKind == JsonValueKind.Object && rare.TryGetProperty("factor", out JsonElement fv) ? fv.GetDouble() : 1;
            JsonElement[] levels = c.State.Rows("hero_level");
            int level = hero.Level, now = hero.Exp + exp;
            while (level < c.Role.Level && levels.FirstOrDefault(r => State.Int(r, "level") == level + 1) is JsonElement next && next.ValueKind == JsonValueKind.Object
                && now >= (int)Math.Ceiling(State.Int(next, "exp") * factor))
            {
                now -= (int)Math.Ceiling(State.Int(next, "exp") * factor);
                level++;
            }
            heroes[i] = heroes[i].ToBuilder().SetExtension(TOHero.Character, hero.ToBuilder().SetLevel(level).SetExp(now).Build()).Build();
            c.Role = c.Role.ToBuilder().SetHeros(c.Role.Heros.ToBuilder().ClearHeros().AddRangeHeros(heroes)).Build();
        }
    }
}
