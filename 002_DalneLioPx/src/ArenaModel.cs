/*
 * Keeps the client-side state of the arena mode and sends every arena request to the server
 * through ModelNetService or NetModel, updating that state when replies arrive. InitByNetData or a
 * successful unlock fills the reward lists; opponent-list, ranking-list and fight replies keep
 * PlayerRank and PlayerBestRaking current. Refresh, extra-fight and speed-up purchases read their
 * diamond prices from PlayerModel's cost tables, indexed by how many times each was already
 * bought. Server ranks arrive zero-based and are stored one-based. Each public call finishes
 * through a callback, and several replies call it only on success, so callers must not wait on a
 * reply that failed.
 */
namespace DalneLio.Px {
    using com.zenvovex.px.protocol.protobuf;
    using JsonFx.Json;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using Google.ProtocolBuffers;
    using DalneLio.Px.Item;
    using Debug = DalneLio.Debug;

    /// <summary>
    /// Singleton model that also receives server pushes; any push only raises HasNewFight.
    /// </summary>
    public class ArenaModel : SingletonModelBase<ArenaModel>, IPushRecevier
    {
        /// <summary>
        /// Set by InitByNetData or by a successful unlock reply.
        /// </summary>
        public bool IsUnlock;
        /// <summary>
        /// Raised by any push and set by ArenaHistory replies; ArenaHistory clears it when the
        /// newest defended fight matches the locally stored video key.
        /// </summary>
        public bool HasNewFight;
        /// <summary>
        /// One entry per daily reward template, in template order; null until InitRewardData runs.
        /// </summary>
        public ArenaDailyReward[] DailyRewards;
        /// <summary>
        /// Same objects as DailyRewards keyed by reward Id, so score reward replies can find each
        /// claimed id directly.
        /// </summary>
        public Dictionary<int, ArenaDailyReward> DailyRewardDic;
        /// <summary>
        /// One entry per best-rank reward template, in template order; null until InitRewardData
        /// runs.
        /// </summary>
        public ArenaRankReward[] RankRewards;

        /// <summary>
        /// Extra fights bought today; it adds to the template fight count in TotalTimes and picks
        /// the next purchase price.
        /// </summary>
        private int addTimes;
        /// <summary>
        /// Paid opponent refreshes used; it picks the refresh price and decides when RefreshStatus
        /// reaches MaxTimes.
        /// </summary>
        public int RefreshTimes;
        /// <summary>
        /// Cooldown speed-ups used; it picks the speed-up price and caps further speed-ups.
        /// </summary>
        public int SpeedUpTimes;
        /// <summary>
        /// Server opponents plus the player's own entry, sorted; list position is not the server
        /// index, which is kept in IndexForOpponent.
        /// </summary>
        public List<ArenaOpponentData> Opponents;
        /// <summary>
        /// One-based rank, written by fight, opponent-list and ranking-list replies.
        /// </summary>
        public int PlayerRank;
        /// <summary>
        /// Best one-based rank; -1 means not known yet, which the opponent-list and ranking-list
        /// replies test for before setting it.
        /// </summary>
        public int PlayerBestRaking = -1;
        /// <summary>
        /// Start time of the fight cooldown as passed to TimeUtility; -1 is the value written after
        /// buying fights or speeding up.
        /// </summary>
        private int LastPvpStarTime = -1;

        public ArenaModel()
        {

        }

        /// <summary>
        /// True when at least one rank reward is claimable; RankRewards must already be built, or
        /// the loop dereferences null.
        /// </summary>
        public bool IsRankRewardCanGet
        {
            get
            {
                for (int i = 0; i < RankRewards.Length; i++)
                {
                    if (RankRewards[i].GetStatus == GetStatus.GetAble)
                        return true;
                }
                return false;
            }
        }

