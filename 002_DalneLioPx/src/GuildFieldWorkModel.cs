/*
 * Holds the client-side state of the guild field-work task: the current task id, the sent team,
 * how many runs are used and a countdown. Static details come from the template keyed by TaskId.
 * The countdown is kept as a remaining amount plus a clock stamp that LastTime advances on each
 * read. The start, reward and speed-up flows each build a request and send it through
 * ModelNetService. On success they update that state before calling the caller back. _getTime
 * doubles as a state flag: -1 means waiting, 0 means finished, and a positive stamp means running.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;
using Google.ProtocolBuffers;

namespace DalneLio.Px
{
    /// <summary>
    /// A singleton whose state is replaced by InitByNetData and by the three response handlers.
    /// </summary>
    public class GuildFieldWorkModel : SingletonModelBase<GuildFieldWorkModel>
    {
        public int TaskId;
        public TeamModel Team;
        /// <summary>
        /// Runs already used; LastFieldWorkTimes subtracts it from the configured maximum.
        /// </summary>
        private int _fieldWorkTimes = 0;
        /// <summary>
        /// Clock stamp of the last countdown update, or a flag: -1 waiting, 0 finished (see
        /// LastTime).
        /// </summary>
        private long _getTime = 0;
        /// <summary>
        /// Remaining time as of the _getTime stamp; it may drop below zero, and the getter clamps
        /// only the value it returns.
        /// </summary>
        private int _lastTime = 0;

        public GuildFieldWorkModel()
        {
        }

        #region 静态模板属性
        /// <summary>
        /// Resolved from TaskId on every access, so once TaskId changes all template-backed
        /// properties describe the new task.
        /// </summary>
        private GuildFieldWorkTemplate _template
        {
            get { return SingletonBase<TemplateCenter>.Instance.GuildFieldWorkDic[TaskId]; }
        }
        public List<int> NeedHeros
        {
            get { return _template.Heros; }
        }

        public List<ItemModel> FixedRewards
        {
            get { return _template.Reward; }
        }

        public string Info
        {
            get { return _template.Info; }
        }

        public int ScenseStyle
        {
            // Maps the task id to one of nine scene styles; a non-negative id gives 0 to 8, e.g.
            // TaskId 20 gives 2.
            get { return TaskId % 9; }
        }
        #endregion

        #region 动态模板属性
        public int LastFieldWorkTimes
        {
            // e.g. a configured maximum of 3 with one run used gives 2.
            get { return MaxFieldWorkTimes - _fieldWorkTimes; }
        }

        // protobuf数据没有相关变量，重载为查询其他常量
        public int MaxFieldWorkTimes
        {
            get
            {
                return SingletonBase<TemplateCenter>.Instance.GuildConfig.FieldWorkTimes;
            }
        }

        public int LastTime
        {
            get
            {
                // Non-positive stamps are state flags and are returned as they are: -1 reports
                // waiting, 0 reports finished.
                if (_getTime <= 0)
                    return (int) _getTime;
                // Each read subtracts the time elapsed since the previous read and re-stamps, so
                // the getter has side effects; e.g. _lastTime 100, stamp 500, now 530 gives 70 and
                // a new stamp of 530.
                long current = TimeUtility.GetRealStartUpTime();
                _lastTime -= (int) (current - _getTime);
                _getTime = current;
                return _lastTime < 0 ? 0 : _lastTime;
            }
            private set { _lastTime = value; }
        }

        public int NeedTime
        {
            get
            {
               // The length of a new run is the first value of the guild's field-work-time
               // research at its current level.
               return SingletonModelBase<GuildModel>.Instance.
                    ResearchDataDic[GuildResearchTypes.FIELD_WORK_TIME].CurrentLevelValue[0];
            }
        }

        public int SpeedUpCost
        {
            // Reads LastTime, so it also advances the countdown; the price follows the time still
            // left.
            get { return DiamondCalculationUtility.Time2Diamond(LastTime); }
        }
        #endregion

        #region 状态
        public FieldWorkStatus Status
        {
            get
            {
                // Each check reads LastTime again, advancing the countdown between the two tests.
                if (LastTime < 0)
                    return FieldWorkStatus.Wait;
                if (LastTime == 0)
                    return FieldWorkStatus.Complete;
                return FieldWorkStatus.FieldWorking;
            }
        }
        #endregion

        // Init With Net Data
        public void InitByNetData(int times, int taskId, IList<int> heros, int lastTime)
        {
            // Replaces the whole state from server data; the team is rebuilt from the given hero
            // ids.
            _fieldWorkTimes = times;
            TaskId = taskId;
            Team = new TeamModel(heros, 5);
            if (heros.Count>0)//解决bug（公会任务第二个任务第一个界面开始时快速时间错误）有意义信息才更新时间
            {
                // The remaining time is stored before the stamp is taken, so the countdown runs
                // from now.
                LastTime = lastTime;
                _getTime = TimeUtility.GetRealStartUpTime();
            }
            else
            {
                // An empty hero list means no run is in progress, so the model reports the waiting
                // state.
                _getTime = -1;
            }
        }

        public void QuickFieldHeroIdList()
        {  
            // usableHero is the pool: heroes placed by the first loop are removed from it, so the
            // second loop cannot add them again.
            List<HeroModel> usableHero = SingletonBase<HeroManagerModel>.Instance.GetUsableHeroModelList(null);
            List<HeroModel> heros = SingletonBase<HeroManagerModel>.Instance.GetHeroListByIdList(NeedHeros);  
            Team.ClearHeros();
            Team.MaxHeroNum = 5;
            // Heroes the task asks for go first, but only if unlocked and still in the usable
            // pool.
            for (int i = 0; i < heros.Count; i++)
            {
                // A hero the task names twice is placed once (the second Remove finds it gone).
                if (heros[i].UnlockStatus == GeneralUnlockStatus.Unlocked && usableHero.Remove(heros[i]))
                {
                    Team.AddHeroById(heros[i].Id);
                }
            }
            // Remaining slots are filled from the rest of the pool, in its order, until MaxHeroNum
            // is reached.
            for (int i = 0; i < usableHero.Count; i++)
            {
                if (Team.Heros.Count >= Team.MaxHeroNum)
                    break;
                Team.AddHeroById(usableHero[i].Id);
            }   
        }
        
        #region 开始探险
        public void GuildFieldWorkStart(List<int> heroIds, UnityAction<ResponseInfo> callBack)
        {   
            // Only forwards; the result arrives asynchronously through callBack.
            OnGuildFieldWorkStartRequest(heroIds, callBack);
        }

        private void OnGuildFieldWorkStartRequest(List<int> heroIds, UnityAction<ResponseInfo> callBack)
        {
            GuildFieldWorkStartReq.Builder builder = GuildFieldWorkStartReq.CreateBuilder();
            // Only the chosen hero ids are sent; the task is the one the server already holds.
            builder.AddRangeHeros(heroIds);
            // 网络请求
            Debug.ModelLog("Send GuildFieldWorkStart Request");
            ModelNetService.RequestData<GuildFieldWorkStartReq, GuildFieldWorkStartRes>(
				Cmds.GUILD_FIELD_WORK_START,
                GuildFieldWorkStartReq.Msg,
                builder.Build(),
                GuildFieldWorkStartRes.Msg,
                (Message message) =>
                {
                    Debug.ModelLog("Revice GuildFieldWorkStart Response");
                    OnGuildFieldWorkStartResponse(heroIds, message, callBack);
                }
            );
        }

        private void OnGuildFieldWorkStartResponse(List<int> heroIds, Message GuildFieldWorkStartMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GuildFieldWorkStartMessage);
            if (responseInfo.IsSuccess)
            {
                // The stamp is set before LastTime, so the full NeedTime counts from the moment of
                // the successful reply.
                _getTime = TimeUtility.GetRealStartUpTime();
                LastTime = NeedTime;
                // Counts this run against the maximum, so LastFieldWorkTimes drops by one.
                _fieldWorkTimes++;
                // The caller gets a fresh success info, not the parsed response.
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(responseInfo);
            }
			
        }
        #endregion

        #region 领取奖励
        public void GuildFieldWorkReward(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            OnGuildFieldWorkRewardRequest(callBack);
        }

        private void OnGuildFieldWorkRewardRequest(UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            GuildFieldWorkRewardReq.Builder builder = GuildFieldWorkRewardReq.CreateBuilder();
     
            // 网络请求
            Debug.ModelLog("Send GuildFieldWorkReward Request");
            ModelNetService.RequestData<GuildFieldWorkRewardReq, GuildFieldWorkRewardRes>(
				Cmds.GUILD_FIELD_WORK_REWARD,
                GuildFieldWorkRewardReq.Msg,
                builder.Build(),
                GuildFieldWorkRewardRes.Msg,
                (Message message) =>
                {
                    Debug.ModelLog("Revice GuildFieldWorkReward Response");
                    OnGuildFieldWorkRewardResponse(message, callBack);
                }
            );
        }

        private void OnGuildFieldWorkRewardResponse(Message GuildFieldWorkRewardMessage, UnityAction<ResponseInfo, List<ItemModel>> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GuildFieldWorkRewardMessage);
            if (responseInfo.IsSuccess)
            {
                com.garratia.trash.TOGuildFieldWorkRewardRes response = GuildFieldWorkRewardMessage.GetExtension<com.garratia.trash.TOGuildFieldWorkRewardRes>(com.garratia.trash.TOGuildFieldWorkRewardRes.Msg);
                List<ItemModel> rewardItems = new List<ItemModel>();
                List<HeroModel> heros = Team.Heros;
                // Template Heros and Rewards are parallel lists: each requested hero on the team
                // earns the reward at the same index, e.g. Heros [11,12,13] with hero 12 on the
                // team adds Rewards[1].
                for (int i = 0; i < _template.Heros.Count; i++)
                {
                    for (int j = 0; j < heros.Count; j++)
                    {
                        if (heros[j].Id == _template.Heros[i])
                        {
                            rewardItems.Add(_template.Rewards[i]);
                            break;
                        }
                    }
                }
                // 添加固定奖励
                rewardItems.AddRange(FixedRewards);
                // 这不是扣减，是获得
                SingletonModelBase<PlayerModel>.Instance.ArticleGet(rewardItems, "公会派遣");
                // TaskId moves to the server's next task only after the rewards were read, because
                // _template follows TaskId.
                TaskId = response.TaskId;
                // Returns to the waiting state with an empty team, ready for the next task.
                _getTime = -1;
                Team.ClearHeros();
                callBack(ResponseInfo.SuccessCreate(), rewardItems);
            }
            else
            {
                // On failure the item list passed on is null.
                callBack(responseInfo, null);
            }

        }
        #endregion

        #region 加速
        public void GuildFieldWorkSpeedUp(UnityAction<ResponseInfo> callBack)
        {
            OnGuildFieldWorkSpeedUpRequest(callBack);
        }

        private void OnGuildFieldWorkSpeedUpRequest(UnityAction<ResponseInfo> callBack)
        {
            GuildFieldWorkSpeedUpReq.Builder builder = GuildFieldWorkSpeedUpReq.CreateBuilder();
           
            // 网络请求
            Debug.ModelLog("Send GuildFieldWorkSpeedUp Request");
            ModelNetService.RequestData<GuildFieldWorkSpeedUpReq, GuildFieldWorkSpeedUpRes>(
				Cmds.GUILD_FIELD_WORK_SPEED_UP,
                GuildFieldWorkSpeedUpReq.Msg,
                builder.Build(),
                GuildFieldWorkSpeedUpRes.Msg,
                (Message message) =>
                {
                    Debug.ModelLog("Revice GuildFieldWorkSpeedUp Response");
                    OnGuildFieldWorkSpeedUpResponse(message, callBack);
                }
            );
        }

        private void OnGuildFieldWorkSpeedUpResponse(Message GuildFieldWorkSpeedUpMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo responseInfo = new ResponseInfo(GuildFieldWorkSpeedUpMessage);
            if (responseInfo.IsSuccess)
            {
                // Diamonds are charged from SpeedUpCost before the stamp is cleared; once _getTime
                // is 0, LastTime reads 0 and the cost would be worked out from zero time.
                SingletonModelBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(SpeedUpCost), "公会派遣加速");
                // Stamp 0 makes LastTime return 0, so Status reports Complete.
                _getTime = 0;
                callBack(ResponseInfo.SuccessCreate());
            }
            else
            {
                callBack(responseInfo);
            }

        }
        #endregion
    }
}
