/*
 * Keeps the client's list of today's daily entries and a red-dot flag, and wraps the pull,
 * daily-task claim, popcorn claim and month-card reward requests. A pull response rebuilds the
 * list through InitByNetData. Each successful claim recomputes the red dot through
 * RefreshDailyTaskRedDot and removes its entry. The push handler only raises the red dot and
 * leaves the list as it is until the next pull.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class DailyTaskModel : SingletonModelBase<DailyTaskModel>, IPushRecevier
    {
        #region 运行数据

        /// <summary>
        /// Mixed entry kinds share this list: an optional popcorn task first, then the sorted
        /// month-card and daily-task entries.
        /// </summary>
        public List<BaseGetableData> AllDailyTaskDataList = new List<BaseGetableData>();
        /// <summary>
        /// Written by RefreshDailyTaskRedDot and forced to true by ReceviePush.
        /// </summary>
        public bool DailyTaskRedDot;

        #endregion

        #region 数据处理

        /// <summary>
        /// Rebuilds the list from scratch. Entries with status Gotten are dropped, and so are daily
        /// tasks whose limit switch for their Id is closed.
        /// </summary>
        public void InitByNetData(IList<ActivityItem> activityItems)
        {
            AllDailyTaskDataList.Clear();
            // Read from activity entry 103. When that entry has no current task nothing is added,
            // so the list may start with the month-card entry or a daily task.
            PopcornTaskData popcornTaskData = SingletonBase<ActivityModel>.Instance.FixedTimeRewardModelDic[103].GetCurrentTaskData();
            if (popcornTaskData != null)
            {
                AllDailyTaskDataList.Add(popcornTaskData);
            }
            // Only this sub-list is sorted, which keeps the popcorn task at index 0 whatever its
            // status.
            var todayActivityTaskList = new List<BaseGetableData>();
            //月卡任务
            MonthCardTaskData monthCardTaskData = new MonthCardTaskData();
            if (monthCardTaskData.GetStatus != GetStatus.Gotten)
            {
                todayActivityTaskList.Add(monthCardTaskData);
            }
            //活动
            for (int i = 0; i < activityItems.Count; i++)
            {
                DailyTaskData tmp = DailyTaskData.Create(activityItems[i]);
                if (tmp.GetStatus != GetStatus.Gotten && LimitManager.IsSwithLimitOpen(Limits.DAILY_TASK_OPEN_LMT, tmp.Id))
                {
                    todayActivityTaskList.Add(tmp);
                }
            }
            todayActivityTaskList.Sort();
            AllDailyTaskDataList.AddRange(todayActivityTaskList);
            RefreshDailyTaskRedDot();
        }


        /// <summary>
        /// Raises the flag if any listed entry reports RedDot, or if entry 103 still has a current
        /// task even when that task is not in the list; otherwise it clears the flag. An empty list
        /// with no current popcorn task gives false.
        /// </summary>
        void RefreshDailyTaskRedDot()
        {
            for (int i = 0; i < AllDailyTaskDataList.Count; i++)
            {
                if (AllDailyTaskDataList[i].RedDot)
                {
                    DailyTaskRedDot = true;
                    return;
                }
            }
            if (SingletonBase<ActivityModel>.Instance.FixedTimeRewardModelDic[103].GetCurrentTaskData() != null)
            {
                DailyTaskRedDot = true;
                return;
            }
            DailyTaskRedDot = false;
        }
        #endregion

        #region 接口调用
        public void DailyTaskPull(UnityEngine.Events.UnityAction<bool, string> callBack)
        {
            OnDailyTaskPullRequest(callBack);
        }

        /// <summary>
        /// Sends a pull with an empty request body; the lambda runs when the response arrives and
        /// passes the raw message on.
        /// </summary>
        void OnDailyTaskPullRequest(UnityEngine.Events.UnityAction<bool, string> callBack)
        {
            DailyTaskPullReq.Builder builder = DailyTaskPullReq.CreateBuilder();

            Debug.ModelLog("Send DailyTaskPull Request");
            ModelNetService.RequestData<DailyTaskPullReq, DailyTaskPullRes>(Cmds.DAILY_TASK_PULL, DailyTaskPullReq.Msg, builder.Build(), DailyTaskPullRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice DailyTaskPull Response");
                    OnDailyTaskPullResponse(message, callBack);
                });
        }

        void OnDailyTaskPullResponse(Message DailyTaskPullMessage, UnityEngine.Events.UnityAction<bool, string> callBack)
        {
            // On failure only a log line is written and callBack is not called, so the list keeps
            // its previous contents.
            if (NetModel.CheckResponse(DailyTaskPullMessage, true))
            {
                DailyTaskPullRes DailyTaskPull = DailyTaskPullMessage.GetExtension(DailyTaskPullRes.Msg);
                this.InitByNetData(DailyTaskPull.TasksList);
                callBack.SafeInvoke(true, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error DailyTaskPull " + DailyTaskPullMessage.Cmd);
            }
        }

        public void DailyTaskGet(int taskId, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>,ExpLevelIncrement> callBack)
        {
            OnDailyTaskGetRequest(taskId, callBack);
        }

        void OnDailyTaskGetRequest(int taskId, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>, ExpLevelIncrement> callBack)
        {
            DailyTaskGetReq.Builder builder = DailyTaskGetReq.CreateBuilder();

            Debug.ModelLog("Send DailyTaskGet Request");
            builder.SetId(taskId);
            ModelNetService.RequestData<DailyTaskGetReq, DailyTaskGetRes>(Cmds.DAILY_TASK_GET, DailyTaskGetReq.Msg, builder.Build(), DailyTaskGetRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice DailyTaskGet Response");
                    OnDailyTaskGetResponse(taskId, message, callBack);
                });
        }

        /// <summary>
        /// On success the order is: mark the task Gotten, add experience and items to the player,
        /// recompute the red dot, then remove the entry. The rewards passed to callBack are read
        /// from the removed data object. On failure callBack gets null rewards and a null
        /// increment.
        /// </summary>
        void OnDailyTaskGetResponse(int taskId, Message DailyTaskGetMessage, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>, ExpLevelIncrement> callBack)
        {
            ResponseInfo ri = new ResponseInfo(DailyTaskGetMessage);
            if (ri.IsSuccess)
            {
                // Matches only DailyTaskData entries, so a popcorn or month-card entry with the
                // same Id is not picked.
                DailyTaskData data = AllDailyTaskDataList.Find(d => d.Id == taskId && d is DailyTaskData) as DailyTaskData;
                data.Gotten = true;
                ExpLevelIncrement expLevelInreasement = SingletonBase<PlayerModel>.Instance.AddExpAndReturnIncrement(data.RewardExp);
                SingletonBase<PlayerModel>.Instance.ArticleGet(data.RewardItems, "每日任务" + taskId);
                RefreshDailyTaskRedDot();
                AllDailyTaskDataList.Remove(data);
                callBack.Invoke(ri, data.RewardItems, expLevelInreasement);
            }
            else
            {
                callBack.Invoke(ri, null, null);
            }
        }

        /// <summary>
        /// The popcorn entry is removed and the red dot recomputed whatever ri reports; callBack
        /// then gets ri and the count passed back by GetPopcorn.
        /// </summary>
        public void GetPopcornTask(UnityEngine.Events.UnityAction<ResponseInfo, int> callBack)
        {
            SingletonBase<ActivityModel>.Instance.FixedTimeRewardModelDic[103].GetPopcorn((ri, nums) =>
                {
                    var task = AllDailyTaskDataList.Find(data => data is PopcornTaskData);
                    if (task != null)
                    {
                        AllDailyTaskDataList.Remove(task);
                    }
                    RefreshDailyTaskRedDot();
                    callBack.Invoke(ri, nums);
                });
        }

        public void MonthCardDailyReward(UnityEngine.Events.UnityAction<ResponseInfo> callBack)
        {
            OnMonthCardDailyRewardRequest(callBack);
        }

        void OnMonthCardDailyRewardRequest(UnityEngine.Events.UnityAction<ResponseInfo> callBack)
        {
            MonthCardDailyRewardReq.Builder builder = MonthCardDailyRewardReq.CreateBuilder();

            Debug.ModelLog("Send MonthCardDailyReward Request");
            ModelNetService.RequestData<MonthCardDailyRewardReq, MonthCardDailyRewardRes>(Cmds.MONTH_CARD_DAILY_REWARD, MonthCardDailyRewardReq.Msg, builder.Build(), MonthCardDailyRewardRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice MonthCardDailyReward Response");
                    OnMonthCardDailyRewardResponse(message, callBack);
                });
        }

        /// <summary>
        /// On success this grants the diamond amount from the server response, not the 100 diamonds
        /// listed in MonthCardTaskData.Rewards. It also sets GottenMonthCard, which makes that
        /// entry's GetStatus return Gotten before the entry is removed. callBack runs on both
        /// success and failure.
        /// </summary>
        void OnMonthCardDailyRewardResponse(Message MonthCardDailyRewardMessage, UnityEngine.Events.UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(MonthCardDailyRewardMessage);
            if (ri.IsSuccess)
            {
                MonthCardDailyRewardRes data = MonthCardDailyRewardMessage.GetExtension(MonthCardDailyRewardRes.Msg);
                SingletonBase<PlayerModel>.Instance.ArticleGet(DalneLio.Px.Item.DiamondItemModel.Create(data.Diamond), "月卡");
                SingletonBase<VipModel>.Instance.GottenMonthCard = true;
                BaseGetableData monthCardData = AllDailyTaskDataList.Find(d => d is MonthCardTaskData);
                AllDailyTaskDataList.Remove(monthCardData);
            }
            callBack.Invoke(ri);
        }
        #endregion

        #region 推送接收

        /// <summary>
        /// A notice listing type -1 or 103 sets the flag and notifies the Task red-dot node once.
        /// Other types are ignored, and the list is not refreshed here.
        /// </summary>
        public void ReceviePush(Message msg)
        {
            var notice = msg.GetExtension(ActivityChangedNotice.Msg);
            var types = notice.TypesList;
            for (int i = 0; i < types.Count; i++)
            {
                int type = types[i];
                if (type == -1 || type == 103)
                {
                    DailyTaskRedDot = true;
                    RedDotManager.PushRedDotChanged(NodeViewEnum.Task);
                    break;
                }
            }
        }

        #endregion
    }
}