        public bool IsDailyRewardCanGet
        {
            get
            {
                for (int i = 0; i < DailyRewards.Length; i++)
                {
                    if (DailyRewards[i].GetStatus == GetStatus.GetAble)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Combines both reward checks for a single red-dot style flag; both arrays must be built
        /// first.
        /// </summary>
        public bool IsRewardCanGet
        {
            get
            {
                return IsRankRewardCanGet || IsDailyRewardCanGet;
            }
        }

        /// <summary>
        /// Returns the reward of the first template, in list order, whose Rank is at least
        /// PlayerRank; with thresholds 1, 10 and 100 a player at rank 7 gets the second one.
        /// </summary>
        public List<ItemModel> ArenaRankRewardShow
        {
            get
            {
                for (int i = 0; i < SingletonBase<TemplateCenter>.Instance.ArenaRankRewardTemplates.Count; i++)
                {
                    ArenaRankRewardTemplate template = SingletonBase<TemplateCenter>.Instance.ArenaRankRewardTemplates[i];
                    if (this.PlayerRank <= template.Rank)
                    {
                        return template.Reward;
                    }
                }
                // No threshold reached, so the last template's reward is used, e.g. rank 500 with
                // the thresholds above; at least one template is required here.
                return SingletonBase<TemplateCenter>.Instance.ArenaRankRewardTemplates[SingletonBase<TemplateCenter>.Instance.ArenaRankRewardTemplates.Count - 1].Reward;
            }
        }

        public int FightTimes { get; set; }
        public int Score { get; set; }
        /// <summary>
        /// Score added after a lost fight, read from the limit table rather than fixed like the two
        /// points for a win.
        /// </summary>
        public int PvpFailedScore
        {
            get
            {
                return LimitManager.GetCurrentLimitValue(Limits.ARENA_LOSE_SCORE_LMT, 0);
            }
        }

        /// <summary>
        /// Free is tested before the limit, so a zero price wins over the count; with prices [0,
        /// 10, 20], RefreshTimes 0 gives Free, 1 or 2 give Dimaond, and 3 gives MaxTimes.
        /// </summary>
        public ArenaRefreshStatus RefreshStatus
        {
            get
            {
                if (RefreshOpponetsCost <= 0)
                {
                    return ArenaRefreshStatus.Free;
                }
                else if (RefreshTimes < MaxRefreshTimes)
                {
                    return ArenaRefreshStatus.Dimaond;
                }
                else
                {
                    return ArenaRefreshStatus.MaxTimes;
                }
            }
        }

        /// <summary>
        /// The number of price steps in cost entry 5 is also the maximum number of refreshes.
        /// </summary>
        private int MaxRefreshTimes
        {
            get
            {
                return (SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[5]).Times.Length;
            }
        }

        /// <summary>
        /// The number of price steps in cost entry 3 is also the maximum number of extra fights
        /// that can be bought.
        /// </summary>
        private int MaxFightAddTimes
        {
            get
            {
                return (SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[3]).Times.Length;
            }
        }

        /// <summary>
        /// The number of price steps in cost entry 7 is also the maximum number of cooldown
        /// speed-ups.
        /// </summary>
        private int MaxSpeedUpTimes
        {
            get
            {
                return (SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[7]).Times.Length;
            }
        }

        /// <summary>
        /// Price of the next refresh: the step at RefreshTimes, or the last step once the limit is
        /// reached, so the index never runs past the array; with [0, 10, 20] and RefreshTimes 5 the
        /// price is 20.
        /// </summary>
        public int RefreshOpponetsCost
        {
            get
            {
                if (RefreshTimes >= MaxRefreshTimes)
                {
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[5].Times[MaxRefreshTimes - 1];
                }
                else
                {
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[5].Times[RefreshTimes];
                }
            }
        }

        /// <summary>
        /// Price of the next speed-up, clamped to the last step the same way as the refresh price.
        /// </summary>
        public int SpeedUpCost
        {
            get
            {
                if (SpeedUpTimes >= MaxSpeedUpTimes)
                {
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[7].Times[MaxSpeedUpTimes - 1];
                }
                return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[7].Times[SpeedUpTimes];
            }
        }

        /// <summary>
        /// Price of the next extra fight: the step at addTimes, clamped to the last step once all
        /// purchases are used.
        /// </summary>
        public int AddArenaTimesCost
        {
            get
            {
                if (addTimes >= MaxFightAddTimes)
                {
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[3].Times[MaxFightAddTimes - 1];
                }
                else
                {
                    return SingletonBase<PlayerModel>.Instance.DiamondCostTemplateList[3].Times[addTimes];
                }
            }
        }

        /// <summary>
        /// Daily fight count from the template, before any bought fights.
        /// </summary>
        private int OrginTimes
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.ArenaFightTimesTemplate.Times;
            }
        }

        /// <summary>
        /// Fights allowed today; ArenaFight compares it with FightTimes, e.g. 5 base plus 2 bought
        /// with 6 fought leaves one.
        /// </summary>
        public int TotalTimes
        {
            get
            {
                return OrginTimes + addTimes;
            }
        }

        public TeamModel Team
        {
            get
            {
                return SingletonBase<PlayerModel>.Instance.PlayerCorps;
            }
        }

        /// <summary>
        /// Cooldown length in seconds read from the limit table; NextPvpCountDown measures it from
        /// LastPvpStarTime.
        /// </summary>
        public int NextPvpMaxNeedTime
        {
            get
            {
                return LimitManager.GetCurrentLimitValue(Limits.ARENA_BATTLE_COOLDOWN_SECONDS_LMT, 0);
            }
        }

        /// <summary>
        /// Time left before the next fight; ArenaFight refuses while it is positive.
        /// </summary>
        public int NextPvpCountDown
        {
            get
            {
                return TimeUtility.GetLastTime(LastPvpStarTime, NextPvpMaxNeedTime);
            }
        }

        /// <summary>
        /// 通过应答消息初始化竞技场的基本数据
        /// </summary>
        /// <param name="arenaData"></param>
        public void InitByNetData(ArenaData arenaData)
        {
            // Receiving arena data means the arena is open, so the flag is set here as well as in
            // the unlock reply.
            IsUnlock = true;
            SpeedUpTimes = arenaData.SpeedUpTimes;
            // The server sends a cooldown value that TimeUtility turns into a local start time, so
            // the countdown can be computed from the local clock later.
            LastPvpStarTime = TimeUtility.GetStartTimeByRunTime(arenaData.Cooldown);
            // The server rank is zero-based; adding one matches PlayerRank, so best rank 0 from
            // the server is stored as 1.
            PlayerBestRaking = arenaData.BestRanking + 1;
            FightTimes = arenaData.FightTimes;
            Score = arenaData.Score;
            addTimes = arenaData.AddFightTimes;
            RefreshTimes = arenaData.RefreshTimes;
            List<bool> scoreRewardGottenMaskList = new List<bool>();
            List<bool> rankingRewardGottenMaskLis = new List<bool>();
            // The integer masks are turned into per-reward gotten flags; the first list is indexed
            // like the daily templates and the second like the best-rank templates.
            scoreRewardGottenMaskList = DataConvertUtility.IntsToBool(arenaData.ScoreRewardMaskList);
            rankingRewardGottenMaskLis = DataConvertUtility.IntsToBool(arenaData.RankingRewardMaskList);
            // Rebuilds both reward arrays from the templates, so it must run after the counters
            // above are set and before the reward checks are read.
            InitRewardData(scoreRewardGottenMaskList, rankingRewardGottenMaskLis);
        }

        /// <summary>
        /// 初始化竞技场积分和排名奖励
        /// </summary>
        private void InitRewardData(List<bool> dailyRewardGottenMask, List<bool> rankRewardGottenMask)
        {
            // Rewards come from the templates, and the server mask only marks which are already
            // gotten; this replaces the old arrays and dictionary entirely.
            ArenaDailyRewardTemplate[] dailyRewardTemplateArray = SingletonBase<TemplateCenter>.Instance.ArenaDailyRewardTemplates;
            DailyRewards = new ArenaDailyReward[dailyRewardTemplateArray.Length];
            DailyRewardDic = new Dictionary<int, ArenaDailyReward>();
            int i;
            ArenaDailyReward reward;
            for (i = 0; i < dailyRewardTemplateArray.Length; i++)
            {
                reward = null;
                // A mask shorter than the template list leaves later rewards not gotten; 5
                // templates with a mask of 3 leave rewards 3 and 4 unclaimed.
                if (i >= dailyRewardGottenMask.Count)
                {
                    reward = new ArenaDailyReward(dailyRewardTemplateArray[i], false);
                }
                else
                {
                    reward = new ArenaDailyReward(dailyRewardTemplateArray[i], dailyRewardGottenMask[i]);
                }
                DailyRewards[i] = reward;
                // Dictionary.Add throws if two templates share an Id, so daily reward Ids must be
                // unique.
                DailyRewardDic.Add(reward.Id, reward);
            }
            // Rank rewards follow the same mask rule but have no lookup dictionary; replies search
            // the array by Id.
            ArenaBestRewardTemplate[] rankRewardTemplateArray = SingletonBase<TemplateCenter>.Instance.ArenaBestRewardTemplates;
            RankRewards = new ArenaRankReward[rankRewardTemplateArray.Length];
            for (int j = 0; j < rankRewardTemplateArray.Length; j++)
            {
                // Missing mask entries again count as not gotten.
                if (j >= rankRewardGottenMask.Count)
                {
                    RankRewards[j] = new ArenaRankReward(rankRewardTemplateArray[j], false);
                }
                else
                {
                    RankRewards[j] = new ArenaRankReward(rankRewardTemplateArray[j], rankRewardGottenMask[j]);
                }
            }
        }

        /// <summary>
        /// 从网络包填充对手
        /// </summary>
        /// <param name="ilao"></param>
        private void SetOpponentsByNetData(IList<ArenaOpponent> ilao)
        {
            // Replaces the whole list, so older ArenaOpponentData objects and their positions are
            // dropped.
            Opponents = new List<ArenaOpponentData>();
            for (int i = 0; i < ilao.Count; i++)
            {
                // The position in the server list is saved as IndexForOpponent, which fight
                // requests send back to the server.
                Opponents.Add(new ArenaOpponentData(i, ilao[i]));
            }
            // The player is added with index -1 and the current PlayerRank, so the sorted list
            // shows the player among the opponents; PlayerRank must be updated before this call.
            Opponents.Add(new ArenaOpponentData(-1,
                    SingletonBase<PlayerModel>.Instance.NickName,
                    SingletonBase<PlayerModel>.Instance.Head,
                    SingletonBase<PlayerModel>.Instance.PlayerCorps.Rating,
                    this.PlayerRank, String.Empty, SingletonBase<PlayerModel>.Instance.RoleId + String.Empty));
            // Sorting uses ArenaOpponentData's own comparison, after which list positions no
            // longer match server indexes.
            Opponents.Sort();
        }

        /// <summary>
        /// 解锁竞技场
        /// </summary>
        /// <param name="callBack"></param>
        public void UnlockArena(UnityAction<ResponseInfo> callBack)
        {
            // Only forwards to the request method.
            OnUnlockArenaRequest(callBack);
        }
        private void OnUnlockArenaRequest(UnityAction<ResponseInfo> callBack)
        {
            UnlockArenaReq.Builder builder = UnlockArenaReq.CreateBuilder();
            Debug.ModelLog("Send UnlockArena Request");
            // The reply is handled in the lambda, after the network round trip.
            ModelNetService.RequestData<UnlockArenaReq, UnlockArenaRes>(Cmds.UNLOCK_ARENA, UnlockArenaReq.Msg, builder.Build(), UnlockArenaRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice UnlockArena Response");
                    OnUnlockArenaResponse(message, callBack);
                });
        }
        private void OnUnlockArenaResponse(Message UnlockArenaMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(UnlockArenaMessage);
            // ResponseInfo wraps the reply status; state changes only on success, while the
            // callback always runs.
            if (responseInfo.IsSuccess)
            {
                UnlockArenaRes res = UnlockArenaMessage.GetExtension<UnlockArenaRes>(UnlockArenaRes.Msg);
                IsUnlock = true;
                // A newly unlocked arena starts with empty masks, so every daily and rank reward
                // is marked not gotten.
                InitRewardData(new List<bool>(), new List<bool>());
            }
            callBack(responseInfo);
        }

