/*
 * Models a progress activity whose tiers come from TemplateCenter.CarnivalFinalTemplates[typeId]
 * and whose progress is ActivityModel's 7-day completion count. Tier lookups, percentages and the
 * claimable state are all computed on each read, so they follow progress changes without refresh
 * calls. Claiming sends a request with the highest tier reached. On success it marks the activity
 * claimed, credits that tier's reward to the player and refreshes red dots before calling back.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.Events;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ActivityProgressRewardModel : ModelBase
    {
        private int _typeId;
        public Px.Item.ItemModel TotalRewards;
        private bool _gotten;
        public ActivityProgressRewardModel(int typeId, ProgressActivityData data)
        {
            _typeId = typeId;
            // A null data means nothing has been claimed yet.
            _gotten = data == null ? false : data.Got;
            Dictionary<int, List<CarnivalFinalTemplate>> templates = TemplateCenter.Instance.CarnivalFinalTemplates;
            // TotalRewards is the reward of the last template in the list.
            TotalRewards = templates[_typeId][templates[_typeId].Count - 1].Reward;
            ActivityModel.Instance.SetRedDot(typeId, TypeCheckDot.QuickCreateActivityTypeRedDot(_typeId, RedDotGet, null), 0);
        }

        /// <summary>
        /// Scans from the end for the last tier whose Progress is at most the current progress.
        /// Returns null when progress is below every tier, e.g. progress 0 with tiers 1, 3, 7.
        /// </summary>
        private CarnivalFinalTemplate _currentCarnivalFinalTemplate
        {
            get
            {
                int currentProgress = CountProgress();
                List<CarnivalFinalTemplate> carnivalFinals = TemplateCenter.Instance.CarnivalFinalTemplates[_typeId];
                for (int i = carnivalFinals.Count - 1; i >= 0; i--)
                {
                    if (currentProgress >= carnivalFinals[i].Progress)
                    {
                        return carnivalFinals[i];
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the first tier whose Progress is above the current progress. Once every tier is
        /// reached it returns the last tier, so NextReward never gets null.
        /// </summary>
        private CarnivalFinalTemplate _nextCarnivalFinalTemplate
        {
            get
            {
                int currentProgress = CountProgress();
                List<CarnivalFinalTemplate> carnivalFinals = TemplateCenter.Instance.CarnivalFinalTemplates[_typeId];
                for (int i = 0; i < carnivalFinals.Count; i++)
                {
                    if (currentProgress < carnivalFinals[i].Progress)
                    {
                        return carnivalFinals[i];
                    }
                }
                return carnivalFinals[carnivalFinals.Count - 1];
            }
        }

        public Px.Item.ItemModel CurrentReward
        {
            get
            {
                // Below the first tier this is a zero-amount diamond item, not null.
                return _currentCarnivalFinalTemplate == null ? DiamondItemModel.Create(0) : _currentCarnivalFinalTemplate.Reward;
            }
        }

        public Px.Item.ItemModel NextReward
        {
            get
            {
                return _nextCarnivalFinalTemplate.Reward;
            }
        }

        public int ArriveProgress
        {
            get
            {
                // The percentage is truncated toward zero. Example: progress 3 with a last-tier
                // Progress of 7 gives 3/7*100 = 42.857, which becomes 42.
                return (int)((float)CountProgress() / (float)TotalNeedProgress * 100);
            }
        }

        public int NextNeedProgress
        {
            get
            {
                return (int)((float)_nextCarnivalFinalTemplate.Progress / (float)TotalNeedProgress * 100);
            }
        }

        public int TotalNeedProgress
        {
            get
            {
                // The total is the Progress of the last template, the same entry TotalRewards
                // uses.
                return TemplateCenter.Instance.CarnivalFinalTemplates[_typeId][TemplateCenter.Instance.CarnivalFinalTemplates[_typeId].Count - 1].Progress;
            }
        }

        public string HelpInfo
        {
            get
            {
                return TemplateCenter.Instance.GetHelpInfo(HelpInfoId.CarnvialFinal);
            }
        }

        public GetStatus GetAbleStatus
        {
            get
            {
                if (_gotten)
                {
                    return GetStatus.Gotten;
                }
                // Claimability depends only on the open date having passed, not on the tier
                // reached.
                if (GetRewardCountDown <= 0)
                {
                    return GetStatus.GetAble;
                }
                return GetStatus.UnableGet;
            }
        }

        public int GetRewardCountDown
        {
            get
            {
                DateTime openDateTime, nowTime;
                DateTime baseDateTime = new DateTime(1970, 1, 1);
                // AbsOpenDate counts days after 1970-01-01. The result is the seconds left until
                // that date: positive before it, zero or negative after.
                openDateTime = baseDateTime.AddDays(TemplateCenter.Instance.GetActivityTypeInfoByTypeId(_typeId).AbsOpenDate);
                nowTime = TimeCenter.Instance.GetNowDateTimeWithEpoch();
                return (int)(openDateTime - nowTime).TotalSeconds;
            }
        }

        public void GetCarnivalFinalReward(UnityAction<ResponseInfo, List<Px.Item.ItemModel>> callBack)
        {
            OnCarnivalFinalRequest(callBack);
        }

        private void OnCarnivalFinalRequest(UnityAction<ResponseInfo, List<Px.Item.ItemModel>> callBack)
        {
            ProgressActivityGetReq.Builder CarnivalFinalRequest = ProgressActivityGetReq.CreateBuilder();
            // Needs progress at or above the first tier, since _currentCarnivalFinalTemplate is
            // null below it.
            CarnivalFinalRequest.SetId(_currentCarnivalFinalTemplate.Id);
            CarnivalFinalRequest.SetActId(_typeId);
            Debug.ModelLog("Send CarnivalFinal Request");
            ModelNetService.RequestData(Cmds.ACTIVITY_PROGRESS_ACTIVTY_GET, ProgressActivityGetReq.Msg, CarnivalFinalRequest.Build(), ProgressActivityGetReq.Msg, (Message message) =>
            {
                Debug.ModelLog("Revice CarnivalFinal Response");
                this.OnCarnivalFinalResponse(message, callBack);
            });
        }

        private void OnCarnivalFinalResponse(Message CarnivalFinalMessage, UnityAction<ResponseInfo, List<Px.Item.ItemModel>> callBack)
        {
            ResponseInfo responsInfo = new ResponseInfo(CarnivalFinalMessage);
            if (responsInfo.IsSuccess == true)
            {
                // _gotten is set before the red-dot refresh, so RedDotGet already returns false
                // there. The reward is read from the tier reached at response time.
                _gotten = true;
                Px.Item.ItemModel gottenItem = CurrentReward;
                PlayerModel.Instance.ArticleGet(gottenItem, "活动" + _typeId);
                ActivityModel.Instance.RefreshRedDot();
                callBack(responsInfo, new List<Px.Item.ItemModel>() { gottenItem });
            }
            else
            {
                // On failure no item list is given, only the response info.
                callBack(responsInfo, null);
            }
        }

        public int CountProgress()
        {
            return ActivityModel.Instance.Get7DayCompleteNum();
        }

        public bool RedDotGet()
        {
            return GetAbleStatus == GetStatus.GetAble;
        }
    }
}
