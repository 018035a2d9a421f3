/*
 * Keeps the player's guild task state: the task array, the leader-gift flag and one combined
 * red-dot flag. A pull replaces the task array from the server. Claiming a reward checks the
 * task's local status first, and the leader gift checks diamonds first. Each successful response
 * updates state and recomputes RedDot from the tasks. Server pushes can also set the leader-gift
 * flag or raise the red dot. Tasks must be pulled before a claim or a red-dot refresh, since both
 * read the array.
 */
using DalneLio.Px.Item;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// As an IPushRecevier it receives server pushes through ReceviePush.
    /// </summary>
    public class GuildTaskModel : SingletonModelBase<GuildTaskModel>, IPushRecevier
    {
        /// <summary>
        /// 任务信息
        /// </summary>
        public GuildTaskData[] Tasks;

        /// <summary>
        /// 服务器当前最高等级
        /// </summary>
        public int TopLevelOfServer;

        /// <summary>
        /// 昨日玩家等级
        /// </summary>
        public int YesterdayPlayerLevel;

        /// <summary>
        /// 会长赠礼是否激活
        /// </summary>
        public bool IsLeaderGiftActive;

        /// <summary>
        /// 是否有领取红点显示
        /// </summary>
        public bool RedDot;

        /// <summary>
        /// 会长赠礼钻石价格
        /// </summary>
        public int LeaderGiftPrice
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.GuildConfig.LeaderGiftDiamond;
            }
        }

        /// <summary>
        /// 月卡购买钻石价格
        /// </summary>
        public int MonthCardDiamondPrice
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.GuildConfig.MonthCardGiftDiamond;
            }
        }

        /// <summary>
        /// The help text is looked up by id on each access.
        /// </summary>
        public string HelpPageInfo
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GuildTaskPageInfo);
            }
        }

        public string HelpBottomInfo
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.GuildTaskBottomInfo);
            }
        }

        #region 工会任务拉取

        /// <summary>
        /// The request is sent without local checks, and the result arrives only through the
        /// callback.
        /// </summary>
        public void GuildTaskPull(UnityAction<ResponseInfo> callBack)
        {
            OnGuildTaskPullRequest(callBack);
        }

        private void OnGuildTaskPullRequest(UnityAction<ResponseInfo> callBack)
        {
            var builder = GuildTaskPullReq.CreateBuilder();
            Debug.ModelLog("Send GuildTaskPull Request");
            ModelNetService.RequestData<GuildTaskPullReq, GuildTaskPullRes>(Cmds.GUILD_TASK_PULL, GuildTaskPullReq.Msg, builder.Build(), GuildTaskPullRes.Msg,
            message =>
            {
                Debug.ModelLog("Revice GuildTaskPull Response");
                OnGuildTaskPullResponse(message, callBack);
            });
        }

        private void OnGuildTaskPullResponse(Message GuildTaskPullMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo returnInfo = new ResponseInfo(GuildTaskPullMessage);
            if (returnInfo.IsSuccess)
            {
                GuildTaskPullRes res = GuildTaskPullMessage.GetExtension(GuildTaskPullRes.Msg);
                IsLeaderGiftActive = res.LeaderGift;
                // A new array sized to TasksCount replaces the old one, so task objects held from
                // an earlier pull are no longer in Tasks.
                Tasks = new GuildTaskData[res.TasksCount];
                IList<GuildTaskItem> netTaskList = res.TasksList;
                for (int i = 0; i < res.TasksCount; i++)
                {
                    Tasks[i] = GuildTaskData.Create(netTaskList[i]);
                }
                RefreshRedDot();
            }
            // The callback runs on both success and failure with the parsed response info.
            ExtentionMethods.SafeInvoke(callBack, returnInfo);
        }
        #endregion

        #region 领取任务奖励

        public void GuildTaskGet(int taskId, GuildTaskRewardEnum rewardType, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // taskId must exist in Tasks. If it does not, Array.Find returns null and the next
            // line throws.
            GuildTaskData data = Array.Find(Tasks, (d) =>
             {
                 return d.Id == taskId;
             });
            // The reward tier is chosen by the enum's integer value, so Rewards needs an entry at
            // that index.
            GuildTaskRewardData rdata = data.Rewards[(int)rewardType];
            // GetAble is the only status that sends a request; any other value is rejected locally
            // with the task's own reason.
            if (rdata.GetStatus == GetStatus.GetAble)
            {
                OnGuildTaskGetRequest(taskId, rewardType, callBack);
            }
            else
            {
                ExtentionMethods.SafeInvoke(callBack, ResponseInfo.ClientForbiddenCreate(rdata.UnableGetReason), (List<ItemModel>)null);
            }

        }

        private void OnGuildTaskGetRequest(int taskId, GuildTaskRewardEnum rewardType, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var builder = GuildTaskGetReq.CreateBuilder();
            Debug.ModelLog("Send GuildTaskGet Request");
            // The tier goes to the server as its integer value.
            builder.SetId(taskId).SetGift((int)rewardType);
            ModelNetService.RequestData<GuildTaskGetReq, GuildTaskGetRes>(Cmds.GUILD_TASK_GET, GuildTaskGetReq.Msg, builder.Build(), GuildTaskGetRes.Msg,
            message =>
            {
                Debug.ModelLog("Revice GuildTaskGet Response");
                OnGuildTaskGetResponse(taskId, rewardType, message, callBack);
            });
        }

        private void OnGuildTaskGetResponse(int taskId, GuildTaskRewardEnum rewardType, Message GuildTaskGetMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo returnInfo = new ResponseInfo(GuildTaskGetMessage);
            if (returnInfo.IsSuccess)
            {
                // The task is looked up again at response time, so a pull that finished in between
                // yields the entry from the new array.
                GuildTaskData data = Array.Find(Tasks, (d) =>
                {
                    return d.Id == taskId;
                });
                // The task's reward state is updated before RefreshRedDot, so the recomputed dot
                // reflects this claim.
                data.RewardGet(rewardType);
                if (rewardType == GuildTaskRewardEnum.MonthCardReward)
                {
                    // Claiming the month-card tier also deducts its diamond price locally after
                    // the server succeeds.
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(MonthCardDiamondPrice), "工会任务月卡奖励");
                }
                RefreshRedDot();
                // Returns the claimed tier's reward items together with the parsed response info.
                ExtentionMethods.SafeInvoke(callBack, returnInfo, data.Rewards[(int)rewardType].RewardItems);
            }
            else
            {
                ExtentionMethods.SafeInvoke(callBack, returnInfo, (List<ItemModel>)null);
            }
        }
        #endregion

        #region 公会会长激活礼包
        public void GuildTaskLeaderGift(UnityAction<ResponseInfo> callBack)
        {
            // Fails locally with DiamondNotEnough, without a request, when the balance is below
            // the gift price.
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < LeaderGiftPrice)
            {
                ExtentionMethods.SafeInvoke(callBack, ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
                return;
            }
            OnGuildTaskLeaderGiftRequest(callBack);
        }

        private void OnGuildTaskLeaderGiftRequest(UnityAction<ResponseInfo> callBack)
        {
            var builder = GuildTaskLeaderGiftReq.CreateBuilder();
            Debug.ModelLog("Send GuildTaskLeaderGift Request");
            ModelNetService.RequestData<GuildTaskLeaderGiftReq, GuildTaskLeaderGiftRes>(Cmds.GUILD_TASK_LEADER_GIFT, GuildTaskLeaderGiftReq.Msg, builder.Build(), GuildTaskLeaderGiftRes.Msg,
            message =>
            {
                Debug.ModelLog("Revice GuildTaskLeaderGift Response");
                OnGuildTaskLeaderGiftResponse(message, callBack);
            });
        }

        private void OnGuildTaskLeaderGiftResponse(Message GuildTaskLeaderGiftMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo returnInfo = new ResponseInfo(GuildTaskLeaderGiftMessage);
            if (returnInfo.IsSuccess)
            {
                // Activation, the diamond deduction and the red-dot refresh happen only after the
                // server succeeds.
                IsLeaderGiftActive = true;
                SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(LeaderGiftPrice), "工会任务会长赠礼");
                RefreshRedDot();
                // Posts an activation notice to the chat channel. A failure there is only logged
                // and does not change the callback result.
                SingletonBase<ChatModel>.Instance.SendTalkMsg(TKChannel.TkConsource, TxtConst.Instance.LeaderGiftActive, (isSuccess, tips) =>
                 {
                     if (!isSuccess)
                         Debug.LogError("会长赠礼激活信息失败");
                 });
            }
            ExtentionMethods.SafeInvoke(callBack, returnInfo);
        }
        #endregion

        /// <summary>
        /// 刷新红点，在各种信息刷新后都需要刷新，并且调用的地方很多，单独写个方法
        /// </summary>
        private void RefreshRedDot()
        {
            // Stops at the first task with a red dot. An empty array yields false, and a null
            // array throws.
            for (int i = 0; i < Tasks.Length; i++)
            {
                if (Tasks[i].RedDot)
                {
                    RedDot = true;
                    return;
                }
            }
            RedDot = false;

        }

        public void ReceviePush(Message msg)
        {
            if (msg.Cmd == Cmds.GUILD_TASK_LEADER_GIFT_NOTICE)
            {
                // A leader-gift push only sets the flag and leaves RedDot untouched.
                IsLeaderGiftActive = true;
            }
            else if (msg.Cmd == Cmds.ACTIVITY_CHANGED)
            {
                IList<int> types = msg.GetExtension(ActivityChangedNotice.Msg).TypesList;
                for (int i = 0; i < types.Count; i++)
                {
                    int t = types[i];
                    // The first type equal to -2 or -3 sets RedDot without reading Tasks, notifies
                    // the guild node once and stops the loop. The next RefreshRedDot recomputes
                    // the flag from the tasks.
                    if (t == -2 || t == -3)
                    {
                        RedDot = true;
                        RedDotManager.PushRedDotChanged(NodeViewEnum.Guild);
                        break;
                    }
                }
            }
        }
    }
}