        /// <summary>
        /// 竞技场战斗
        /// </summary>
        /// <param name="index"></param>
        /// <param name="callBack"></param>
        public void ArenaFight(int index, UnityAction<bool, BattleEvents, string> callBack)
        {
            // No fights remain once FightTimes reaches TotalTimes; the request is refused locally
            // with an error string instead of being sent.
            if (TotalTimes - FightTimes <= 0)
            {
                callBack(false, BattleEvents.NOTHING, ErrorConst.NotEnoughArenaFightTimes);
                return;
            }
            // A running cooldown also blocks the fight before any request is sent.
            if (NextPvpCountDown > 0)
            {
                callBack(false, BattleEvents.NOTHING, ErrorConst.ArenaPvpCountDowning);
                return;
            }
            // index is a position in the sorted Opponents list; the server gets the opponent's own
            // server index stored with it.
            OnArenaFightRequest(Opponents[index].IndexForOpponent, callBack);
        }
        private void OnArenaFightRequest(int index, UnityAction<bool, BattleEvents, string> callBack)
        {
            ArenaFightReq.Builder builder = ArenaFightReq.CreateBuilder();
            builder.SetOpponentIndex(index);
            Debug.ModelLog("Send ArenaFight Request");
            // The server index is captured in the lambda so the reply can find the same opponent
            // again.
            ModelNetService.RequestData<ArenaFightReq, ArenaFightRes>(Cmds.ARENA_FIGHT, ArenaFightReq.Msg, builder.Build(), ArenaFightRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice ArenaFight Response");
                    OnArenaFightResponse(index, message, callBack);
                });
        }
        private void OnArenaFightResponse(int index, Message ArenaFightMessage, UnityAction<bool, BattleEvents, string> callBack)
        {
            // On failure only a log line is written and the callback is not called.
            if (NetModel.CheckResponse(ArenaFightMessage, true))
            {
                ArenaFightRes res = ArenaFightMessage.GetExtension<ArenaFightRes>(ArenaFightRes.Msg);
                // Matched by server index, because a new opponent list could have changed list
                // positions during the request.
                ArenaOpponentData opponent = Opponents.Find((data) =>
                {
                    return data.IndexForOpponent == index;
                });
                string opponentName = opponent.Name;
                int opponentHead = opponent.Head;
                // The reply's Ranking plus one is used as the player's rank before any win
                // adjustment and as the first rank given to BattleResultArena.
                int opponentRank = res.Ranking + 1;
                PlayerRank = opponentRank;
                if (res.Win)
                {
                    // A win takes the better of the two ranks; with Ranking 49 and OpponentRanking
                    // 19 the player moves from 50 to 20, and the best rank keeps the lower of the
                    // old best and 20.
                    PlayerRank = Math.Min(opponentRank, res.OpponentRanking + 1);
                    PlayerBestRaking = Math.Min(PlayerBestRaking, PlayerRank);
                    // A win adds a fixed two points and logs a daily PvP win event.
                    Score += 2;
                    SingletonBase<GlobalMessage>.Instance.DataLogEvent.Invoke(DataLogType.DailyPvpWin, 1);
                }
                else
                {
                    // A loss adds the value from the limit table.
                    Score += PvpFailedScore;
                }
                FightTimes += 1;
                // The cooldown starts only while fights remain, so the last fight of the day
                // starts no countdown.
                if (TotalTimes - FightTimes > 0)
                {
                    LastPvpStarTime = TimeUtility.GetRealStartUpTime();
                }
                // Battle display data: the player's name and head first, then the opponent's, with
                // the rank before and after the fight.
                BattleTotalData battleData = BattleTotalData.CreateArena(new BattleDataBase(0,
                    SingletonBase<PlayerModel>.Instance.NickName,
                    opponentName, SingletonBase<PlayerModel>.Instance.Head,
                    opponentHead, true), new BattleResultArena(opponentRank, PlayerRank, true));
                // BattleModel receives the server's event list for playback; the completion
                // callback is empty.
                BattleModel.Init(battleData, false, res.EventsList, (battleData2) =>
                {
                });
                // The first event's type is reported to the caller, so the reply must hold at
                // least one event.
                callBack(true, res.EventsList[0].Type, String.Empty);
            }
            else
            {
                // Failed replies end here without telling the caller.
                Debug.ModelLog("Error ArenaFight " + ArenaFightMessage.Cmd);
            }
        }

