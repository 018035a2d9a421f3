/*
 * Keeps the client-side state of the player's guild and wraps every guild request to the server.
 * Each public action may run local checks first. A private ...Request method then builds a
 * protobuf message and sends it through ModelNetService.RequestData, and the reply is routed to
 * the matching ...Response method. On success that method updates this model's fields; on failure
 * it passes the status through GenralServerHandler before invoking the caller's callback. Server
 * pushes arrive through ReceviePush, and membership changes go through HasGuild, GuildToken and
 * the GlobalMessage.GuildChange event. Several fields read TemplateCenter or UnlockManager in
 * their initializers, so those singletons must be ready before this one is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalneLio.Px.Item;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using Google.ProtocolBuffers;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 公会数据管理器
    /// </summary>
    public partial class GuildModel : SingletonModelBase<GuildModel>, IPushRecevier
    {
        /// <summary>
        /// 是否存在公会
        /// </summary>
        public bool HasGuild;

        /// <summary>
        /// 将从公会里退出的时间
        /// </summary>
        public int QuitDate;
        //玩家今天已发公会邮件的次数
        private int _sendMailTimes;

        /// <summary>
        /// 公会ID
        /// </summary>
        public int GuildId;

        /// <summary>
        /// 公会Token
        /// </summary>
        public string GuildToken;

        /// <summary>
        /// 公会名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 公会徽章
        /// </summary>
        public int Badge;

        /// <summary>
        /// 加入是否需要同意
        /// </summary>
        public bool ApplyNeedAproval;

        /// <summary>
        /// 加入等级限制
        /// </summary>
        public int ApplyNeedLevel;

        /// <summary>
        /// 公会排名
        /// </summary>
        public int Ranking;

        /// <summary>
        /// Mail sends left today: the job-based allowance minus the count already used, floored at
        /// zero. For example, an allowance of 3 with 5 already sent gives 3 - 5 = -2, which is
        /// returned as 0. A Normal member, or a player with no guild, always gets 0.
        /// </summary>
        public int LastSendMailTimes
        {
            get
            {
                int t = MaxSendMailTimes - _sendMailTimes;
                t = t >= 0 ? t : 0;
                return t;
            }
        }

        private int MaxSendMailTimes
        {
            get
            {
                // Without a guild the allowance is 0 whatever PlayerJob holds. In a guild, Normal
                // members get 0, and vice leaders and leaders get their limits from
                // TemplateCenter's GuildConfig. Any other PlayerJob value throws
                // ArgumentOutOfRangeException when a guild exists.
                if (HasGuild)
                {
                    switch (PlayerJob)
                    {
                        case GuildMemberJob.Normal:
                            return 0;
                        case GuildMemberJob.ViceLeader:
                            return SingletonBase<TemplateCenter>.Instance.GuildConfig.ViceLeaderMails;
                        case GuildMemberJob.Leader:
                            return SingletonBase<TemplateCenter>.Instance.GuildConfig.LeaderMails;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Rebuilds the model from the guild snapshot sent by the server and hands the sub-feature
        /// parts of the same snapshot to the field-work, slots, red-packet, training and match
        /// models. It sets Name, QuitDate and the research and mail counters, and derives HasGuild
        /// from the snapshot. Members, ranking and research values are not touched by this method.
        /// </summary>
        public void InitByNetData(GuildData netData)
        {
            // GuildFunctionDatas is cleared and rebuilt, so a repeated init does not duplicate
            // entries. The loop casts each index from 0 up to the number of GuildFunctionId names,
            // so it only reaches ids whose numeric values fall in that range. It keeps only those
            // that have an entry in TemplateCenter's GuildFunctionInfoDic.
            GuildFunctionDatas.Clear();
            for (int i = 0; i < Enum.GetNames(typeof(GuildFunctionId)).Count(); i++)
            {
                if (SingletonBase<TemplateCenter>.Instance.GuildFunctionInfoDic.ContainsKey((GuildFunctionId)i))
                {
                    GuildFunctionDatas.Add(new GuildFunctionData((GuildFunctionId)i));
                }
            }

            Name = netData.GuildName;

            SingletonBase<GuildFieldWorkModel>.Instance.InitByNetData(netData.FieldWorkTimes, netData.FieldWorkTaskId, netData.FieldWorkHerosList, netData.FieldWorkCountdown);
            _researchTimes = netData.ResearchTimes;
            // The slots list is copied into a new List<int> before being handed over, so
            // GuildSlotsModel receives its own list rather than the protobuf one.
            SingletonBase<GuildSlotsModel>.Instance.InitByNetData(netData.SlotsTimes, netData.SlotsPayChangeTimes, netData.SlotsFreeChangeTimes, new List<int>(netData.SlotsList));
            SingletonBase<GuildRedPacketModel>.Instance.InitByNetData(netData.CaptureRedPackets, netData.SendRedPackets);
            SingletonBase<GuildTrainingModel>.Instance.InitByNetData(netData.TrainingList);
            // Teams are written into GuildMatchModel.PlayerTeams keyed by team type. The
            // dictionary is not cleared first, so types missing from this snapshot keep whatever
            // entries PlayerTeams already held.
            for (int i = 0; i < netData.MatchTeamsCount; i++)
            {
                var team = netData.GetMatchTeams(i);
                SingletonBase<GuildMatchModel>.Instance.PlayerTeams.AddOrReplace(team.Type, new TeamModel(team.HerosList));
            }

            QuitDate = netData.QuitDate;
            _sendMailTimes = netData.SentMails;
            // HasGuild follows the presence of the guild name field, not GuildId or QuitDate, so a
            // snapshot without a name marks the player as guildless.
            if(netData.HasGuildName)
            {
                HasGuild = true;
            }
            else
            {
                HasGuild = false;
            }
        }

        /// <summary>
        /// 公会现有等级
        /// </summary>
        /// <returns></returns>
        public int Level
        {
            // Guild level, read from the GUILD_LEVEL research entry. The dictionary indexer throws
            // KeyNotFoundException if that entry has not been filled yet, and the same holds for
            // MaxMemberNum, Exp and MaxExp.
            get { return this.ResearchDataDic[GuildResearchTypes.GUILD_LEVEL].Level; }
        }

        /// <summary>
        /// 公会成员全局列表
        /// </summary>
        public List<GuildMemberData> MemberList = new List<GuildMemberData>();
        /// <summary>
        /// 公会成员Dictionry
        /// </summary>
        private Dictionary<int, GuildMemberData> _memberDic = new Dictionary<int, GuildMemberData>();

        /// <summary>
        /// 公会现有会长
        /// </summary>
        /// <returns></returns>
        public GuildMemberData CurrentLeader
        {
            get
            {
                // Linear scan of MemberList for the first member whose Job is Leader. If none is
                // found it logs an error and returns null, so every caller must be ready for a
                // null leader.
                for (int i = 0; i < MemberList.Count; i++)
                {
                    if (MemberList[i].Job == GuildMemberJob.Leader)
                    {
                        return MemberList[i];
                    }
                }
                Debug.LogError("Not Found Leader In GuildModel");
                return null;
            }
        }

        /// <summary>
        /// 副会长人数上限
        /// </summary>
        public int ViceLeaderMax
        {
            get { return SingletonBase<TemplateCenter>.Instance.GuildConfig.ViceLeaderNums; }
        }

        /// <summary>
        /// 当前副会长数据成员列表
        /// </summary>
        public List<GuildMemberData> ViceLeaders
        {
            get
            {
                // Builds a fresh list on every access by filtering MemberList on the ViceLeader
                // job, so its Count is the current number of vice leaders. Changing the returned
                // list does not change MemberList.
                List<GuildMemberData> result = new List<GuildMemberData>();
                for (int i = 0; i < MemberList.Count; i++)
                {
                    if (MemberList[i].Job == GuildMemberJob.ViceLeader)
                    {
                        result.Add(MemberList[i]);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// 玩家现有职位
        /// </summary>
        public GuildMemberJob PlayerJob;

        /// <summary>
        /// 玩家现在贡献
        /// </summary>
        public int PlayerContribute;

        /// <summary>
        /// 玩家现在最近一次操作时间
        /// </summary>
        public int PlayerLogoutTime;

        /// <summary>
        /// 成员总数上限
        /// </summary>
        /// <returns></returns>
        public int MaxMemberNum
        {
            // The member cap is the first value of the GUILD_LEVEL research entry's current-level
            // values, so it moves with the guild level.
            get { return this.ResearchDataDic[GuildResearchTypes.GUILD_LEVEL].CurrentLevelValue[0]; }
        }

        /// <summary>
        /// 公会功能触发解锁等级
        /// </summary>
        public int GuildFunctionUnlockLevel = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(NodeViewEnum.Guild);

        /// <summary>
        /// Guild functions known to the client, rebuilt by InitByNetData from the GuildFunctionId
        /// values that have a template entry.
        /// </summary>
        public List<GuildFunctionData> GuildFunctionDatas = new List<GuildFunctionData>();

        /// <summary>
        /// 玩家今天获得的公会经验
        /// </summary>
        private int _todayExp;
        /// <summary>
        /// Guild experience the player has earned today, clamped on write to TodayMaxExp. For
        /// example, with a cap of 100 and a current value of 95, adding 10 stores 100 rather than
        /// 105. GuildResearch compares this value against the cap to stop GUILD_LEVEL research.
        /// </summary>
        public int TodayExp
        {
            get { return _todayExp; }
            set
            {
                if (value > TodayMaxExp)
                {
                    _todayExp = TodayMaxExp;
                }
                else
                {
                    _todayExp = value;
                }
            }
        }


        /// <summary>
        /// 今天最大可获得公会经验
        /// </summary>
        public int TodayMaxExp
        {
            // Daily cap from GuildConfig.DayResearchExp, used both by the TodayExp setter and by
            // the GUILD_LEVEL check in GuildResearch.
            get { return SingletonBase<TemplateCenter>.Instance.GuildConfig.DayResearchExp; }
        }

        /// <summary>
        /// 下一等级需要公会经验
        /// </summary>
        public int Exp
        {
            get { return this.ResearchDataDic[GuildResearchTypes.GUILD_LEVEL].Exp; }
        }

        /// <summary>
        /// 下一等级最大公会经验
        /// </summary>
        public int MaxExp
        {
            get { return this.ResearchDataDic[GuildResearchTypes.GUILD_LEVEL].MaxExp; }
        }

        /// <summary>
        /// Researches used today, set by InitByNetData and incremented after each successful
        /// research. LastResearchTimes is ResearchMaxTimes minus this count, so a maximum of 5 with
        /// 2 used leaves 3. GuildResearch refuses locally once the count reaches the maximum.
        /// </summary>
        private int _researchTimes = 0;
        /// <summary>
        /// 剩余研究次数，修改研究的时候应修改该数据
        /// </summary>
        public int LastResearchTimes
        {
            get { return ResearchMaxTimes - _researchTimes; }
        }

        /// <summary>
        /// 公会研究最大研究次数
        /// </summary>
        public int ResearchMaxTimes
        {
            get { return SingletonBase<TemplateCenter>.Instance.GuildConfig.MaxResearchTimes; }
        }

        /// <summary>
        /// 当前等级公会研究值列表
        /// </summary>
        public Dictionary<GuildResearchTypes, GuildResearchData> ResearchDataDic = new Dictionary<GuildResearchTypes, GuildResearchData>();


        /// <summary>
        /// Stored pending-application flag. It is written by the application-list and approve
        /// responses and by the new-application push.
        /// </summary>
        private bool _haveApply = false;
        public bool HaveApply
        {
            get
            {
                // Normal members always read false whatever the stored flag holds, so only vice
                // leaders and leaders ever see a pending-application signal.
                if (PlayerJob == GuildMemberJob.Normal) return false;
                return _haveApply;
            }
            set { _haveApply = value; }
        }

        /// <summary>
        /// 请愿列表
        /// </summary>
        public List<GuildApplicationData> GuildApplicationDataList = new List<GuildApplicationData>();

        /// <summary>
        /// 公会等级最大等级
        /// </summary>
        public int GuildFunctionMaxLevel = 50;

        /// <summary>
        /// 创建公会需要元宝
        /// </summary>
        public int CreateCostDiamond = SingletonBase<TemplateCenter>.Instance.GuildConfig.CreateGuildDiamonds;

                #region 请求 & 请求发送

                #region 发送公会信息

        /// <summary>
        /// 发送公会信息
        /// </summary>
        /// <param name="callBack"></param>
        public void GuildInfo(UnityAction<ResponseInfo> callBack)
        {
            // Public entry for refreshing guild info. GuildCreate's success path also calls it, so
            // the creator's callback fires only after this follow-up request is answered by
            // OnGuildInfoResponse.
            OnGuildInfoRequest(callBack);
        }
        /// <summary>
        /// The request carries no fields. RequestData takes the command id, the request extension,
        /// the built message, the expected response extension and a reply handler, and every
        /// request method below follows the same five-argument pattern.
        /// </summary>
        private void OnGuildInfoRequest(UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildInfoReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildInfo Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_INFO, GuildInfoReq.Msg, requestBuilder.Build(), GuildInfoRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildInfo Response");
                OnGuildInfoResponse(message, callBack);
            }));
        }
        #endregion

        #region 发送公会踢人信息

        /// <summary>
        /// 发送公会踢人信息
        /// </summary>
        /// <param name="roleId">被踢人roleId</param>
        /// <param name="callBack"></param>
        public void GuildKick(int roleId, UnityAction<ResponseInfo> callBack)
        {
            OnGuildKickRequest(roleId, callBack);
        }
        private void OnGuildKickRequest(int roleId, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildKickReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildKick Request");

            requestBuilder.SetRoleId(roleId);

            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_KICK, GuildKickReq.Msg, requestBuilder.Build(), GuildKickRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildKick Response");
                OnGuildKickResponse(roleId, message, callBack);
            }));
        }
        /// <summary>
        /// On success the kicked role is removed from _memberDic, and its first matching entry is
        /// removed from MemberList. The loop breaks after one removal, so the index shift caused by
        /// RemoveAt never skips an entry. The callback gets a newly created success info rather
        /// than the server reply, while a failure first lets GenralServerHandler correct HasGuild
        /// or leadership.
        /// </summary>
        private void OnGuildKickResponse(int roleId, Message GuildKickMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildKickMessage);
            if (ri.IsSuccess)
            {
                //Model数据更新
                _memberDic.Remove(roleId);
                for (int i = 0; i < MemberList.Count; i++)
                {
                    GuildMemberData member = MemberList[i];
                    if (member.RoleId == roleId)
                    {
                        MemberList.RemoveAt(i);
                        break;
                    }
                }

                //Model回调
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会禅让信息

        /// <summary>
        /// 发送公会禅让信息
        /// </summary>
        /// <param name="roleId">受让人roleId</param>
        /// <param name="callBack"></param>
        public void GuildDemise(int roleId, UnityAction<ResponseInfo> callBack)
        {
            OnGuildDemiseRequest(roleId, callBack);
        }
        private void OnGuildDemiseRequest(int roleId, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildDemiseReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildDemise Request");

            requestBuilder.SetRoleId(roleId);
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_DEMISE, GuildDemiseReq.Msg, requestBuilder.Build(), GuildDemiseRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildDemise Response");
                OnGuildDemiseResponse(roleId, message, callBack);
            }));
        }
        /// <summary>
        /// On success the player hands leadership to roleId: PlayerJob and the player's own
        /// _memberDic entry become Normal, and the receiver's entry becomes Leader. Both lookups
        /// use the dictionary indexer, so a role missing from _memberDic throws. CurrentLeader and
        /// ViceLeaders read MemberList, so they reflect this change only if both collections hold
        /// the same member objects.
        /// </summary>
        private void OnGuildDemiseResponse(int roleId, Message GuildDemiseMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildDemiseMessage);
            if (ri.IsSuccess)
            {
                //Model数据更新
                PlayerJob = GuildMemberJob.Normal;
                _memberDic[SingletonBase<PlayerModel>.Instance.RoleId].Job = GuildMemberJob.Normal;
                _memberDic[roleId].Job = GuildMemberJob.Leader;

                //Model回调
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会提升信息

        /// <summary>
        /// 发送公会提升信息
        /// </summary>
        /// <param name="roleId">被提升人roleId</param>
        /// <param name="callBack"></param>
        public void GuildPromotion(int roleId, UnityAction<ResponseInfo> callBack)
        {
            // Client-side cap: when the number of vice leaders already equals or exceeds
            // ViceLeaderMax from GuildConfig, the callback gets a GuildViceMax client error and no
            // request is sent. For example, with a cap of 2 and two current vice leaders,
            // promoting a third is refused locally.
            if (ViceLeaders.Count >= ViceLeaderMax)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildViceMax));
            }
            else
            {
                OnGuildPromotionRequest(roleId, callBack);
            }
        }
        private void OnGuildPromotionRequest(int roleId, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildPromotionReq.CreateBuilder();

            //输出日志
            Debug.ModelLog("Send GuildPromotion Request");

            requestBuilder.SetRoleId(roleId);

            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_PROMOTION, GuildPromotionReq.Msg, requestBuilder.Build(), GuildPromotionRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildPromotion Response");
                OnGuildPromotionResponse(roleId, message, callBack);
            }));
        }
        /// <summary>
        /// Only the promoted member's Job changes locally, and the indexer throws if roleId is not
        /// in _memberDic.
        /// </summary>
        private void OnGuildPromotionResponse(int roleId, Message GuildPromotionMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildPromotionMessage);
            if (ri.IsSuccess)
            {
                //Model数据更新
                _memberDic[roleId].Job = GuildMemberJob.ViceLeader;

                //Model回调
                callBack.Invoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会降低信息

        /// <summary>
        /// 发送公会降低信息
        /// </summary>
        /// <param name="roleId">被降低人roleId</param>
        /// <param name="callBack"></param>
        public void GuildDemotion(int roleId, UnityAction<ResponseInfo> callBack)
        {
            // No local check on the member's current job or the player's rights is made before the
            // demotion request is sent.
            OnGuildDemotionRequest(roleId, callBack);
        }
        private void OnGuildDemotionRequest(int roleId, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildDemotionReq.CreateBuilder();
            requestBuilder.SetRoleId(roleId);
            //输出日志
            Debug.ModelLog("Send GuildDemotion Request");

            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_DEMOTION, GuildDemotionReq.Msg, requestBuilder.Build(), GuildDemotionRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildDemotion Response");
                OnGuildDemotionResponse(roleId, message, callBack);
            }));
        }

        /// <summary>
        /// On success the member's Job in _memberDic becomes Normal. The member is looked up with
        /// the indexer, so an unknown roleId throws.
        /// </summary>
        private void OnGuildDemotionResponse(int roleId, Message GuildDemotionMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildDemotionMessage);
            if (ri.IsSuccess)
            {
                //Model数据更新
                _memberDic[roleId].Job = GuildMemberJob.Normal;

                //Model回调
                callBack.Invoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会解散信息

        /// <summary>
        /// 发送公会解散信息
        /// </summary>
        /// <param name="callBack"></param>
        public void GuildDissolve(UnityAction<ResponseInfo> callBack)
        {
            // Dissolving is refused locally while MemberList holds more than one member, so a
            // request is sent only when the list holds one member or none.
            if (MemberList.Count > 1)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DissolveFailedByNotOnly));
            }
            else
            {
                OnGuildDissolveRequest(callBack);
            }
        }

        private void OnGuildDissolveRequest(UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildDissolveReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildDissolve Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_DISSOLVE, GuildDissolveReq.Msg, requestBuilder.Build(), GuildDissolveRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildDissolve Response");
                OnGuildDissolveResponse(message, callBack);
            }));
        }
        /// <summary>
        /// A successful dissolve records the current epoch date from TimeCenter in QuitDate and
        /// clears HasGuild. It then raises GuildChange(false) via SendGuildChangeEvent(null), which
        /// leaves GuildToken at its old value.
        /// </summary>
        private void OnGuildDissolveResponse(Message GuildDissolveMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildDissolveMessage);
            if (ri.IsSuccess)
            {
                //Model数据更新
                QuitDate = SingletonBase<TimeCenter>.Instance.EpochDate;
                HasGuild = false;
                
                //接入分享帮派逻辑
                this.SendGuildChangeEvent(null);

                //Model回调
                callBack.Invoke(ResponseInfo.SuccessCreate());
            }

            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会申请列表信息

        /// <summary>
        /// 发送公会申请列表信息
        /// </summary>
        /// <param name="callBack"></param>
        public void GuildApplicationList(UnityAction<ResponseInfo> callBack)
        {
            OnGuildApplicationListRequest(callBack);
        }

        private void OnGuildApplicationListRequest(UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildApplicationListReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildApplicationList Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_APPLICATION_LIST, GuildApplicationListReq.Msg, requestBuilder.Build(), GuildApplicationListRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildApplicationList Response");
                OnGuildApplicationListResponse(message, callBack);
            }));
        }
        private void OnGuildApplicationListResponse(Message GuildApplicationListMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildApplicationListMessage);
            if (ri.IsSuccess)
            {
                GuildApplicationListRes response = GuildApplicationListMessage.GetExtension(GuildApplicationListRes.Msg);
                // The list is built into a new List and then swapped in, so anything holding the
                // previous GuildApplicationDataList reference keeps the old contents. HaveApply
                // follows the new count, although its getter still hides it from Normal members.
                // The join settings ApplyNeedAproval and ApplyNeedLevel are refreshed from the
                // same reply.
                var cache = new List<GuildApplicationData>();
                for (int i = 0; i < response.ListCount; i++)
                {
                    cache.Add(GuildApplicationData.Create(response.GetList(i)));
                }
                GuildApplicationDataList = cache;

                HaveApply = GuildApplicationDataList.Count > 0;

                ApplyNeedAproval = response.NeedApprove;
                ApplyNeedLevel = response.LevelRequired;
                //Model回调
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会请愿同意信息

        /// <summary>
        /// 发送公会请愿同意信息
        /// </summary>
        /// <param name="applyId">请愿id</param>
        /// <param name="callBack"></param>
        public void GuildApprove(int applyId, UnityAction<ResponseInfo> callBack)
        {
            // Approving is the single-id case of the shared approve request: the id is wrapped in
            // a one-element list and sent with approval true. GuildDisapprove sends a whole list
            // with approval false.
            List<int> applyIdList = new List<int>();
            applyIdList.Add( applyId );
            OnGuildApproveRequest(applyIdList, true, callBack);
        }



        /// <summary>
        /// 发送公会请愿拒绝信息
        /// </summary>
        /// <param name="applyIdList">请愿id列表</param>
        /// <param name="callBack"></param>
        public void GuildDisapprove(List<int> applyIdList, UnityAction<ResponseInfo> callBack)
        {
            OnGuildApproveRequest(applyIdList, false, callBack);
        }

        private void OnGuildApproveRequest(List<int> applyIdList, bool approval, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildApproveReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildApprove Request");

            // AddRangeApplyIds appends every id from the list to the builder. The two log lines
            // that follow report the builder's id count against the list's count.
            requestBuilder.AddRangeApplyIds(applyIdList);

            Debug.Log("申请列表长度" + requestBuilder.ApplyIdsCount);
            requestBuilder.SetApproval(approval);

            Debug.LogError("消息长度" + requestBuilder.ApplyIdsCount + " " + applyIdList.Count);

            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_APPROVAL, GuildApproveReq.Msg, requestBuilder.Build(), GuildApproveRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildApprove Response");
                // The id list is captured for the response handler, which needs it to prune the
                // local application list after the server accepts the action.
                OnGuildApproveResponse(applyIdList, message, callBack);
            }));
        }
        private void OnGuildApproveResponse(List<int> applyIdList, Message GuildApproveMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildApproveMessage);
            if (ri.IsSuccess)
            {
                // For each acted-on id, the first application with that ApplyId is removed and the
                // inner loop breaks, so removing inside the loop never skips an entry. For
                // example, ids [7, 9] against applications [5, 7, 9] leave [5]. HaveApply is
                // cleared only when nothing is left; otherwise the flag stays as it was.
                for (int i = 0; i < applyIdList.Count; i++)
                {
                    for (int j = 0; j < GuildApplicationDataList.Count; j++)
                    {
                        if (applyIdList[i] == GuildApplicationDataList[j].ApplyId)
                        {
                            GuildApplicationDataList.RemoveAt(j);
                            break;
                        }
                    }
                }
                if (GuildApplicationDataList.Count <= 0)
                {
                    HaveApply = false;
                }
                //Model回调
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会请愿详细信息

        /// <summary>
        /// 发送公会请愿详细信息
        /// </summary>
        /// <param name="callBack"></param>
        public void GuildApplicationDetail(int id, UnityAction<ResponseInfo, List<HeroModel>> callBack)
        {
            OnGuildApplicationDetailRequest(id, callBack);
        }

        private void OnGuildApplicationDetailRequest(int id, UnityAction<ResponseInfo, List<HeroModel>> callBack)
        {
            //构架消息
            var requestBuilder = GuildApplicationDetailReq.CreateBuilder();
            requestBuilder.SetApplyId(id);
            //输出日志
            Debug.ModelLog("Send GuildApplicationDetail Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_APPLICATION_DETAIL, GuildApplicationDetailReq.Msg, requestBuilder.Build(), GuildApplicationDetailRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildApplicationDetail Response");
                OnGuildApplicationDetailResponse(message, id, callBack);
            }));
        }
        private void OnGuildApplicationDetailResponse(Message GuildApplicationDetailMessage, int id, UnityAction<ResponseInfo, List<HeroModel>> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildApplicationDetailMessage);
            if (ri.IsSuccess)
            {
                var response = GuildApplicationDetailMessage.GetExtension(GuildApplicationDetailRes.Msg);
                // Each team entry in the reply becomes a HeroModel. The callback receives that
                // list on success and null on failure, so callers must check the ResponseInfo
                // before using the list.
                var cache = new List<HeroModel>();
                for (var i = 0; i < response.TeamCount; i++)
                {
                    cache.Add(new HeroModel(response.GetTeam(i)));
                }

                //Model回调
                callBack.Invoke(ResponseInfo.SuccessCreate(), cache);
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri, null);
            }
        }
        #endregion

        #region 发送公会设置信息

        /// <summary>
        /// 发送公会设置信息
        /// </summary>
        /// <param name="reqLevel">加入等级限制</param>
        /// <param name="needApprove">是否需要同意</param>
        /// <param name="callBack"></param>
        public void GuildSet(int reqLevel, bool needApprove, UnityAction<ResponseInfo> callBack)
        {
            OnGuildSetRequest(reqLevel, needApprove, callBack);

        }
        private void OnGuildSetRequest(int reqLevel, bool needApprove, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildSetReq.CreateBuilder();
            requestBuilder.SetLevel(reqLevel);
            requestBuilder.SetNeedApprove(needApprove);

            //输出日志
            Debug.ModelLog("Send GuildSet Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_SET, GuildSetReq.Msg, requestBuilder.Build(), GuildSetRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildSet Response");
                OnGuildSetResponse(reqLevel, needApprove, message, callBack);
            }));
        }
        /// <summary>
        /// On success the values that were sent are stored, not values read back from the reply.
        /// ApplyNeedLevel and ApplyNeedAproval therefore hold exactly what the caller passed to
        /// GuildSet.
        /// </summary>
        private void OnGuildSetResponse(int reqLevel, bool needApprove, Message GuildSetMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildSetMessage);
            if (ri.IsSuccess)
            {
                //Model数据更新
                ApplyNeedLevel = reqLevel;
                ApplyNeedAproval = needApprove;

                //Model回调
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                //Model回调
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会邮件信息

        /// <summary>
        /// 发送公会邮件信息
        /// </summary>
        /// <param name="tittle"></param>
        /// <param name="content"></param>
        /// <param name="callBack"></param>
        public void GuildMail(string tittle, string content, UnityAction<ResponseInfo> callBack)
        {
            // Title and content each pass through HttpRequestUtility.SenswordsCheck, each check in
            // its own coroutine started by CoroutineUtil. The content check starts only after the
            // title check succeeds, and the mail request uses the returned texts in place of the
            // originals. The first failing check's ResponseInfo goes straight to the callback, and
            // nothing is sent.
            CoroutineUtil.StartMonoCoroutine(HttpRequestUtility.SenswordsCheck(tittle, (ri, result) =>
            {
                if (ri.IsSuccess)
                {
                    var tittleAfter = result;
                    CoroutineUtil.StartMonoCoroutine(HttpRequestUtility.SenswordsCheck(content, (ri1, result1) =>
                    {
                        if (ri1.IsSuccess)
                        {
                            var contentAfter = result1;
                            OnGuildMailRequest(tittleAfter, contentAfter, callBack);
                        }
                        else
                        {
                            callBack.Invoke(ri1);
                        }
                    }));
                }
                else
                {
                    callBack.Invoke(ri);
                }
            }));
        }
        private void OnGuildMailRequest(string tittle, string content, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildMailReq.CreateBuilder();
            requestBuilder.SetBody(content);
            requestBuilder.SetTitle(tittle);
            //输出日志
            Debug.ModelLog("Send GuildMail Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_MAIL, GuildMailReq.Msg, requestBuilder.Build(), GuildMailRes.Msg, message =>
            {
                Debug.ModelLog("Revice GuildMail Response");
                OnGuildMailResponse(message, callBack);
            });
        }
        /// <summary>
        /// A successful send increments _sendMailTimes, which lowers LastSendMailTimes by one.
        /// Unlike the other handlers, this one passes the server's own ResponseInfo to the callback
        /// in both cases and never calls GenralServerHandler.
        /// </summary>
        private void OnGuildMailResponse(Message GuildMailMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildMailMessage);
            if (ri.IsSuccess)
            {
                _sendMailTimes++;
            }
            callBack.Invoke(ri);
        }
        #endregion

        #region 发送公会退出信息

        /// <summary>
        /// 发送公会退出信息
        /// </summary>
        /// <param name="callBack"></param>
        public void GuildQuit(UnityAction<ResponseInfo> callBack)
        {
            OnGuildQuitRequest(callBack);
        }
        private void OnGuildQuitRequest(UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildQuitReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildQuit Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_QUIT, GuildQuitReq.Msg, requestBuilder.Build(), GuildQuitRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildQuit Response");
                OnGuildQuitResponse(message, callBack);
            }));
        }
        /// <summary>
        /// A successful quit applies the same local exit as a dissolve: QuitDate becomes the
        /// current epoch date, HasGuild is cleared and GuildChange(false) is raised. GuildToken is
        /// not changed.
        /// </summary>
        private void OnGuildQuitResponse(Message GuildQuitMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildQuitMessage);
            if (ri.IsSuccess)
            {
                //Model数据更新
                QuitDate = SingletonBase<TimeCenter>.Instance.EpochDate;
                HasGuild = false;

                //接入分享帮派逻辑
                this.SendGuildChangeEvent(null);

                //Model回调
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会宣言信息

        public void GuildAnnounce(string text, UnityAction<ResponseInfo> callBack)
        {
            // The announcement text first goes through SenswordsCheck in a coroutine. Only a
            // successful check sends the request, and it sends the returned text; a failed check
            // passes its ResponseInfo straight to the callback.
            CoroutineUtil.StartMonoCoroutine(HttpRequestUtility.SenswordsCheck(text, (ri, result) =>
            {
                if (ri.IsSuccess)
                {
                    var textAfter = result;
                    OnGuildAnnounceRequest(textAfter, callBack);
                }
                else
                {
                    callBack.Invoke(ri);
                }
            }));
        }

        private void OnGuildAnnounceRequest(string text, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildAnnounceReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildAnnounce Request");
            requestBuilder.SetText(text);
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_ANNOUNCE, GuildAnnounceReq.Msg, requestBuilder.Build(), GuildAnnounceRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildAnnounce Response");
                OnGuildAnnounceResponse(message, callBack);
            }));
        }
        /// <summary>
        /// No model field stores the announcement. A success only notifies the caller, and
        /// GuildAnnouncement fetches the text from the server separately.
        /// </summary>
        private void OnGuildAnnounceResponse(Message GuildAnnounceMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildAnnounceMessage);
            if (ri.IsSuccess)
            {
                //Model回调
                callBack.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会宣言查询信息

        public void GuildAnnouncement(UnityAction<ResponseInfo, string> callBack)
        {
            OnGuildAnnouncementRequest(callBack);
        }
        private void OnGuildAnnouncementRequest(UnityAction<ResponseInfo, string> callBack)
        {
            //构架消息
            var requestBuilder = GuildAnnouncementReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildAnnouncement Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_ANNOUNCEMENT, GuildAnnouncementReq.Msg, requestBuilder.Build(), GuildAnnouncementRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildAnnouncement Response");
                OnGuildAnnouncementResponse(message, callBack);
            }));
        }
        /// <summary>
        /// On success the announcement text is passed to the callback; a failure passes
        /// string.Empty rather than null.
        /// </summary>
        private void OnGuildAnnouncementResponse(Message GuildAnnouncementMessage, UnityAction<ResponseInfo, string> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildAnnouncementMessage);
            if (ri.IsSuccess)
            {
                var response = GuildAnnouncementMessage.GetExtension(GuildAnnouncementRes.Msg);
                callBack.Invoke(ResponseInfo.SuccessCreate(), response.Text);
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri, string.Empty);
            }
        }
        #endregion

        #region 发送公会研究信息

        public void GuildResearch(GuildResearchTypes type, bool useDiamond, UnityAction<ResponseInfo> callBack)
        {
            // Local checks run in a fixed order, and the first one that fails answers the callback
            // with no request sent. The order is: required guild level from
            // GuildResearchConfigTemplateDic, research count for today, the daily experience cap
            // (only for GUILD_LEVEL research), then diamonds or gold depending on useDiamond. For
            // example, gold research with a GoldCost of 500 and 300 gold on hand is refused with
            // GoldNotEnough. The dictionary indexer throws for a missing type, so the null branch
            // only covers an entry stored as null.
            GuildResearchData research_data = this.ResearchDataDic[type];
            if (research_data != null)
            {
                if (SingletonBase<TemplateCenter>.Instance.GuildResearchConfigTemplateDic[type].ReqiredLevel > this.Level)
                {
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.GuildResearchLevelNotEnough, SingletonBase<TemplateCenter>.Instance.GuildResearchConfigTemplateDic[type].ReqiredLevel)));
                }
                else if (this._researchTimes >= this.ResearchMaxTimes)
                {
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildResearchTimesOut));
                }
                else if (this.TodayExp >= this.TodayMaxExp
                    && research_data.Type == GuildResearchTypes.GUILD_LEVEL)
                {
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GuildExpMax));
                }
                else if (useDiamond)
                {
                    if (SingletonBase<PlayerModel>.Instance.DiamondNum < research_data.DiamondCost)
                    {
                        callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
                    }
                    else
                    {
                        this.OnGuildResearchRequest(type, useDiamond, callBack);
                    }
                }
                else
                {
                    if (SingletonBase<PlayerModel>.Instance.GoldNum < research_data.GoldCost)
                    {
                        callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.GoldNotEnough));
                    }
                    else
                    {
                        this.OnGuildResearchRequest(type, useDiamond, callBack);
                    }
                }
            }
            else
            {
                Debug.LogError(type + " Not Find!");
            }
        }
        private void OnGuildResearchRequest(GuildResearchTypes type, bool useDiamond, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildResearchReq.CreateBuilder();
            requestBuilder.SetType(type);
            requestBuilder.SetUseDiamond(useDiamond);
            //输出日志
            Debug.ModelLog("Send GuildResearch Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_RESEARCH, GuildResearchReq.Msg, requestBuilder.Build(), GuildResearchRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildResearch Response");
                OnGuildResearchResponse(type, useDiamond, message, callBack);
            }));
        }
        private void OnGuildResearchResponse(GuildResearchTypes type, bool useDiamond, Message GuildResearchMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildResearchMessage);
            if (ri.IsSuccess)
            {
                // Cost and rewards are applied locally after the server confirms. Diamond research
                // deducts through ArticleCost, while gold research subtracts GoldNum directly.
                // Either way, the path's experience is added to the research entry and its
                // GUILD_COIN reward is granted through ArticleGet.
                GuildResearchData data = this.ResearchDataDic[type];
                int addExp = 0, addContribute = 0;
                if (data != null)
                {
                    if (useDiamond)
                    {
                        SingletonModelBase<PlayerModel>.Instance.ArticleCost(DiamondItemModel.Create(data.DiamondCost), "公会研发");
                        data.Exp += data.DiamondExp;
                        addExp = data.DiamondExp;
                        addContribute = data.DiamondContribute;
                        SingletonBase<PlayerModel>.Instance.ArticleGet(MiscModel.Create(Items.GUILD_COIN, data.DiamondReward), "公会研发");
                    }
                    else
                    {
                        SingletonBase<PlayerModel>.Instance.GoldNum -= data.GoldCost;
                        data.Exp += data.GoldExp;
                        addExp = data.GoldExp;
                        SingletonBase<PlayerModel>.Instance.ArticleGet(MiscModel.Create(Items.GUILD_COIN, data.GoldReward), "公会研发");

                        addContribute = data.GoldContribute;
                    }

                    // The chosen path's contribution is added to the player's own _memberDic
                    // entry, which must exist or the indexer throws.
                    _memberDic[SingletonBase<PlayerModel>.Instance.RoleId].Contribute += addContribute;

                    // Only GUILD_LEVEL research counts toward today's capped experience, and the
                    // TodayExp setter clamps it, so 95 plus 10 with a cap of 100 stores 100. The
                    // research count goes up for every type.
                    if (data.Type == GuildResearchTypes.GUILD_LEVEL)
                    {
                        TodayExp += addExp;
                    }
                    _researchTimes++;
                    callBack.Invoke(ResponseInfo.SuccessCreate());
                }
                else
                {
                    Debug.LogError(type + " Not Find!");
                }
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会详细信息

        public void GuildDetail(int id, UnityAction<ResponseInfo, GuildSummaryData> callBack)
        {
            OnGuildDetailRequest(id, callBack);
        }
        private void OnGuildDetailRequest(int id, UnityAction<ResponseInfo, GuildSummaryData> callBack)
        {
            //构架消息
            var requestBuilder = GuildDetailReq.CreateBuilder();
            requestBuilder.SetGuildId(id);
            //输出日志
            Debug.ModelLog("Send GuildDetail Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_DETAIL, GuildDetailReq.Msg, requestBuilder.Build(), GuildDetailRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildDetail Response");
                OnGuildDetailResponse(message, id, callBack);
            }));
        }
        private void OnGuildDetailResponse(Message GuildDetailMessage, int id, UnityAction<ResponseInfo, GuildSummaryData> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildDetailMessage);
            if (ri.IsSuccess)
            {
                var response = GuildDetailMessage.GetExtension(GuildDetailRes.Msg);
                GuildSummaryData data = null;
                // The reply only refreshes an entry already in GuildSummaryDataList, matched by
                // GuildId. A guild never loaded through GetGuildList yields a NetBuzy client error
                // and null even though the server answered; search results are not stored in that
                // list.
                for (int i = 0; i < GuildSummaryDataList.Count; i++)
                {
                    GuildSummaryData cache_data = GuildSummaryDataList[i];
                    if (cache_data.GuildId == id)
                    {
                        data = cache_data;
                        break;
                    }
                }
                if (data != null)
                {
                    data.RefreshDataByNetData(response.Detail);

                    callBack.Invoke(ResponseInfo.SuccessCreate(), data);
                }
                else
                {
                    Debug.LogError("获取不到组织细节");
                    callBack.Invoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy), null);
                }
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri, null);
            }
        }
        #endregion

        #region 发送公会创建信息

        /// <summary>
        /// 发送公会创建信息所需等级
        /// </summary>
        /// <value></value>
        public int GuildCreateReqLevel
        {
            get
            {
                // The required player level is the Key of the limit entry that LimitManager
                // returns for CREATE_GUILD_LMT.
                return LimitManager.GetLimitDataByValue(1, Limits.CREATE_GUILD_LMT, 0).Key;
            }
        }
        /// <summary>
        /// 发送公会创建信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="badge"></param>
        /// <param name="callBack"></param>
        public void GuildCreate(string name, int badge, UnityAction<ResponseInfo> callBack)
        {
            //检测ConditionLimit
            if (GuildCreateReqLevel > SingletonBase<PlayerModel>.Instance.Level)
            {
                // Checks run in order: player level first, which returns early on failure, then
                // CreateCostDiamond against the player's diamonds, and only then the name's
                // SenswordsCheck. The request carries the name returned by that check.
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(
                    ErrorConst.LevelNotEnough(GuildCreateReqLevel)));
                return;
            }

            //检测购买所需货币
            if (this.CreateCostDiamond > SingletonBase<PlayerModel>.Instance.DiamondNum)
            {
                callBack.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.DiamondNotEnough));
            }
            else
            {
                CoroutineUtil.StartMonoCoroutine(HttpRequestUtility.SenswordsCheck(name, (ri, result) =>
                {
                    if (ri.IsSuccess)
                    {
                        var nameAfter = result;
                        OnGuildCreateRequest(nameAfter, badge, callBack);
                    }
                    else
                    {
                        callBack.Invoke(ri);
                    }
                }));
            }
        }
        private void OnGuildCreateRequest(string name, int badge, UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildCreateReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildCreate Request");
            requestBuilder.SetName(name);
            requestBuilder.SetBadge(badge);
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_CREATE, GuildCreateReq.Msg, requestBuilder.Build(), GuildCreateRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildCreate Response");
                OnGuildCreateResponse(message, callBack);
            }));
        }
        private void OnGuildCreateResponse(Message GuildCreateMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildCreateMessage);
            if (ri.IsSuccess)
            {
                var response = GuildCreateMessage.GetExtension(GuildCreateRes.Msg);
                //Model数据更新
                HasGuild = true;

                // After success the creation cost is deducted locally through ArticleCost. The new
                // token is then stored and GuildChange(true) raised, and the field-work task id is
                // taken from the reply. Finally the caller's callback is handed to GuildInfo, so
                // it fires with the result of that follow-up request rather than with the create
                // reply.
                SingletonModelBase<PlayerModel>.Instance.ArticleCost(
                        DiamondItemModel.Create(CreateCostDiamond), "创建公会");

                SendGuildChangeEvent(response.Token);
                SingletonBase<GuildFieldWorkModel>.Instance.TaskId = response.FiledWorkTaskId;
                //Model回调
                GuildInfo(callBack);
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会申请信息

        /// <summary>
        /// 发送公会申请信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callBack"></param>
        public void GuildApply(int id, UnityAction<ResponseInfo, bool> callBack)
        {
            //检测ConditionLimit
            if (SingletonBase<PlayerModel>.Instance.Level < GuildFunctionUnlockLevel)
            {
                // Applying is refused locally when the player's level is below the guild unlock
                // level read from UnlockManager at construction; the callback's bool is then
                // false.
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.PlayerLevelNeedHint, GuildFunctionUnlockLevel)), false);
            }
            else
            {
                OnGuildApplyRequest(id, callBack);
            }
        }
        private void OnGuildApplyRequest(int id, UnityAction<ResponseInfo, bool> callBack)
        {
            //构架消息
            var requestBuilder = GuildApplyReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildApply Request");
            requestBuilder.SetGuildId(id);

            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_APPLY, GuildApplyReq.Msg, requestBuilder.Build(), GuildApplyRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildApply Response");
                OnGuildApplyResponse(id, message, callBack);
            }));
        }
        private void OnGuildApplyResponse(int id, Message GuildApplyMessage, UnityAction<ResponseInfo, bool> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildApplyMessage);
            if (ri.IsSuccess)
            {
                var response = GuildApplyMessage.GetExtension(GuildApplyRes.Msg);
                GuildSummaryData data = null;
                // The cached summary is found by scanning the whole list without breaking, so when
                // ids repeat, the last match wins. It is marked Applied only when its ApplyState
                // is Apply.
                for (int i = 0; i < GuildSummaryDataList.Count; i++)
                {
                    if (GuildSummaryDataList[i].GuildId == id)
                    {
                        data = GuildSummaryDataList[i];
                    }
                }
                if (data != null && data.ApplyState == PlayerGuildCanActionState.Apply)
                {
                    data.Applied = true;
                }
                // When the reply's Pass is set, the player joined immediately: GuildId and
                // HasGuild are set, the token is stored, GuildChange(true) is raised and the
                // field-work task id is taken. Otherwise only the Applied mark changes, and the
                // callback's bool is false.
                if (response.Pass)
                {
                    GuildId = id;
                    HasGuild = true;
                }
                if (response.Pass)
                {
                    SendGuildChangeEvent(response.Token);
                    SingletonBase<GuildFieldWorkModel>.Instance.TaskId = response.FiledWorkTaskId;
                }

                //Model回调
                callBack.Invoke(ResponseInfo.SuccessCreate(), response.Pass);
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri, false);
            }
        }
        #endregion

        #region 发送公会搜索信息
        /// <summary>
        /// 发送公会搜索信息
        /// </summary>
        /// <param name="callback"></param>
        public void GuildSearch(string searchText, UnityAction<ResponseInfo, List<GuildSummaryData>> callback)
        {
            OnGuildSearchRequest(searchText, callback);
        }

        private void OnGuildSearchRequest(string searchText, UnityAction<ResponseInfo, List<GuildSummaryData>> callback)
        {
            //构架消息
            var requestBuilder = GuildSearchReq.CreateBuilder();

            //输出日志
            Debug.ModelLog("Send GuildSearch Request");

            requestBuilder.SetText(searchText);

            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_SEARCH, GuildSearchReq.Msg, requestBuilder.Build(), GuildSearchRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildSearch Response");
                OnGuildSearchResponse(searchText, message, callback);
            }));
        }

        private void OnGuildSearchResponse(string searchText, Message GuildSearchMessage, UnityAction<ResponseInfo, List<GuildSummaryData>> callback)
        {
            ResponseInfo ri = new ResponseInfo(GuildSearchMessage);
            if (ri.IsSuccess)
            {
                GuildSearchRes response = GuildSearchMessage.GetExtension(GuildSearchRes.Msg);
                var data = new List<GuildSummaryData>();
                for (int i = 0; i < response.SummaryCount; i++)
                {
                    // Search results become new GuildSummaryData objects, indexed by their
                    // position in the reply and given stamp 0. They are returned to the caller and
                    // not stored in GuildSummaryDataList.
                    data.Add(GuildSummaryData.Create(response.GetSummary(i), i, 0));
                }
                callback.Invoke(ResponseInfo.SuccessCreate(), data);
            }
            else
            {
                GenralServerHandler(ri);
                callback.Invoke(ri, null);
            }
        }
        #endregion

        #region 发送公会快速加入信息

        /// <summary>
        /// 发送公会快速加入信息
        /// </summary>
        /// <param name="callBack"></param>
        public void GuildFastJoin(UnityAction<ResponseInfo> callBack)
        {
            //检测ConditionLimit
            if (SingletonBase<PlayerModel>.Instance.Level < GuildFunctionUnlockLevel)
            {
                callBack.Invoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.PlayerLevelNeedHint, GuildFunctionUnlockLevel)));
            }
            else
            {
                OnGuildFastJoinRequest(callBack);
            }
        }
        private void OnGuildFastJoinRequest(UnityAction<ResponseInfo> callBack)
        {
            //构架消息
            var requestBuilder = GuildFastJoinReq.CreateBuilder();
            //输出日志
            Debug.ModelLog("Send GuildFastJoin Request");


            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_FAST_JOIN, GuildFastJoinReq.Msg, requestBuilder.Build(), GuildFastJoinRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildFastJoin Response");
                OnGuildFastJoinResponse(message, callBack);
            }));
        }
        private void OnGuildFastJoinResponse(Message GuildFastJoinMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildFastJoinMessage);
            if (ri.IsSuccess)
            {
                var response = GuildFastJoinMessage.GetExtension(GuildFastJoinRes.Msg);

                // Fast join stores the guild name from the reply, sets HasGuild, stores the token
                // and raises GuildChange(true). GuildId is not updated by this handler.
                Name = response.GuildName;
                HasGuild = true;

                SendGuildChangeEvent(response.Token);

                //Model回调
                callBack.Invoke(ResponseInfo.SuccessCreate());

            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri);
            }
        }
        #endregion

        #region 发送公会列表信息(sort fetch)

        /// <summary>
        /// Stamp of the most recent guild-list reply. Cached entries carrying a different stamp are
        /// fetched again by GetGuildList.
        /// </summary>
        private int _lastGetGuildListTimeStamp;
        /// <summary>
        /// Paged cache of the public guild list, indexed by position. GuildDetail and GuildApply
        /// look guilds up here by id.
        /// </summary>
        public List<GuildSummaryData> GuildSummaryDataList = new List<GuildSummaryData>();

        /// <summary>
        /// 发送公会列表信息(sort fetch)
        /// </summary>
        /// <param name="callBack"></param>
        public void GetGuildList(int begin, int length,bool isForce, UnityAction<ResponseInfo, bool, bool> callBack)
        {
            // A page is fetched when it runs past the cache or when the cached entry at begin
            // carries an outdated stamp. Otherwise the callback reports success, no state change
            // and no end flag without sending a request. For example, with 25 cached entries,
            // begin 20 and length 10 gives 30 > 25, so entries 20 to 24 are dropped and the page
            // is requested. Begin 10 and length 10 with matching stamps is served from the cache.
            if (begin + length > GuildSummaryDataList.Count ||
                GuildSummaryDataList[begin].TimeStamp != _lastGetGuildListTimeStamp)
            {
                if (begin + length > GuildSummaryDataList.Count)
                {
                    GuildSummaryDataList.RemoveRange(begin,GuildSummaryDataList.Count - begin);
                }

                OnGuildListRequest(begin, length, callBack);
            }
            else
            {
                //Model回调
                callBack.Invoke(ResponseInfo.SuccessCreate(),false,false);
            }
        }
        private void OnGuildListRequest(int begin, int length, UnityAction<ResponseInfo, bool, bool> callBack)
        {
            //构架消息
            var requestBuilder = GuildListReq.CreateBuilder();

            requestBuilder.SetBegin(begin);
            requestBuilder.SetLength(length);
            //输出日志
            Debug.ModelLog("Send GuildList Request");
            //请求网络通讯
            ModelNetService.RequestData(Cmds.GUILD_LIST, GuildListReq.Msg, requestBuilder.Build(), GuildListRes.Msg, (message =>
            {
                Debug.ModelLog("Revice GuildList Response");
                OnGuildListResponse(begin, length, message, callBack);
            }));
        }
        private void OnGuildListResponse(int begin, int length, Message GuildListMessage, UnityAction<ResponseInfo, bool, bool> callBack)
        {
            ResponseInfo ri = new ResponseInfo(GuildListMessage);
            if (ri.IsSuccess)
            {
                var response = GuildListMessage.GetExtension(GuildListRes.Msg);

                // isStateChange is true when the server's stamp differs from the last one seen.
                // The new stamp is stored before the entries are written, so later cache checks
                // compare against it.
                var isStateChange = !(response.Stamp == _lastGetGuildListTimeStamp);
                _lastGetGuildListTimeStamp = response.Stamp;

                // Reply entries are placed from begin onward: an index past the end of the cache
                // is appended, and an existing one is refreshed in place with its index and the
                // new stamp. With begin 20 and 10 entries on a 20-entry cache, indexes 20 to 29
                // are all appended. The callback's last flag is the reply's End.
                for (int i = 0; i < response.GuildsCount; i++)
                {
                    int index = i + begin;
                    if (index > GuildSummaryDataList.Count - 1)
                    {
                        GuildSummaryDataList.Add(GuildSummaryData.Create(response.GetGuilds(i), index,response.Stamp));
                    }
                    else
                    {
                        GuildSummaryDataList[index].RefreshDataByNetData(response.GetGuilds(i), index,response.Stamp);
                    }
                    
                }

                Debug.Log("当前组织列表长度为" + GuildSummaryDataList.Count);
                callBack.Invoke(ResponseInfo.SuccessCreate(), isStateChange,response.End);
            }
            else
            {
                GenralServerHandler(ri);
                callBack.Invoke(ri,false,false);
            }
        }
        #endregion

        #endregion
        
    #region 推送 && 推送接收

    public void ReceviePush(Message msg)
        {
            // Dispatches server pushes by command: join notices, quit notices and new
            // applications. Any other command is ignored.
            switch (msg.Cmd)
            {
                case Cmds.GUILD_JOIN_NOTICE:
                    ReceiveGuildJoinNotice(msg);
                    break;
                case Cmds.GUILD_QUIT_NOTICE:
                    ReceiveGuildQuitNotice(msg);
                    break;
                case Cmds.GUILD_NEW_APPLICATION:
                    ReceiveGuildNewApplication(msg);
                    break;
            }
        }

        private void ReceiveGuildQuitNotice(Message msg)
        {
            // A quit notice applies the same local exit as a quit reply, but raises GuildChange
            // directly instead of through SendGuildChangeEvent. It also hands the notice's mail to
            // MailModel as a one-element list.
            QuitDate = SingletonBase<TimeCenter>.Instance.EpochDate;
            HasGuild = false;
            //接入分享帮派逻辑
            SingletonBase<GlobalMessage>.Instance.GuildChange.Invoke(false);
            SingletonModelBase<MailModel>.Instance.OnMailRecive(
                new List<Mail>{msg.GetExtension(GuildQuitNotice.Msg).Mail});
        }

        private void ReceiveGuildJoinNotice(Message msg)
        {
            // A join notice stores the new field-work task id and token, sets HasGuild, raises
            // GuildChange(true) and forwards the attached mail. Name and GuildId are not changed
            // here.
            var notice = msg.GetExtension(GuildJoinNotice.Msg);
            SingletonBase<GuildFieldWorkModel>.Instance.TaskId = notice.FiledWorkTaskId;
            GuildToken = notice.Token;
            HasGuild = true;
            //接入分享帮派逻辑
            SingletonBase<GlobalMessage>.Instance.GuildChange.Invoke(true);
            SingletonModelBase<MailModel>.Instance.OnMailRecive(new List<Mail>{notice.Mail});
        }

        private void ReceiveGuildNewApplication(Message msg)
        {
            // Sets the stored pending-application flag through the GuildModel singleton and raises
            // NewGuildApplication. Normal members still read HaveApply as false.
            SingletonModelBase<GuildModel>.Instance.HaveApply = true;
            SingletonBase<GlobalMessage>.Instance.NewGuildApplication.Invoke();
        }
        #endregion

        #region 自封装方法
        /// <summary>
        /// 根据网络回传数据来修改本地数据
        /// </summary>
        /// <param name="ri"></param>
        public void GenralServerHandler( ResponseInfo ri)
        {
            // Maps failure statuses onto local state. GUILD_NOT_EXISTS and OUT_GUILD clear
            // HasGuild, and IN_GUILD sets it. LEADER_QUIT_FORBIDDEN makes the player the leader:
            // the member CurrentLeader finds in MemberList is set to Normal, and PlayerJob and the
            // player's _memberDic entry become Leader. Any other status changes nothing.
            switch (ri.Status)
            {
                case RequestStatus.GUILD_NOT_EXISTS:
                    HasGuild = false;
                    break;
                case RequestStatus.IN_GUILD:
                    HasGuild = true;
                    break;
                case RequestStatus.OUT_GUILD:
                    HasGuild = false;
                    break;
                case RequestStatus.LEADER_QUIT_FORBIDDEN:
                    CurrentLeader.Job = GuildMemberJob.Normal;
                    PlayerJob = GuildMemberJob.Leader;
                    _memberDic[SingletonBase<PlayerModel>.Instance.RoleId].Job = GuildMemberJob.Leader;
                    break;
            }
        }

        /// <summary>
        /// 发送公会改动消息，并修改当前Token
        /// </summary>
        /// <param name="token"></param>
        public void SendGuildChangeEvent(string token)
        {
            // A non-null token means the player joined: it replaces GuildToken and
            // GuildChange(true) is raised. A null token means the player left: GuildChange(false)
            // is raised and GuildToken keeps its old value.
            if (token != null)
            {
                GuildToken = token;
                //接入分享帮派逻辑
                SingletonBase<GlobalMessage>.Instance.GuildChange.Invoke(true);
            }
            else
            {
                //接入分享帮派逻辑
                SingletonBase<GlobalMessage>.Instance.GuildChange.Invoke(false);
            }
        }

        /// <summary>
        /// 通过角色ID获取公会成员数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public GuildMemberData GetMemberDataById(int id)
        {
            // Returns null for an unknown role id instead of throwing, unlike the direct
            // _memberDic indexing in the response handlers.
            if (_memberDic.ContainsKey(id))
            {
                return _memberDic[id];
            }
            return null;
        }

        /// <summary>
        /// 通过公会研究槽位ID获取公会研究值，用于点击公会研究槽位页面显示
        /// </summary>
        /// <param name="slotsIndex"></param>
        /// <returns></returns>
        public GuildResearchData GetResearchDataBySlotsIndex(int slotsIndex)
        {
            // The slot index is mapped to a research type by
            // GuildResearchConfigTemplate.GetGuildResearchTypeByNode. A type without an entry in
            // ResearchDataDic throws KeyNotFoundException.
            return ResearchDataDic[GuildResearchConfigTemplate.GetGuildResearchTypeByNode(slotsIndex)];
        }
        #endregion
    }
}
