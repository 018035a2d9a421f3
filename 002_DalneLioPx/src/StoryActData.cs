/*
 * Holds the per-level state of one story act (plays used, stars, resets used, pass and reward
 * flags) and derives from its battle template what the player may still do with it. Create builds
 * an act with fresh state, and InitByNetData then overlays a server Act record on it. Play limits
 * combine the popcorn balance with, on hard acts, the template's per-act count. Resetting that
 * count checks diamonds locally, sends a request, and on a successful reply charges the cost and
 * clears the play count.
 */
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine;
using DalneLio.Px.Net;
using Google.ProtocolBuffers;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class StoryActData : GeneralActData
    {
        //最大重置次数
        public int ResetMaxTimes
        {
            get
            {
                return LimitManager.GetCurrentLimitValue(Limits.RESET_ELITE_STORY_TIMES_LMT);
            }
        }

        //重置花费
        public int ResetCost
        {
            get
            {
                // The cost tier is picked by how many resets were already used, so each reset can
                // cost more than the last; it is read before ResetTimes is incremented in the
                // response handler.
                return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[(int)DiamondConstKey.StoryCostKey].Times[ResetTimes];
            }
        }

        //剩余重置次数
        public int ResetLastTimes
        {
            get
            {
                return ResetMaxTimes - ResetTimes;
            }
        }

        /// <summary>
        /// Resets already used, set only from server data or after a successful reset reply;
        /// ResetCost and ResetLastTimes both read it.
        /// </summary>
        private int ResetTimes;

        public bool IsHard;

        public StoryBattleTemplate Template
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.StoryBattleTemplateDic[Id];
            }
        }

        public StoryFirstRewardTemplate FirstRewardTemplate
        {
            get
            {
                // A negative FirstReward means the level has none, which gives null here and false
                // from HaveFirstReward.
                return Template.FirstReward >= 0 ? SingletonBase<TemplateCenter>.Instance.StoryFirstRewardTemplateDic[Template.FirstReward] : null;
            }
        }

        //第一次通关
        public bool HaveFirstReward
        {
            get { return FirstRewardTemplate != null; }
        }

        public override int MaxPlayAbleTimes
        {
            get
            {
                // Popcorn caps plays by whole costs: 50 popcorn at cost 6 gives 8. A cost of 0
                // leaves popcorn unlimiting. Only hard acts also count down the template's Times,
                // e.g. 3 allowed with 1 played leaves 2, so Min returns 2.
                int popcornPlayAbleTimes = Template.CostPopcorn > 0 ? SingletonBase<PopcornModel>.Instance.CurrentPopcorn / Template.CostPopcorn : int.MaxValue;
                int totalPlayTimes = IsHard ? Template.Times - Times : int.MaxValue;
                return Mathf.Min(popcornPlayAbleTimes, totalPlayTimes);
            }
        }

        public int SweepLimit
        {
            get
            {
                // Hard and normal acts read the same sweep limit, with hard ones passing an extra
                // argument of 1.
                return IsHard ? LimitManager.GetCurrentLimitValue(Limits.SWEEP_STORY_TIMES_LMT, 1) : LimitManager.GetCurrentLimitValue(Limits.SWEEP_STORY_TIMES_LMT);
            }
        }

        public override bool Unlock
        {
            get
            {
                // Besides the base rule, the player's level must reach the ReqLevel of the chapter
                // found through SectionId.
                var levelCondition = SingletonBase<PlayerModel>.Instance.Level >= SingletonBase<StoryManagerModel>.Instance.GetStoryModelByStoryId(SectionId).TemplateData.ReqLevel;
                return base.Unlock && levelCondition;
            }
        }
        /// <summary>
        /// Private so that instances come only through Create.
        /// </summary>
        private StoryActData()
        {
        }

        public int ShowBossHead
        {
            get
            {
                return Template.IsShowBossId ? Template.PortraitId : -1;
            }
        }

        /// <summary>
        /// SectionId comes from the template's GroupId, which is also the chapter id
        /// StoryManagerModel looks chapters up by. Stars start as three false slots, and the act is
        /// unpassed until server data arrives.
        /// </summary>
        public static StoryActData Create(StoryBattleTemplate template, List<GeneralActData> preActDatas, bool isHard)
        {
            StoryActData Data = new StoryActData();
            Data.SectionId = template.GroupId;
            Data.Id = template.Id;
            Data.Times = 0;
            Data.GotReward = false;
            Data.Star = new bool[3];
            Data.PreActDatas = preActDatas;
            Data.Passed = false;
            Data.IsHard = isHard;
            return Data;
        }

        public void InitByNetData(Act netData, bool isHard)
        {
            // Any act that has a server record is treated as passed.
            Passed = true;
            Id = netData.Id; //剧本活动ID
            Times = netData.Times; //已玩次数
            ResetTimes = netData.ResetTimes;//已重置次数
            // GotReward keeps its previous value, false after Create, when the record omits the
            // field.
            if (netData.HasGotReward)
            {
                GotReward = netData.GotReward;//已领取奖励
            }
            Star = DataConvertUtility.ConvertStars(netData.Star);//星级
            IsHard = isHard;
        }

        public void ResetEliteStoryTimes(UnityAction<bool, string> callBack)
        {
            // The diamond check runs locally before any request, and a shortfall answers the
            // callback at once with the diamond error.
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < ResetCost)
            {
                callBack(false, ErrorConst.DiamondNotEnough);
            }
            else
            {
                OnResetEliteStoryTimesRequest(callBack);
            }
        }

        private void OnResetEliteStoryTimesRequest(UnityAction<bool, string> callBack)
        {
            ResetEliteStoryTimesReq.Builder ResetEliteStoryTimesMessage = ResetEliteStoryTimesReq.CreateBuilder();
            Debug.ModelLog(new object[] { "Send ResetEliteStoryTimes Request" });
            ResetEliteStoryTimesMessage.SetAct(Id);
            ResetEliteStoryTimesMessage.SetDungeonId(SectionId);
            NetService.GetInstance().RequestData<ResetEliteStoryTimesReq, ResetEliteStoryTimesRes>(Cmds.RESET_ELITE_STORY_TIMES,
                ResetEliteStoryTimesReq.Msg, ResetEliteStoryTimesMessage.Build(),
                ResetEliteStoryTimesRes.Msg,
                message => { Debug.ModelLog(new object[] { "Revice ResetEliteStoryTimes Response" }); OnResetEliteStoryTimesResponse(message, callBack); });
        }

        private void OnResetEliteStoryTimesResponse(Message ResetEliteStoryTimesMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(ResetEliteStoryTimesMessage, true))
            {
                ResetEliteStoryTimesRes ResetEliteStoryTimesData = ResetEliteStoryTimesMessage.GetExtension(ResetEliteStoryTimesRes.Msg);
                // ResetCost here still uses the old ResetTimes, so the charge matches the tier
                // that was checked before sending.
                var model = DiamondItemModel.Create(ResetCost);
                SingletonBase<PlayerModel>.Instance.ArticleCost(model, "重置精英主线");
                // Counting the reset and zeroing Times refills hard plays in MaxPlayAbleTimes and
                // moves ResetCost to the next tier.
                ResetTimes++;
                Times = 0;

                callBack(true, string.Empty);
            }
            else
            {
                Debug.ModelLog(new object[] { "Error ResetEliteStoryTimes " + ResetEliteStoryTimesMessage.Cmd });
                callBack(false, string.Empty);
            }
        }
    }
}
