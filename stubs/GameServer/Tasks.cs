// Stand-in for the game's servers: the daily tasks (daily_task table), counted from the requests named in each row's "type"; the day's counts reset.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    /// <summary>A daily task row {id, progress (the count needed), exp, reward [{type, id, count}], type [Cmds names it counts]}:
    /// each done request of those Cmds adds one to the role's progress that day, told by ACTIVITY_CHANGED; a full one gives its reward once.</summary>
    static class Tasks
    {
        /// <summary>The ACTIVITY_CHANGED type that the client reads as "the daily tasks changed".</summary>
        const int DailyTasks = -1;

        public static void Register(Dictionary<Type, Func<Call, IMessageLite>> rules)
        {
            rules[typeof(TODailyTaskPullReq)] = c => c.Reply(("Tasks", c.State.Rows("daily_task").Select(r => Item(c, State.Int(r, "id")))));
            rules[typeof(TODailyTaskGetReq)] = c =>
            {
                int id = c.Req<TODailyTaskGetReq>().Id;
                JsonElement row = c.State.Rows("daily_task").FirstOrDefault(r => State.Int(r, "id") == id);
                if (row.ValueKind != JsonValueKind.Object) throw new Refusal(TOResults.DATA_ERROR);
                TOActivityItem item = Item(c, id);
                if (item.Got || item.Progress < State.Int(row, "progress")) throw new Refusal(TOResults.FORBIDDEN);
                c.State.Give(c.Account, row.GetProperty("reward").EnumerateArray()
                    .Select(r => Store.Article((TOArticles)State.Int(r, "type"), State.Int(r, "id"), State.Int(r, "count"))).ToList());
                Player.AddExp(c, State.Int(row, "exp"));
                c.Account.Tasks[id] = item.ToBuilder().SetGot(true).Build();
                return c.Reply();
            };
        }

        /// <summary>Counts a done request toward the tasks that count its Cmd and not yet full.</summary>
        public static void Count(Call c)
        {
            NewDay(c);
            bool changed = false;
            foreach (JsonElement row in c.State.Rows("daily_task"))
            {
                if (!row.TryGetProperty("type", out JsonElement types) || !types.EnumerateArray().Any(t => t.GetString() == c.Cmd.ToString())) continue;
                TOActivityItem item = Item(c, State.Int(row, "id"));
                if (item.Got || item.Progress >= State.Int(row, "progress")) continue;
                c.Account.Tasks[item.Id] = item.ToBuilder().SetProgress(item.Progress + 1).Build();
                changed = true;
            }
            if (changed) c.State.Push(c.Account, TOCmds.ACTIVITY_CHANGED, TOActivityChangedNotice.CreateBuilder().AddTypes(DailyTasks).Build());
        }

        /// <summary>A new day (the account's TaskDate is past) starts the day's counts afresh: the daily tasks, the gold and popcorn
        /// bought, the free draws, the stores' paid refreshes and the month card's reward.</summary>
        public static void NewDay(Call c)
        {
            int today = c.State.Time().Date;
            if (c.Account.TaskDate == today) return;
            c.Account.Tasks.Clear();
            c.Account.TaskDate = today;
            TORole r = c.Role;
            var role = r.ToBuilder().SetGold(r.Gold.ToBuilder().SetBuyTimes(0)).SetPopcorn(r.Popcorn.ToBuilder().SetBuyTimes(0))
                .SetDrawCard(r.DrawCard.ToBuilder().SetFreeDraw(false).SetGoldFreeDrawTimes(0).SetFreeDrawEquip(false)).SetVip(r.Vip.ToBuilder().SetGotMCReward(false));
            if (r.HasStore) role.SetStore(r.Store.ToBuilder().ClearStores().AddRangeStores(r.Store.StoresList.Select(st => st.ToBuilder().SetRefreshTimes(0).Build())));
            c.Role = role.Build();
        }

        /// <summary>The role's task of that id today.</summary>
        static TOActivityItem Item(Call c, int id)
        {
            NewDay(c);
            return c.Account.Tasks.TryGetValue(id, out TOActivityItem item) ? item : TOActivityItem.CreateBuilder().SetId(id).SetProgress(0).SetGot(false).Build();
        }
    }
}
