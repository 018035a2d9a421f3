/*
 * Holds the player's newbie task list, built from the server's claimed mask, and claims a task's
 * reward through a network request. InitByNetData must run before NewbieTaskGet, because the
 * response handler searches NewbieTasks. After a successful claim the task is flagged Gotten and
 * the list is sorted again by status.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;


using Enumerable = System.Linq.Enumerable;

namespace DalneLio.Px
{
    public class NewbieTaskModel : SingletonModelBase<NewbieTaskModel>
    {
        public List<NewbieTaskData> NewbieTasks;

        public NewbieTaskModel()
        {
        }

        /// <summary>
        /// Member order is the task id used everywhere, and the member count sets how many tasks
        /// InitByNetData builds.
        /// </summary>
        public enum NewbieTaskEnum
        {
            Story1Chest,
            Story2Chest,
            Tech,
            DailyTask,
            StoryHard3Pass,
            Story5Pass,
            GuildSlots,
            Mission,
            Challenge,
            SecondDay
        }
        
        public void InitByNetData(com.garratia.trash.TONewbieTaskData netData)
        {
            // A null netData leaves the mask empty, so every task starts unclaimed; a mask shorter
            // than the enum leaves the remaining tasks unclaimed, and extra entries are ignored.
            List<bool> datas = new List<bool>();
            if (netData != null)
            {
                datas = netData.GotMaskList.IntsToBool();
            }
            int count = Enum.GetNames(typeof(NewbieTaskEnum)).Length;
            NewbieTasks = new List<NewbieTaskData>();
            for (int i = 0; i < count; i++)
            {
                if (i < datas.Count)
                {
                    NewbieTasks.Add(new NewbieTaskData(i, datas[i]));
                }
                else
                {
                    NewbieTasks.Add(new NewbieTaskData(i,false));
                }
            }
            // Sorting goes through NewbieTaskData.CompareTo, which puts the tasks in status order.
            NewbieTasks.Sort();
        }
        public void NewbieTaskGet(int id , UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnNewbieTaskGetRequest(id, callBack);
        }
    
        /// <summary>
        /// 发送NewbieTaskGet消息
        /// </summary>
        private void OnNewbieTaskGetRequest(int id , UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var newbieTaskGetBuilder = NewbieTaskGetReq.CreateBuilder();
            newbieTaskGetBuilder.SetId(id);
    
            Debug.ModelLog("Send NewbieTaskGet Request");
            ModelNetService.RequestData(Cmds.NEWBIE_TASK_GET, NewbieTaskGetReq.Msg, newbieTaskGetBuilder.Build(),
                NewbieTaskGetRes.Msg, message =>
                {
                    Debug.ModelLog("Revice NewbieTaskGet Response");
                    OnNewbieTaskGetResponse(message, id, callBack);
                });
        }
    
        /// <summary>
        /// 接收NewbieTaskGet消息
        /// </summary>
        private void OnNewbieTaskGetResponse(Message NewbieTaskGetMessage, int id , UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var result = new ResponseInfo(NewbieTaskGetMessage);
            if (result.IsSuccess)
            {
                // id must belong to a task in the list; Find returns null otherwise, and the next
                // line would throw.
                NewbieTaskData data = NewbieTasks.Find((data_) => { return data_.Id == id; });
                data.Gotten = true;
                NewbieTasks.Sort();
                // The rewards passed back are the template's list, not ones read from the server
                // reply.
                callBack.Invoke(result,data.Rewards);
            }
            else
            {
                // On failure no state changes, and the callback gets a null reward list.
                callBack.Invoke(result, null);
            }
        }
    }
}
