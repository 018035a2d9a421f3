// Stand-in for the game's servers: the total strike of the new activities (type 4) beside NewActivities (the framework).
// Its day's counters are kept in the role's data: gold and popcorn spent (seen from the role after each request), and, counted at
// the request that does it as the client counts it, the money of a charge (the pay group, in Diamond), arena wins and the tower's
// floors passed; a task's reward is given once its counter reaches the task's progress, with the task's score; a new day starts
// the counters again.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Google.ProtocolBuffers;
using com.garratia.trash;

namespace GameServer
{
    public static class NewActivityTotalStrike
    {
        const string Marks = "NewActivityMarks";

        /// <summary>Its operation (the score reward and ranking go through NewActivities' rules).</summary>
        internal static IMessageLite Operate(Call c, IMessageLite config, IMessageLite data, IMessageLite req)
        {
            // A task's reward: its group (Task) and place (Progress), once the group's counter reaches it and not taken yet.
            var cfg = (NewActivity_4_Config)config;
            var d = (NewActivity_4_Data)data;
            var r = (NewActivity_4_Req)req;
            if (r.Task < 0 || r.Task >= cfg.TasksCount || r.Progress < 0 || r.Progress >= cfg.GetTasks(r.Task).RewardsCount) throw new Refusal(TOResults.BAD_PARAM);
            NewActivity_4_Rewards task = cfg.GetTasks(r.Task).GetRewards(r.Progress);
            int[] masks = Enumerable.Range(0, cfg.TasksCount).Select(i => i < d.TaskMaskCount ? d.GetTaskMask(i) : 0).ToArray();
            if (Counter(d, r.Task, r.Progress) < task.Progress || (masks[r.Task] & (1 << r.Progress)) != 0) throw new Refusal(TOResults.FORBIDDEN);
            masks[r.Task] |= 1 << r.Progress;
            c.State.Give(c.Account, task.RewardsList);
            NewActivities.Keep(c, TONewActivitys.NEW_ACT_4, d.ToBuilder().ClearTaskMask().AddRangeTaskMask(masks).SetScore(d.Score + task.Score).Build());
            return NewActivity_4_Res.DefaultInstance;
        }

        /// <summary>The day's counter of a task group (as the client's DataLogType: the groups, then the growth group's tasks).</summary>
        static int Counter(NewActivity_4_Data d, int group, int task)
        {
            switch (group + (group == 5 ? task : 0))
            {
                case 0: return d.Diamond;
                case 1: return d.Popcorns;
                case 2: return d.PvpWin;
                case 3: return d.ChallengeFloor;
                case 4: return d.Gold;
                case 5: return d.LevelUp;
                case 6: return d.QualityUp;
                case 7: return d.HollywoodLevelUp;
                case 8: return d.EquipLevelUp;
                case 9: return d.TechEquipLevelUp;
            }
            return 0;
        }

        /// <summary>After each request: the gold and popcorn the role spent since the last one, counted while the total strike is open.</summary>
        internal static void Count(Call c)
        {
            long gold = c.Role.Gold.Gold, popcorn = c.Role.Popcorn.Popcorn;
            if (!c.Account.Lists.TryGetValue(Marks, out var list)) c.Account.Lists[Marks] = list = new List<IMessageLite>();
            var last = list.Cast<TOActivity>().FirstOrDefault();
            list.Clear();
            list.Add(TOActivity.CreateBuilder().SetType(0).AddItems(Mark(0, gold)).AddItems(Mark(1, popcorn)).Build());
            if (last == null || !NewActivities.Open(c).Any(r => State.Int(r, "type") == (int)TONewActivitys.NEW_ACT_4)) return;
            int spentGold = (int)Math.Max(0, last.GetItems(0).Progress - gold), spentPopcorn = (int)Math.Max(0, last.GetItems(1).Progress - popcorn);
            if (spentGold == 0 && spentPopcorn == 0) return;
            var d = (NewActivity_4_Data)NewActivities.DataOf(c, TONewActivitys.NEW_ACT_4);
            NewActivities.Keep(c, TONewActivitys.NEW_ACT_4, d.ToBuilder().SetGold(d.Gold + spentGold).SetPopcorns(d.Popcorns + spentPopcorn).Build());
        }

        /// <summary>A counter raised by n at the request that does it (the day's charges, arena wins, tower floors), while the total strike is open.</summary>
        internal static void Add(Call c, string counter, int n)
        {
            if (n <= 0 || !NewActivities.Open(c).Any(r => State.Int(r, "type") == (int)TONewActivitys.NEW_ACT_4)) return;
            IMessageLite d = NewActivities.DataOf(c, TONewActivitys.NEW_ACT_4);
            NewActivities.Keep(c, TONewActivitys.NEW_ACT_4, Proto.With(d, (counter, (int)Proto.Get(d, counter) + n)));
        }

        static TOActivityItem Mark(int id, long value) => TOActivityItem.CreateBuilder().SetId(id).SetProgress((int)Math.Min(int.MaxValue, value)).SetGot(false).Build();

        /// <summary>A new day: the total strike's counters and tasks start again (its score and score rewards stay).</summary>
        internal static void NewDay(Call c)
        {
            JsonElement row = NewActivities.Open(c).FirstOrDefault(r => State.Int(r, "type") == (int)TONewActivitys.NEW_ACT_4);
            if (row.ValueKind != JsonValueKind.Object) return;
            var d = (NewActivity_4_Data)NewActivities.DataOf(c, TONewActivitys.NEW_ACT_4);
            int groups = ((NewActivity_4_Config)NewActivities.ConfigOf(c, row)).TasksCount;
            NewActivities.Keep(c, TONewActivitys.NEW_ACT_4, NewActivity_4_Data.CreateBuilder().SetScore(d.Score).AddRangeMask(d.MaskList)
                .AddRangeTaskMask(Enumerable.Repeat(0, groups)).Build());
        }
    }
}
