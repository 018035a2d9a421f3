/*
 * Tracks one mission type while it is in progress: tries left today, the start point of its
 * cooldown, per-act star data and the boss. Acts are built from the type's templates in order,
 * each linked to the act before it, either with server progress or empty for local tests.
 * Accepting sends a request, then starts a battle whose result callback spends a try, restarts the
 * cooldown and merges stars; sweeping spends a try and grants rewards without a battle. LastTimes,
 * _startTime and the act list are the state these paths share, and UpdateActStatus is rerun after
 * stars change so the sweep flag stays on the right act.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;
using DalneLio.Px;
using DalneLio;

namespace DalneLio.Px
{
    /// <summary>
    ///     单个任务模型，任务模型只存在于进行时状态，不存在待办事项状态
    /// </summary>
    public class MissionModel : ModelBase
    {
        /// <summary>
        ///     任务最大章节数
        /// </summary>
        public const int MaxMissionActCount = 6;

        /// <summary>
        ///     任务类型
        /// </summary>
        public MissionTypes MissionType;

        /// <summary>
        ///     今天剩余次数
        /// </summary>
        public int LastTimes;

        /// <summary>
        ///     开始时间，用于计算倒计时
        /// </summary>
        private int _startTime;

        /// <summary>
        ///     该任务所有的章节数据
        /// </summary>
        public List<MissionActData> MissionActDataList = new List<MissionActData>();

        /// <summary>
        ///     当前Team模型
        /// </summary>
        public TeamModel TeamModel = new TeamModel();

        #region Constructor now just for net model

        /// <summary>
        ///     任务模型的构造函数，传入的数据中包含任务的进度
        /// </summary>
        /// <param name="netData"></param>
        public MissionModel(Mission netData)
        {
            MissionType = netData.Type;
            // MissionType must already be set because TotalTime reads the type template; a type
            // allowing 5 tries with 2 used by the server leaves LastTimes at 3.
            LastTimes = TotalTime - netData.Times;

            // The cooldown from the server is stored as a start time, which CountDown later
            // combines with _needTime.
            _startTime = TimeUtility.GetStartTimeByRunTime(netData.Cooldown);

            //根据每个章节的信息和任务数据，初始化所有章节数据
            var templateList = TemplateCenter.Instance.MissionTemplateDic[MissionType];
            for (var i = 0; i < templateList.Count; i++)
            {
                // Each act gets the previous act, or null for the first, which is why acts are
                // added strictly in template order.
                var frontMissionAct = i == 0 ? null : MissionActDataList[i - 1];
                // The server sends stars only for the first StarsCount acts; with 6 templates and
                // StarsCount 2, acts 0 and 1 get server stars and acts 2 to 5 start at 0.
                if (i < netData.StarsCount)
                {
                    MissionActDataList.Add(new MissionActData(templateList[i], frontMissionAct, netData.GetStars(i)));
                }
                else
                {
                    MissionActDataList.Add(new MissionActData(templateList[i], frontMissionAct, 0));
                }
            }
            // The boss comes from the first act's template, so the type must have at least one
            // template.
            Boss = CharacterModel.Create(templateList[0].BossId);

            UpdateActStatus();
        }

        #endregion

        #region Constructor not just for local model

        /// <summary>
        ///     任务模型的（本地测试用）构造函数
        /// </summary>
        /// <param name="type"></param>
        public MissionModel(MissionTypes type)
        {
            MissionType = type;
            // The local test model starts with every try available, a start time of -1 and no
            // stars on any act.
            LastTimes = TotalTime;
            _startTime = -1;

            //根据每个章节的信息和任务数据，初始化所有章节数据
            var templateList = TemplateCenter.Instance.MissionTemplateDic[MissionType];
            for (var i = 0; i < templateList.Count; i++)
            {
                MissionActDataList.Add(i == 0
                    ? new MissionActData(templateList[i], null, 0)
                    : new MissionActData(templateList[i], MissionActDataList[i - 1], 0));
            }
            Boss = CharacterModel.Create(templateList[0].BossId);

            UpdateActStatus();
        }


        #endregion

        #region Property

        /// <summary>
        ///     该任务的总次数
        /// </summary>
        public int TotalTime
        {
            get { return _missionTypeTemplate.Times; }
        }

        /// <summary>
        /// Looked up in TemplateCenter on every access rather than cached.
        /// </summary>
        private MissionTypeTemplate _missionTypeTemplate
        {
            get { return TemplateCenter.Instance.MissionTypeDic[MissionType]; }
        }

        /// <summary>
        ///     任务完成后需等待的时间
        /// </summary>
        public int CountDown
        {
            // Derived on each read from _startTime and the current cooldown length, so changing
            // either changes the countdown immediately.
            get { return TimeUtility.GetLastTime(_startTime, _needTime); }
        }

        private int _needTime
        {
            // The cooldown length comes from the limit table keyed by the mission type's integer
            // value and is re-read on every use.
            get { return LimitManager.GetCurrentLimitValue(Limits.MISSION_COOLDOWN_SECONDS_LMT, (int)MissionType); }
        }

        /// <summary>
        ///     该任务是否已被解锁
        /// </summary>
        public bool IsUnlock
        {
            get { return PlayerModel.Instance.Level >= UnlockNeedLevel; }
        }

        /// <summary>
        ///     解锁该任务需要的玩家等级
        /// </summary>
        public int UnlockNeedLevel
        {
            // Taken from the first act, so the whole mission unlocks together with its first act.
            get { return MissionActDataList[0].UnlockReqLevel; }
        }


        /// <summary>
        ///     当前任务说明
        /// </summary>
        public string MissionHelp
        {
            get { return MissionManagerModel.Instance.GetMissionHelp(MissionType); }
        }

        /// <summary>
        ///     任务Boss的角色模型
        /// </summary>
        public CharacterModel Boss { get; private set; }

        /// <summary>
        ///     Mission按钮上的可操作的红点
        /// </summary>
        public bool CanOperation
        {
            // The red dot needs all three: unlocked, no cooldown left and at least one try
            // remaining.
            get { return IsUnlock && CountDown <= 0 && LastTimes > 0; }
        }

        #endregion

        /// <summary>
        ///     刷新每个章节的状态
        /// </summary>
        private void UpdateActStatus()
        {
            // All sweep flags are cleared, then only the highest-index act whose Star equals
            // exactly 7 gets one; with stars 7, 7, 3 only act 1 shows sweep, and with none at 7
            // none does.
            var maxIndex = -1;
            for (var i = 0; i < MissionActDataList.Count; i++)
            {
                MissionActDataList[i].ShowSweep = false;
                var actStar = MissionActDataList[i].Star;
                if (actStar == 7)
                {
                    maxIndex = i;
                }
            }
            //显示扫荡
            if (maxIndex >= 0)
            {
                MissionActDataList[maxIndex].ShowSweep = true;
            }
        }

        #region Inteface Function

        public TeamModel GetTeamModelFromLocal()
        {
            // Replaces the current team with the player's corps and returns it.
            TeamModel = PlayerModel.Instance.PlayerCorps;
            return TeamModel;
        }

        #region Accept Mission

        /// <summary>
        ///     收到服务器战斗协议进行接受任务战斗
        /// </summary>
        /// <param name="data"></param>
        /// <param name="callBack"></param>
        public void AcceptMission(BattleDataGeneral data,
            UnityAction<bool, BattleEvents, string> callBack)
        {
            // An empty hero list fails at once with BattleEvents.NOTHING, and no request is sent.
            if (data.Team.Heros.Count <= 0)
            {
                callBack(false, BattleEvents.NOTHING, ErrorConst.HeroListEmpty);
            }
            else
            {
                //战斗管理器
                OnAcceptMissionRequest(data, callBack);
            }
        }

        /// <summary>
        ///     请求开始战斗
        /// </summary>
        /// <param name="data"></param>
        /// <param name="callBackForRequest"></param>
        private void OnAcceptMissionRequest
            (BattleDataGeneral data, UnityAction<bool, BattleEvents, string> callBackForRequest)
        {
            var acceptMissionReq = AcceptMissionReq.CreateBuilder();

            // The request takes its type and difficulty from the battle data, not from this
            // model's MissionType.
            acceptMissionReq.SetType(data.MissionType);
            acceptMissionReq.SetDifficulty(data.Diffculty);

            Debug.ModelLog("Send AcceptMission Request");
            ModelNetService.RequestData<AcceptMissionReq, AcceptMissionRes>(
                Cmds.ACCEPT_MISSION,
                AcceptMissionReq.Msg,
                acceptMissionReq.Build(),
                AcceptMissionRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice AcceptMission Response");
                    OnAcceptMissionResponse(data, message, callBackForRequest);
                });
        }

        /// <summary>
        ///     响应开始任务战斗
        /// </summary>
        /// <param name="data"></param>
        /// <param name="AcceptMissionMessage"></param>
        /// <param name="callBack"></param>
        private void OnAcceptMissionResponse(BattleDataGeneral data, Message AcceptMissionMessage,
            UnityAction<bool, BattleEvents, string> callBack)
        {
            if (NetModel.CheckResponse(AcceptMissionMessage))
            {
                var res = AcceptMissionMessage.GetExtension(AcceptMissionRes.Msg);
                // The lambda runs when the battle reports its result; only an offensive win
                // changes the model, and a result of another type is logged and ignored.
                BattleModel.Init(BattleTotalData.CreateGenral(data), true, res.EventsList,
                    battleResult =>
                    {
                        var result = battleResult.ResultData as BattleResultGenral;
                        if (result == null)
                        {
                            Debug.LogError("Error With Mission Result");
                            return;
                        }
                        if (result.OffensiveWin)
                        {
                            LastTimes--;
                            // Both branches restart the cooldown from now, except that spending
                            // the last try backdates the start by _needTime.
                            if (LastTimes == 0)
                            {
                                _startTime = TimeUtility.GetRealStartUpTime() - _needTime;
                            }
                            else
                            {
                                _startTime = TimeUtility.GetRealStartUpTime();
                            }
                            // Difficulty doubles as the act index, and stars are OR-ed in, so a
                            // lower-star win never clears stars already earned.
                            MissionActDataList[data.Diffculty].Star |= result.Star;
                            UpdateActStatus();
                        }
                    });
                // The caller is told of success right after BattleModel.Init, with the type of the
                // first event in the response.
                callBack.SafeInvoke(true, res.GetEvents(0).Type, string.Empty);
            }
            else
            {
                Debug.ModelLog("Error AcceptMission " + AcceptMissionMessage.Cmd);
            }
        }

        #endregion

        #region Sweep Mission

        /// <summary>
        ///     剩余次数不足时扫荡
        /// </summary>
        /// <param name="diffculty"></param>
        /// <param name="callBack"></param>
        public void SweepMission(int diffculty, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            // Only the cooldown is checked here; a positive CountDown returns a client-side
            // refusal and null rewards without contacting the server.
            if (CountDown > 0)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(TxtConst.Instance.MissionCoolingStatusTips), null);
            }
            else
            {
                OnSweepMissionRequest(diffculty, callBack);
            }
        }

        /// <summary>
        ///     请求扫荡
        /// </summary>
        /// <param name="diffculty"></param>
        /// <param name="callBack"></param>
        private void OnSweepMissionRequest(int diffculty, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var sweepMissionReq = SweepMissionReq.CreateBuilder();
            Debug.ModelLog("Send SweepMission Request");
            sweepMissionReq.SetType(MissionType);
            sweepMissionReq.SetDifficulty(diffculty);
            ModelNetService.RequestData<SweepMissionReq, SweepMissionRes>(
                Cmds.SWEEP_MISSION,
                SweepMissionReq.Msg,
                sweepMissionReq.Build(),
                SweepMissionRes.Msg, (message) =>
                {
                    Debug.ModelLog("Revice SweepMission Response");
                    OnSweepMissionResponse(message, diffculty, callBack);
                });
        }

        /// <summary>
        ///     响应扫荡
        /// </summary>
        /// <param name="SweepMissionMessage"></param>
        /// <param name="diffculty"></param>
        /// <param name="callBack"></param>
        private void OnSweepMissionResponse
            (Message SweepMissionMessage, int diffculty, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            var repRes = new ResponseInfo(SweepMissionMessage);
            if (repRes.IsSuccess)
            {
                var res = SweepMissionMessage.GetExtension(SweepMissionRes.Msg);
                // Rewards go into the player's items before the try count and cooldown are updated
                // the same way as after a won battle.
                PlayerModel.Instance.ArticleGet(res.RewardsList.ArticlesToItemModels(), "任务奖励");

                LastTimes--;
                if (LastTimes == 0)
                {
                    _startTime = TimeUtility.GetRealStartUpTime() - _needTime;
                }
                else
                {
                    _startTime = TimeUtility.GetRealStartUpTime();
                }

                // The rewards are converted again from the response for the caller.
                callBack(ResponseInfo.SuccessCreate(), res.RewardsList.ArticlesToItemModels());
            }
            else
            {
                // On failure the server's ResponseInfo is passed through and the reward list is
                // null.
                callBack(repRes, null);
            }
        }

        #endregion

        public bool CheckDataForAcceptMission(List<int> teamId, out string tips)
        {
            // tips stays null when the check passes; only an empty team id list fails.
            tips = null;
            if (teamId.Count <= 0)
            {
                tips = ErrorConst.HeroListEmpty;
                return false;
            }
            return true;
        }

        #endregion
    }
}
