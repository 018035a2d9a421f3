// Stand-in for the game's servers: the new activities' relics explore (type 6) beside NewActivities (the framework: configs
// from activity_new_config, the role's data kept there). A relic explored at random (free while free times last, else at the
// price) or directly at its price gives the relic's rewards (doubled under a double reward), its score (with the direct price,
// doubled under a double score) and one of its events at random (the gold event gives the row's "gold").
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    public static class NewActivityRelics
    {
        static readonly Random Random = new Random();

        /// <summary>An explore: at random (id below 0) or of the relic id.</summary>
        internal static IMessageLite Operate(Call c, JsonElement row, IMessageLite req, IMessageLite config, IMessageLite data)
        {
            var cfg = (NewActivity_6_Config)config;
            var d = (NewActivity_6_Data)data;
            int id = ((NewActivity_6_Req)req).Id;
            bool random = id < 0, free = random && d.Times < cfg.FreeTimes;
            if (id >= cfg.RewardsCount || cfg.RewardsCount == 0) throw new Refusal(TOResults.BAD_PARAM);
            TOArticle price = random ? cfg.Price : cfg.PricesList.FirstOrDefault(p => p.Id == id)?.Price ?? throw new Refusal(TOResults.BAD_PARAM);
            if (!free) NewActivities.Pay(c, price, 1);
            if (random) id = Random.Next(cfg.RewardsCount);
            NewActivity_6_Rewards relic = cfg.GetRewards(id);
            bool twiceReward = Held(d.Events, NewActivity_6_Events.REWARD_DOUBLE_EVENT), twiceScore = Held(d.Events, NewActivity_6_Events.SCORE_DOUBLE_EVENT);
            var rewards = relic.RewardsList.Select(a => twiceReward ? Activities.Scaled(a, 2) : a).ToList();
            var events = Enumerable.Range(0, 31).Where(b => (relic.Events & (1 << b)) != 0).ToList();
            int pick = Random.Next(events.Count + 1), happened = pick < events.Count ? 1 << events[pick] : 0;
            int gold = Held(happened, NewActivity_6_Events.GOLD_EVENT) ? Json.Int(row, "gold", 0) : 0;
            c.State.Give(c.Account, rewards);
            if (gold > 0) c.State.Give(c.Account, new[] { Store.Article(TOArticles.GOLD, 0, gold) });
            int score = (relic.Score + (random ? 0 : Activities.Amount(price))) * (twiceScore ? 2 : 1);
            int kept = happened & ((1 << (int)NewActivity_6_Events.SCORE_DOUBLE_EVENT) | (1 << (int)NewActivity_6_Events.REWARD_DOUBLE_EVENT));
            NewActivities.Keep(c, TONewActivitys.NEW_ACT_6, d.ToBuilder().SetTimes(d.Times + (free ? 1 : 0)).SetScore(d.Score + score).SetEvents(kept).Build());
            var res = NewActivity_6_Res.CreateBuilder().SetId(id).AddRangeRewards(rewards).SetEvents(happened);
            if (gold > 0) res.SetGold(gold);
            return res.Build();
        }

        static bool Held(int events, NewActivity_6_Events e) => (events & (1 << (int)e)) != 0;
    }
}
