/*
 * Tracks one guild slot-machine round for the player: pulls used, paid and free changes used, and
 * the current result list. Caps come from guild research levels and a diamond-cost template.
 * InitByNetData seeds the state from the server. After that, play, change and accept each send a
 * request and change local state only when the response succeeds. Play opens a round, change
 * rerolls it using a free change first and diamonds after, and accept counts zeros in the result
 * to pick a reward tier, grants it and closes the round.
 */
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GuildSlotsModel : SingletonModelBase<GuildSlotsModel>
    {
        /// <summary>
        /// Pulls used so far; set by InitByNetData and raised by one on each successful play.
        /// </summary>
        private int _pullTimes;
        /// <summary>
        /// True while a result is waiting to be accepted. It is set from the server when the result
        /// list is non-empty, set true by play and cleared by accept.
        /// </summary>
        public bool IsPull;
        /// <summary>
        /// Paid changes used in the current round. Play and accept reset it to 0, so the change
        /// price starts again at the first tier in each round.
        /// </summary>
        private int _changePayTimes;
        /// <summary>
        /// Free changes used; in this file only InitByNetData sets it back.
        /// </summary>
        private int _changeFreeTimes;

        /// <summary>
        /// Replaced by a new list on each server update rather than edited, then sorted ascending.
        /// Between rounds it holds a six-ones placeholder.
        /// </summary>
        public List<int> SlotsResult = new List<int>();

        /// <summary>
        /// 剩余抽奖次数
        /// </summary>
        public int PullLastTime
        {
            // Example: research cap 3 with 1 pull used gives 2.
            get { return PullMaxTimes - _pullTimes; }
        }

        /// <summary>
        /// 最大可抽次数
        /// </summary>
        public int PullMaxTimes
        {
            get
            {
                // The cap is the first value of the slots-play-times research at its current
                // level. A missing key throws from the dictionary indexer.
                return SingletonBase<GuildModel>.Instance.ResearchDataDic[GuildResearchTypes.SLOTS_PLAY_TIMES].CurrentLevelValue[0];
            }
        }

        /// <summary>
        /// 免费变更剩余次数
        /// </summary>
        public int FreeChangeLastTimes
        {
            get
            {
                int num = FreeChangeMaxTimes - _changeFreeTimes;
                // Clamped so the count never shows below zero, e.g. max 2 with 3 used gives 0
                // rather than -1.
                return num >= 0 ? num : 0;
            }
        }

        /// <summary>
        /// 免费变更总次数
        /// </summary>
        public int FreeChangeMaxTimes
        {
            get
            {
                return SingletonBase<GuildModel>.Instance.ResearchDataDic[GuildResearchTypes.SLOTS_CHANGE_TIMES].CurrentLevelValue[0];
            }
        }

        /// <summary>
        /// 付费变更次数是否已达上限
        /// </summary>
        public bool IsChangeMax
        {
            // True once paid changes used reach the number of price tiers, e.g. 5 tiers with 5
            // used.
            get { return ChangeMaxTimes - _changePayTimes <= 0; }
        }

        /// <summary>
        /// 付费变更总次数
        /// </summary>
        private int ChangeMaxTimes
        {
            get
            {
                // One paid change is allowed per entry in this template's Times array.
                return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[8].Times.Length;
            }
        }

        /// <summary>
        /// 下次付费变更费用
        /// </summary>
        public int ChangeCost
        {
            get
            {
                int[] cost = SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[8].Times;
                // Example: prices {10,20,40} with 1 used gives 20. With 3 or more used it keeps
                // returning the last price, 40.
                return _changePayTimes < ChangeMaxTimes ? cost[_changePayTimes] : cost[cost.Length - 1];
            }
        }

        public List<List<ItemModel>> LuckyReward
        {
            get
            {
                // Builds a new list on every access. Entry i is the reward of template i, and
                // accept indexes it by the number of zeros in the result.
                List<List<ItemModel>> reward = new List<List<ItemModel>>();
                for (int i = 0; i < SingletonBase<TemplateCenter>.Instance.SlotsRewardList.Count; i++)
                {
                    reward.Add(SingletonBase<TemplateCenter>.Instance.SlotsRewardList[i].Reward);
                }
                return reward;
            }
        }

        /// <summary>
        /// The caller's slotsResult is stored as is and sorted in place, so that list is reordered.
        /// It must not be null, because Count is read first.
        /// </summary>
        public void InitByNetData(int pullTimes, int paytimes, int freetimes, List<int> slotsResult)
        {
            _pullTimes = pullTimes;
            _changePayTimes = paytimes;
            _changeFreeTimes = freetimes;
            IsPull = slotsResult.Count > 0;
            if (IsPull)
            {
                SlotsResult = slotsResult;
                SlotsResult.Sort();
            }
            else
            {
                ResetSlotsResult();
            }
        }

        private void ResetSlotsResult()
        {
            // The placeholder contains no zeros.
            SlotsResult = new List<int> { 1, 1, 1, 1, 1, 1 };
        }

        #region 请求工会老虎机

        /// <summary>
        /// Sends the request without any local check on PullLastTime.
        /// </summary>
        public void GuildSlotsPlay(UnityEngine.Events.UnityAction<ResponseInfo, List<int>> callBack)
        {
            OnGuildSlotsPlayRequest(callBack);
        }

        private void OnGuildSlotsPlayRequest(UnityEngine.Events.UnityAction<ResponseInfo, List<int>> callBack)
        {
            var builder = GuildSlotsPlayReq.CreateBuilder();
            Debug.ModelLog("Send GuildSlotsPlay Request");
            ModelNetService.RequestData<GuildSlotsPlayReq, GuildSlotsPlayRes>(Cmds.GUILD_SLOTS_PLAY, GuildSlotsPlayReq.Msg, builder.Build(), GuildSlotsPlayRes.Msg,
            message =>
            {
                Debug.ModelLog("Revice GuildSlotsPlay Response");
                OnGuildSlotsPlayResponse(message, callBack);
            });
        }

        private void OnGuildSlotsPlayResponse(Message GuildSlotsPlayMessage, UnityEngine.Events.UnityAction<ResponseInfo, List<int>> callBack)
        {

            ResponseInfo returnInfo = new ResponseInfo(GuildSlotsPlayMessage);
            if (returnInfo.IsSuccess)
            {
                GuildSlotsPlayRes res = GuildSlotsPlayMessage.GetExtension(GuildSlotsPlayRes.Msg);
                // On success the pull count rises, the round opens and paid changes reset.
                _pullTimes++;
                IsPull = true;
                _changePayTimes = 0;
                // Copies the server list before sorting, so the message's list is left untouched.
                SlotsResult = new List<int>(res.SlotsList);
                SlotsResult.Sort();
                // The callback gets a freshly created success info, not the parsed one.
                callBack(ResponseInfo.SuccessCreate(), SlotsResult);
            }
            else
            {
                callBack(returnInfo, null);
                Debug.ModelLog("Error GuildSlotsPlay " + GuildSlotsPlayMessage.Cmd);
            }
        }

        #endregion

        #region 请求工会老虎机变更结果

        public void GuildSlotsChange(UnityEngine.Events.UnityAction<ResponseInfo, List<int>> callBack)
        {
            // Free changes are used before paid ones. The diamond check only applies when no free
            // change remains and compares against the next tier's price.
            bool isFreeChange = FreeChangeLastTimes > 0;
            if (!isFreeChange && SingletonBase<PlayerModel>.Instance.DiamondNum < ChangeCost)
            {
                callBack(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough), null);
                return;
            }
            OnGuildSlotsChangeRequest(isFreeChange, callBack);
        }

        private void OnGuildSlotsChangeRequest(bool isFree, UnityEngine.Events.UnityAction<ResponseInfo, List<int>> callBack)
        {
            var builder = GuildSlotsChangeReq.CreateBuilder();
            // The same free flag is captured for the response, so the response accounts for the
            // same kind of change the request asked for.
            builder.SetFree(isFree);
            Debug.ModelLog("Send GuildSlotsChange Request");
            ModelNetService.RequestData<GuildSlotsChangeReq, GuildSlotsChangeRes>(Cmds.GUILD_SLOTS_CHANGE, GuildSlotsChangeReq.Msg, builder.Build(), GuildSlotsChangeRes.Msg,
            message =>
            {
                Debug.ModelLog("Revice GuildSlotsChange Response");
                OnGuildSlotsChangeResponse(isFree, message, callBack);
            });
        }

        private void OnGuildSlotsChangeResponse(bool isFree, Message GuildSlotsChangeMessage, UnityEngine.Events.UnityAction<ResponseInfo, List<int>> callBack)
        {
            ResponseInfo returnInfo = new ResponseInfo(GuildSlotsChangeMessage);
            if (returnInfo.IsSuccess)
            {
                GuildSlotsChangeRes res = GuildSlotsChangeMessage.GetExtension(GuildSlotsChangeRes.Msg);
                if (isFree)
                {
                    _changeFreeTimes++;
                }
                else
                {
                    // The price is read before _changePayTimes is raised, so it charges this
                    // change's tier. Swapping the two lines would charge the next tier instead.
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(ChangeCost), "组织老虎机变更");
                    _changePayTimes++;
                }
                SlotsResult = new List<int>(res.SlotsList);
                SlotsResult.Sort();
                callBack(ResponseInfo.SuccessCreate(), SlotsResult);
            }
            else
            {
                callBack(returnInfo, null);
            }

        }
        #endregion

        #region 老虎机获取奖励

        public void GuildSlotsAccept(UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnGuildSlotsAcceptRequest(callBack);
        }

        private void OnGuildSlotsAcceptRequest(UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var builder = GuildSlotsAcceptReq.CreateBuilder();
            Debug.ModelLog("Send GuildSlotsAccept Request");
            ModelNetService.RequestData<GuildSlotsAcceptReq, GuildSlotsAcceptRes>(Cmds.GUILD_SLOTS_ACCEPT, GuildSlotsAcceptReq.Msg, builder.Build(), GuildSlotsAcceptRes.Msg,
            message =>
            {
                Debug.ModelLog("Revice GuildSlotsAccept Response");
                OnGuildSlotsAcceptResponse(message, callBack);
            });
        }

        private void OnGuildSlotsAcceptResponse(Message GuildSlotsAcceptMessage, UnityEngine.Events.UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {

            ResponseInfo returnInfo = new ResponseInfo(GuildSlotsAcceptMessage);
            if (returnInfo.IsSuccess)
            {
                // Counts zeros in the round's sorted result, e.g. {0,0,3,4,5,6} gives 2 and so
                // selects LuckyReward[2]. The count must be below SlotsRewardList.Count.
                int firstPrizeCounter = 0;
                for (int j = 0; j < SlotsResult.Count; j++)
                {
                    if (SlotsResult[j] == 0)
                    {
                        firstPrizeCounter++;
                    }
                }
                List<ItemModel> rewardList = LuckyReward[firstPrizeCounter];
                // Rewards are added locally only after the server confirms.
                SingletonBase<PlayerModel>.Instance.ArticleGet(rewardList, "公会老虎机");
                _changePayTimes = 0;
                IsPull = false;
                // Closes the round: IsPull goes false and the placeholder returns, so a later
                // accept without a play counts zero zeros.
                ResetSlotsResult();
                callBack(ResponseInfo.SuccessCreate(), rewardList);
            }
            else
            {
                callBack(returnInfo, null);
            }
        }
        #endregion
    }
}
