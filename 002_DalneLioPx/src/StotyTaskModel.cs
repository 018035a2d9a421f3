/*
 * Keeps the current task of each story task type in a slot indexed by the type's enum value,
 * refreshes its progress when the matching game event fires, and claims it through a network
 * request. InitByNetData fills every slot from the server's per-type indices and hooks the event
 * listeners, so it must run first. A successful claim grants the template rewards locally and
 * moves that slot to the next index. A slot holds null once its type has no further template, and
 * the red dot and refresh code skip null slots.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class StotyTaskModel : SingletonModelBase<StotyTaskModel>
    {
        /// <summary>
        /// Slot i holds the current task of StoryTasks value i, so the enum values must run from 0
        /// upward without gaps.
        /// </summary>
        public StoryTaskData[] StoryTask = new StoryTaskData[Enum.GetNames(typeof(StoryTasks)).Length];
        public int[] StoryTaskProgress = new int[Enum.GetNames(typeof(StoryTasks)).Length];

        /// <summary>
        /// True when any current task is ready to claim.
        /// </summary>
        public bool StoryTaskRedDot
        {
            get
            {
                for (int i = 0; i < StoryTask.Length; i++)
                {
                    if (StoryTask[i] != null && StoryTask[i].GetStatus == GetStatus.GetAble)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public void InitByNetData(com.garratia.trash.TOStoryTaskData netData)
        {
            for (int i = 0; i < StoryTask.Length; i++)
            {
                // Types past the end of the server list start at their first task; the others
                // resume at the index the server sent.
                if (i >= netData.GotCount)
                {
                    StoryTask[i] = GetStoryTaskData((StoryTasks)i, 0);
                }
                else
                {
                    StoryTask[i] = GetStoryTaskData((StoryTasks)i, netData.GetGot(i));
                }
            }
            RegisterAllListener();
        }

        public void StoryTaskGet(StoryTasks type, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnStoryTaskGetRequest(type, callBack);
        }

        private void OnStoryTaskGetRequest(StoryTasks type, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var StoryTaskGetBuilder = StoryTaskGetReq.CreateBuilder();
            StoryTaskGetBuilder.SetType(type);

            Debug.ModelLog("Send StoryTaskGet Request");
            ModelNetService.RequestData(Cmds.STORY_TASK_GET, StoryTaskGetReq.Msg, StoryTaskGetBuilder.Build(),
                StoryTaskGetRes.Msg, message =>
                {
                    Debug.ModelLog("Revice StoryTaskGet Response");
                    OnStoryTaskGetResponse(type, message, callBack);
                });
        }

        private void OnStoryTaskGetResponse(StoryTasks type, Message StoryTaskGetMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var result = new ResponseInfo(StoryTaskGetMessage);
            if (result.IsSuccess)
            {
                // Rewards are read from the task being claimed before its slot is replaced.
                var rewards = StoryTask[(int) type].Template.Rewards;
                
                // Rewards are granted from the client's template, not from the server reply.
                PlayerModel.Instance.ArticleGet(rewards,"主线任务");
                // Moves to the next index; past the last template, this slot becomes null.
                StoryTask[(int) type] = GetStoryTaskData(type, StoryTask[(int) type].Id + 1);
                
                callBack.SafeInvoke(result, rewards);
            }
            else
            {
                callBack.SafeInvoke(result, null);
            }
        }

        private StoryTaskData GetStoryTaskData(StoryTasks type, int index)
        {
            // Returns null once index passes the last template of the type, which marks the chain
            // as finished.
            if (index >= TemplateCenter.Instance.StoryTaskTemplateDic[type].Count)
            {
                return null;
            }
            return new StoryTaskData(type, index);
        }

        private void RegisterAllListener()
        {
            // Each hook is removed before it is added, so repeated InitByNetData calls leave
            // exactly one subscription.
            PlayerModel.Instance.ExpRefreshEvent -= RefreshPlayerLevelProgress;
            PlayerModel.Instance.ExpRefreshEvent += RefreshPlayerLevelProgress;
            GlobalMessage.Instance.StoryPassedEvent.RemoveListener(RefreshActProgress);
            GlobalMessage.Instance.StoryPassedEvent.AddListener(RefreshActProgress);
            GlobalMessage.Instance.HeroQualityUp.RemoveListener(RefreshHeroQualityProgress);
            GlobalMessage.Instance.HeroQualityUp.AddListener(RefreshHeroQualityProgress);
            GlobalMessage.Instance.HeroUnlockEvent.RemoveListener(RefreshHeroCountProgress);
            GlobalMessage.Instance.HeroUnlockEvent.AddListener(RefreshHeroCountProgress);
        }

        private void RefreshPlayerLevelProgress(ExpLevelIncrement expLevel = null)
        {
            // A null increment still refreshes; only an exp change without a level change is
            // skipped.
            if (expLevel != null && expLevel.LevelIncrement == 0)
            {
                return;
            }
            RefreshDataProgress(StoryTasks.TEAM_LEVEL_TASK);
        }
        /// <summary>
        /// Any story pass refreshes the act task, whatever story or act it was.
        /// </summary>
        private void RefreshActProgress(int storyId = 0 ,int actId = 0)
        {
            RefreshDataProgress(StoryTasks.STORY_ACT_TASK);
        }
        private void RefreshHeroQualityProgress(int heroId)
        {
            RefreshDataProgress(StoryTasks.HERO_LEVEL_TASK);
        }
        private void RefreshHeroCountProgress(int id = 0)
        {
            RefreshDataProgress(StoryTasks.HERO_COUNT_TASK);
        }

        private void RefreshDataProgress(StoryTasks type)
        {
            // Only the current task of the type is recounted; a finished chain leaves null here
            // and is skipped.
            StoryTaskData taskData = StoryTask[(int)type];
            if (taskData != null)
            {
                taskData.RefreshProgress.SafeInvoke();
            }
        }
    }
}