        /// <summary>
        /// 竞技场的对手列表
        /// </summary>
        /// <param name="callBack"></param>
        public void ArenaOpponentList(UnityAction<ResponseInfo> callBack)
        {
            OnArenaOpponentListRequest(callBack);
        }
        private void OnArenaOpponentListRequest(UnityAction<ResponseInfo> callBack)
        {
            ArenaOpponentListReq.Builder builder = ArenaOpponentListReq.CreateBuilder();
            Debug.ModelLog("Send ArenaOpponentList Request");
            // The same request-and-lambda pattern as the other calls; the reply updates ranks and
            // the opponent list.
            ModelNetService.RequestData<ArenaOpponentListReq, ArenaOpponentListRes>(Cmds.ARENA_OPPONENT_LIST, ArenaOpponentListReq.Msg, builder.Build(), ArenaOpponentListRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice ArenaOpponentList Response");
                    OnArenaOpponentListResponse(message, callBack);
                });
        }
        private void OnArenaOpponentListResponse(Message ArenaOpponentListMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(ArenaOpponentListMessage);
            if (responseInfo.IsSuccess)
            {
                ArenaOpponentListRes res = ArenaOpponentListMessage.GetExtension<ArenaOpponentListRes>(ArenaOpponentListRes.Msg);
                // Server rank is zero-based, so MyRanking 0 becomes rank 1.
                PlayerRank = res.MyRanking + 1;
                // The best rank is set when unknown (-1) or when the new rank is lower, e.g. best
                // 40 and rank 35 gives best 35.
                if (PlayerBestRaking < 0 || PlayerRank < PlayerBestRaking)
                {
                    PlayerBestRaking = PlayerRank;
                }
                // PlayerRank is set first because SetOpponentsByNetData copies it into the
                // player's own list entry.
                SetOpponentsByNetData(res.OpponentsList);
            }
            // SafeInvoke is used here, and the callback runs on success and failure alike.
            callBack.SafeInvoke(responseInfo);
        }

        /// <summary>
        /// 竞技场的排名列表
        /// </summary>
        /// <param name="callBack"></param>
        public void ArenaRankingList(UnityAction<bool, ArenaRankData, string> callBack)
        {
            // Same as PullArenaRankingList; both names send the same request.
            PullArenaRankingList(callBack);
        }
        //拉取排名列表
        public void PullArenaRankingList(UnityAction<bool, ArenaRankData, string> callBack)
        {
            OnArenaRankingListRequest(callBack);
        }
        private void OnArenaRankingListRequest(UnityAction<bool, ArenaRankData, string> callBack)
        {
            ArenaRankingListReq.Builder builder = ArenaRankingListReq.CreateBuilder();
            Debug.ModelLog("Send ArenaRankingList Request");
            ModelNetService.RequestData<ArenaRankingListReq, ArenaRankingListRes>(Cmds.ARENA_RANKING_LIST, ArenaRankingListReq.Msg, builder.Build(), ArenaRankingListRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice ArenaRankingList Response");
                    OnArenaRankingListResponse(message, callBack);
                });
        }
        private void OnArenaRankingListResponse(Message ArenaRankingListMessage, UnityAction<bool, ArenaRankData, string> callBack)
        {
            if (NetModel.CheckResponse(ArenaRankingListMessage, true))
            {
                ArenaRankingListRes res = ArenaRankingListMessage.GetExtension<ArenaRankingListRes>(ArenaRankingListRes.Msg);
                // The ranking list also refreshes the player's one-based rank.
                PlayerRank = res.MyRanking + 1;
                // Here the best rank is only filled when unknown; a better rank does not update it
                // in this path.
                if (PlayerBestRaking < 0)
                {
                    PlayerBestRaking = PlayerRank;
                }
                // ArenaRankData gets the one-based player rank and the top list as the server sent
                // it.
                callBack(true, new ArenaRankData(res.MyRanking + 1, res.TopList), String.Empty);
            }
            else
            {
                // On failure only a log line is written; the callback is not called.
                Debug.ModelLog("Error ArenaRankingList " + ArenaRankingListMessage.Cmd);
            }
        }

        /// <summary>
        /// 刷新竞技场的对手
        /// </summary>
        /// <param name="callBack"></param>
        public void RefreshArenaOpponents(UnityAction<bool, string> callBack)
        {
            // The MaxTimes check comes first, so no price is compared once the limit is reached.
            if (RefreshStatus == ArenaRefreshStatus.MaxTimes)
            {
                callBack(false, ErrorConst.NotEnoughArenaRefreshTimes);
                return;
            }
            // Diamonds are checked only when the refresh is paid; a Free refresh skips the balance
            // check.
            if (RefreshStatus == ArenaRefreshStatus.Dimaond && RefreshOpponetsCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack(false, ErrorConst.DiamondNotEnough);
                return;
            }
            OnRefreshArenaOpponentsRequest(callBack);
        }
        private void OnRefreshArenaOpponentsRequest(UnityAction<bool, string> callBack)
        {
            RefreshArenaOpponentsReq.Builder builder = RefreshArenaOpponentsReq.CreateBuilder();
            Debug.ModelLog("Send RefreshArenaOpponents Request");
            ModelNetService.RequestData<RefreshArenaOpponentsReq, RefreshArenaOpponentsRes>(Cmds.REFRESH_ARENA_OPPONENTS, RefreshArenaOpponentsReq.Msg, builder.Build(), RefreshArenaOpponentsRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice RefreshArenaOpponents Response");
                    OnRefreshArenaOpponentsResponse(message, callBack);
                });
        }
        private void OnRefreshArenaOpponentsResponse(Message RefreshArenaOpponentsMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(RefreshArenaOpponentsMessage, true))
            {
                RefreshArenaOpponentsRes res = RefreshArenaOpponentsMessage.GetExtension<RefreshArenaOpponentsRes>(RefreshArenaOpponentsRes.Msg);
                // The price is read before RefreshTimes grows, so the player pays for this
                // refresh; with prices [0, 10, 20] and RefreshTimes 1, 10 diamonds are deducted
                // and RefreshTimes becomes 2.
                SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(RefreshOpponetsCost), "刷新竞技场对手");
                RefreshTimes += 1;
                // The server's new opponents replace the list, with the player re-added at the
                // current PlayerRank.
                SetOpponentsByNetData(res.OpponentsList);
                callBack(true, String.Empty);
            }
            else
            {
                Debug.ModelLog("Error RefreshArenaOpponents " + RefreshArenaOpponentsMessage.Cmd);
            }
        }

        /// <summary>
        /// 增加竞技场次数
        /// </summary>
        /// <param name="callBack"></param>
        public void AddArenaTimes(UnityAction<bool, string> callBack)
        {
            // All extra fights for the day are already bought.
            if (addTimes >= MaxFightAddTimes)
            {
                callBack(false, ErrorConst.NotEnoughArenaBuyFightTimes);
                return;
            }
            // The price for the next purchase must not exceed the player's diamonds.
            if (AddArenaTimesCost > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack(false, ErrorConst.DiamondNotEnough);
                return;
            }
            OnAddArenaTimesRequest(callBack);
        }
        private void OnAddArenaTimesRequest(UnityAction<bool, string> callBack)
        {
            AddArenaTimesReq.Builder builder = AddArenaTimesReq.CreateBuilder();
            Debug.ModelLog("Send AddArenaTimes Request");
            ModelNetService.RequestData<AddArenaTimesReq, AddArenaTimesRes>(Cmds.ADD_ARENA_TIMES, AddArenaTimesReq.Msg, builder.Build(), AddArenaTimesRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice AddArenaTimes Response");
                    OnAddArenaTimesResponse(message, callBack);
                });
        }
        private void OnAddArenaTimesResponse(Message AddArenaTimesMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(AddArenaTimesMessage, true))
            {
                AddArenaTimesRes res = AddArenaTimesMessage.GetExtension<AddArenaTimesRes>(AddArenaTimesRes.Msg);
                // Deducted before addTimes grows, so the price matches the purchase just made, as
                // in the refresh reply.
                SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(AddArenaTimesCost), "增加竞技场次数");
                addTimes += 1;
                // Buying fights also clears the cooldown start.
                LastPvpStarTime = -1;
                callBack(true, String.Empty);
            }
            else
            {
                Debug.ModelLog("Error AddArenaTimes " + AddArenaTimesMessage.Cmd);
            }
        }

        /// <summary>
        /// 重置竞技场冷却时间
        /// </summary>
        /// <param name="callBack"></param>
        public void ArenaSpeedUpCooldown(UnityAction<bool, string> callBack)
        {
            // Unlike the other purchases, the balance is checked before the count limit, and
            // SpeedUpCost is clamped so it is valid even past the limit.
            if (SingletonBase<PlayerModel>.Instance.DiamondNum < SpeedUpCost)
            {
                callBack(false, ErrorConst.DiamondNotEnough);
                return;
            }
            if (SpeedUpTimes >= MaxSpeedUpTimes)
            {
                callBack(false, ErrorConst.NotEnoughArenaSpeedUpTimes);
                return;
            }
            OnArenaSpeedUpCooldownRequest(callBack);
        }
        private void OnArenaSpeedUpCooldownRequest(UnityAction<bool, string> callBack)
        {
            ArenaSpeedUpCooldownReq.Builder builder = ArenaSpeedUpCooldownReq.CreateBuilder();
            Debug.ModelLog("Send ArenaSpeedUpCooldown Request");
            ModelNetService.RequestData<ArenaSpeedUpCooldownReq, ArenaSpeedUpCooldownRes>(Cmds.ARENA_SPEED_UP_COOLDOWN, ArenaSpeedUpCooldownReq.Msg, builder.Build(), ArenaSpeedUpCooldownRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice ArenaSpeedUpCooldown Response");
                    OnArenaSpeedUpCooldownResponse(message, callBack);
                });
        }
        private void OnArenaSpeedUpCooldownResponse(Message ArenaSpeedUpCooldownMessage, UnityAction<bool, string> callBack)
        {
            if (NetModel.CheckResponse(ArenaSpeedUpCooldownMessage, true))
            {
                ArenaSpeedUpCooldownRes res = ArenaSpeedUpCooldownMessage.GetExtension<ArenaSpeedUpCooldownRes>(ArenaSpeedUpCooldownRes.Msg);
                // The amount deducted is the one the server reports, not SpeedUpCost, and a zero
                // amount deducts nothing.
                if (res.Dimaond > 0)
                {
                    SingletonBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(res.Dimaond), "重置竞技场冷却");
                }
                SpeedUpTimes += 1;
                // Clearing the start time ends the cooldown, so ArenaFight can proceed at once.
                LastPvpStarTime = -1;
                callBack(true, String.Empty);
            }
            else
            {
                Debug.ModelLog("Error ArenaSpeedUpCooldown " + ArenaSpeedUpCooldownMessage.Cmd);
            }
        }

        /// <summary>
        /// 领取竞技场的每日奖励（快捷领取）
        /// </summary>
        /// <param name="callBack"></param>
        public void QuickGetArenaScoreReward(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // Collects every claimable daily reward Id; if none are claimable, an empty Id list is
            // still sent.
            List<int> ids = new List<int>();
            for (int i = 0; i < DailyRewards.Length; i++)
            {
                if (DailyRewards[i].GetStatus == GetStatus.GetAble)
                {
                    ids.Add(DailyRewards[i].Id);
                }
            }
            OnArenaScoreRewardRequest(ids, callBack);
        }
        /// <summary>
        /// 领取竞技场的每日奖励
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callBack"></param>
        public void ArenaScoreReward(int id, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // Claims one reward through the same request as the quick claim.
            List<int> ids = new List<int>();
            ids.Add(id);
            OnArenaScoreRewardRequest(ids, callBack);
        }
        private void OnArenaScoreRewardRequest(List<int> ids, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ArenaScoreRewardReq.Builder builder = ArenaScoreRewardReq.CreateBuilder();
            builder.AddRangeIds(ids);
            // The request carries the current epoch date from TimeCenter together with the Ids.
            builder.SetDate(SingletonBase<TimeCenter>.Instance.EpochDate);
            Debug.ModelLog("Send ArenaScoreReward Request");
            ModelNetService.RequestData<ArenaScoreRewardReq, ArenaScoreRewardRes>(Cmds.ARENA_SCORE_REWARD, ArenaScoreRewardReq.Msg, builder.Build(), ArenaScoreRewardRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice ArenaScoreReward Response");
                    // The Id list is passed on so the reply knows which rewards to mark.
                    OnArenaScoreRewardResponse(ids, message, callBack);
                });
        }
        private void OnArenaScoreRewardResponse(List<int> ids, Message ArenaScoreRewardMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(ArenaScoreRewardMessage);
            if (responseInfo.IsSuccess)
            {
                List<ItemModel> modelList = new List<ItemModel>();
                for (int i = 0; i < ids.Count; i++)
                {
                    // Each Id must be in DailyRewardDic; Ids not built by InitRewardData make the
                    // lookup throw.
                    ArenaDailyReward reward = DailyRewardDic[ids[i]];
                    reward.Gotten = true;
                    // Each reward's items are granted one after another, then also gathered for
                    // the caller's display.
                    SingletonBase<PlayerModel>.Instance.ArticleGet(reward.Rewards, "竞技场积分兑换");
                    modelList.AddRange(reward.Rewards);
                }
                // Equal items from several rewards are merged into one list for the callback.
                modelList = ItemModel.MergeItemModels(modelList);
                callBack(responseInfo, modelList);
            }
            else
            {
                // On failure the caller receives a null item list.
                callBack(responseInfo, null);
            }
        }

        /// <summary>
        /// 领取竞技场的排名奖励
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callBack"></param>
        public void ArenaRankingReward(int id, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnArenaRankingRewardRequest(id, callBack);
        }
        private void OnArenaRankingRewardRequest(int id, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ArenaRankingRewardReq.Builder builder = ArenaRankingRewardReq.CreateBuilder();
            builder.SetId(id);
            Debug.ModelLog("Send ArenaRankingReward Request");
            ModelNetService.RequestData<ArenaRankingRewardReq, ArenaRankingRewardRes>(Cmds.ARENA_RANKING_REWARD, ArenaRankingRewardReq.Msg, builder.Build(), ArenaRankingRewardRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice ArenaRankingReward Response");
                    OnArenaRankingRewardResponse(id, message, callBack);
                });
        }
        private void OnArenaRankingRewardResponse(int id, Message ArenaRankingRewardMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(ArenaRankingRewardMessage);
            if (responseInfo.IsSuccess)
            {
                // Looks for the claimed Id in RankRewards; when the reply succeeds but no Id
                // matches, the callback is not called.
                for (int i = 0; i < RankRewards.Length; i++)
                {
                    if (RankRewards[i].Id == id)
                    {
                        RankRewards[i].Gotten = true;
                        SingletonBase<PlayerModel>.Instance.ArticleGet(RankRewards[i].Rewards, "竞技场排名奖励");
                        // Returns the reward's own item list and stops the search after the first
                        // match.
                        callBack(responseInfo, RankRewards[i].Rewards);
                        return;
                    }
                }
            }
            else
            {
                // On failure the caller receives a null item list.
                callBack(responseInfo, null);
            }
        }

        /// <summary>
        /// 拉取战斗记录
        /// </summary>
        /// <param name="callBack"></param>
        public void ArenaHistory(UnityAction<ResponseInfo, List<ArenaHistoryData>> callBack)
        {
            OnArenaHistoryRequest(callBack);
        }
        private void OnArenaHistoryRequest(UnityAction<ResponseInfo, List<ArenaHistoryData>> callBack)
        {
            ArenaHistoryReq.Builder builder = ArenaHistoryReq.CreateBuilder();
            Debug.ModelLog("Send ArenaHistory Request");
            ModelNetService.RequestData<ArenaHistoryReq, ArenaHistoryRes>(Cmds.ARENA_HISTORY, ArenaHistoryReq.Msg, builder.Build(), ArenaHistoryRes.Msg,
                (message) =>
                {
                    Debug.ModelLog("Revice ArenaHistory Response");
                    OnArenaHistoryResponse(message, callBack);
                });
        }
        private void OnArenaHistoryResponse(Message ArenaHistoryMessage, UnityAction<ResponseInfo, List<ArenaHistoryData>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(ArenaHistoryMessage);
            if (responseInfo.IsSuccess)
            {
                ArenaHistoryRes res = ArenaHistoryMessage.GetExtension<ArenaHistoryRes>(ArenaHistoryRes.Msg);
                List<ArenaHistoryData> arenaHistory = new List<ArenaHistoryData>();
                // The video key stored locally is the newest defended fight seen in an earlier
                // fetch; it decides HasNewFight.
                string StringData = DataConvertUtility.GetStringFromLocal("ArenaRecordHistoryVideoKey");
                bool Finded = false;
                // Every record is converted in server order, while the new-fight check below looks
                // only at the first defended record.
                for (int i = 0; i < res.HistoryCount; i++)
                {
                    ArenaHistoryData history = new ArenaHistoryData(res.GetHistory(i));
                    arenaHistory.Add(history);

                    // Fights the player started are skipped; Finded stops the check after the
                    // first defended record.
                    if (!Finded && !history.PlayerOffensive)
                    {
                        // A matching key means this defence was already seen, so HasNewFight is
                        // cleared.
                        if (StringExtensions.IsNOTNullOrEmpty(StringData) && StringData.Equals(history.VideoKey))
                        {
                            Finded = true;
                            HasNewFight = false;
                        }
                        else
                        {

                            // A different or missing key marks a new defence and stores its key,
                            // so the next fetch with the same history clears the flag.
                            Finded = true;
                            HasNewFight = true;
                            StringData = history.VideoKey;
                            DataConvertUtility.SetStringToLocal("ArenaRecordHistoryVideoKey", StringData);

                        }
                    }
                }
                // With no defended record, HasNewFight keeps its previous value.
                callBack(responseInfo, arenaHistory);
            }
            else
            {
                callBack(responseInfo, null);
            }
        }

        /// <summary>
        /// 拉取战斗回放
        /// </summary>
        /// <param name="data"></param>
        /// <param name="callBack"></param>
        public void ArenaRecord(ArenaHistoryData data, UnityAction<ResponseInfo, BattleEvents> callBack)
        {
            // The replay is fetched by the record's video key through NetModel, not through
            // ModelNetService like the other calls.
            SingletonBase<NetModel>.Instance.TKResult(data.VideoKey, Cmds.BATTLE_VIDEO, (responseInfo, message) =>
            {
                if (responseInfo.Status == RequestStatus.SUCCESS)
                {
                    BattleVideoRes res = message.GetExtension<BattleVideoRes>(BattleVideoRes.Msg);
                    string playerName;
                    string opponentName;
                    int playerHead;
                    int opponentHead;
                    // When the player attacked, the player's own name and head go on the first
                    // side.
                    if (data.PlayerOffensive)
                    {
                        playerName = SingletonBase<PlayerModel>.Instance.NickName;
                        opponentName = data.OpponentName;
                        playerHead = SingletonBase<PlayerModel>.Instance.Head;
                        opponentHead = data.OpponentHead;
                    }
                    else
                    {
                        // When the player defended, the sides are swapped so the attacker is
                        // always first.
                        opponentName = SingletonBase<PlayerModel>.Instance.NickName;
                        playerName = data.OpponentName;
                        opponentHead = SingletonBase<PlayerModel>.Instance.Head;
                        playerHead = data.OpponentHead;
                    }
                    // The rank after the fight is the old rank plus the record's delta; old rank
                    // 30 with delta -5 gives 25.
                    BattleTotalData battleTotalData = BattleTotalData.Create(BattleTypes.Record, new BattleDataBase(0,
                        playerName, opponentName, playerHead, opponentHead, data.PlayerOffensive),
                        new BattleResultArena(data.PlayerOldRanking, data.PlayerOldRanking + data.RankingDelta, data.PlayerOffensive));
                    BattleModel.Init(battleTotalData, false, res.EventsList, (battleData2) =>
                    {
                    });
                    // The caller gets a fresh success info and the first event's type, so the
                    // replay must hold at least one event.
                    callBack(ResponseInfo.SuccessCreate(), res.GetEvents(0).Type);
                }
                else
                {
                    // On failure the original response info is returned with NOTHING as the event
                    // type.
                    callBack(responseInfo, BattleEvents.NOTHING);
                }

            });
        }

        /// <summary>
        /// Any push sets the flag, whatever the message holds; ArenaHistory later checks it against
        /// the stored video key.
        /// </summary>
        public void ReceviePush(Message msg)
        {
            HasNewFight = true;
        }
    }

}
