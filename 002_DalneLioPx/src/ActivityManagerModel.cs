/*
 * Keeps the client-side state of the server-driven new activities and runs their network protocol.
 * Init subscribes the dot recorder to view-open events and builds the table that maps each
 * activity type to the model that handles it. NewActivityPull then fetches configs, per-type data
 * and a config stamp, stores them, and calls each configured activity's Init, collecting the red
 * dot each returns. Every later request carries the stored stamp, and an EXPIRED reply makes the
 * manager re-pull before it answers the caller with an EXPIRED status and a config-changed
 * message. Data-change pushes arrive through ReceviePush and are routed by activity type to the
 * matching model.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public partial class ActivityManagerModel : SingletonModelBase<ActivityManagerModel>, IPushRecevier
    {
        #region 属性:配置、数据
        //配置
        public Dictionary<com.garratia.trash.TONewActivitys, com.garratia.trash.TONewActivityConfig> ConfigDic;

        //记录活动状态的字典
        public Dictionary<com.garratia.trash.TONewActivitys, com.garratia.trash.TONewActivityData> DataDic;

        //Config版本号
        private int _configStamp;

        //所有的新活动接口
        private Dictionary<com.garratia.trash.TONewActivitys, INewActivity> _allNewActivity;

        //记录所有活动按钮上红点类型的字典，方便与客户端交互，主要在点击NodeButton，关闭界面时记录，以及记录初始化数据时使用
        public Dictionary<com.garratia.trash.TONewActivitys, IDot> ActivityDot = new Dictionary<com.garratia.trash.TONewActivitys, IDot>();

        //需要放入活动列表的按键
        public readonly com.garratia.trash.TONewActivitys[] NeedShowInActivityList = new com.garratia.trash.TONewActivitys[]
        {
            com.garratia.trash.TONewActivitys.NEW_ACT_0
        };

        #endregion
        #region 初始化

        /// <summary>
        /// Does nothing: ConfigDic, DataDic and _allNewActivity stay null until Init and the first
        /// successful pull fill them.
        /// </summary>
        public ActivityManagerModel()
        {
        }

        /// <summary>
        /// 初始化方法
        /// </summary>
        public void Init()
        {
            // Whenever a node view opens, its view enum is converted to an activity type, and that
            // activity's checkable dot gets the chance to record.
            GlobalMessage.Instance.OnOpenNodeViewEvent.AddListener(RecordDotIfNeed);
            // Must run before any pull response is handled, because InitActivitys looks up each
            // configured type in _allNewActivity, and a type missing from the table throws and is
            // reported as an init failure.
            RegisterAllNewActivity();
        }

        //注册所有新活动的实例
        private void RegisterAllNewActivity()
        {
            // Rebuilt from scratch on each call; Dictionary.Add throws on a repeated key, so each
            // type can appear only once below.
            _allNewActivity =
                new Dictionary<com.garratia.trash.TONewActivitys, INewActivity>();
            // Each value is the singleton model that initialises and runs one activity type;
            // InitActivitys hands it that type's config and data.
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_0,
                ActivityGroupPurchaseModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_1,
                ActivitySpyOnModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_2, ActivitySupportModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_3, ActivityConvertModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_4, ActivityGlobalAttackModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_5, ActivityTurntableModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_6, ActivityReliqueModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_7, ActivityResourceFightModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_8, ActivityPayGoldRankingModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_9, ActivityTimeLimitHeroModel.Instance);
            //三个活动有些部分一样，所以直接引用
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_10, ActivitySimpleProgressRewardModel.Instance);
            // NEW_ACT_10, 11 and 12 map to the same instance, so its Init runs once for each of
            // these types that has a config and receives the type key with each call; the dot it
            // returns is recorded under each type separately.
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_11, ActivitySimpleProgressRewardModel.Instance);
            _allNewActivity.Add(
                com.garratia.trash.TONewActivitys.NEW_ACT_12,ActivitySimpleProgressRewardModel.Instance);
        }

        #endregion

        #region 协议方法

        /// <summary>
        /// 拉新活动信息请求，以及和服务器交互以及处理返回结果
        /// </summary>
        public void NewActivityPull(UnityAction<ResponseInfo> callBack)
        {
            // The pull reply replaces ConfigDic, DataDic and the stamp before callBack runs.
            OnNewActivityPullRequest(callBack);
        }


        /// <summary>
        /// 发送NewActivityPull协议
        /// </summary>
        private void OnNewActivityPullRequest(UnityAction<ResponseInfo> callBack)
        {
            // The builder sets no fields, so the request carries nothing beyond its command.
            com.garratia.trash.TONewActivityPullReq.Builder newActivityPullRequest =
                com.garratia.trash.TONewActivityPullReq.CreateBuilder();
            Debug.ModelLog("Send NewActivityPull Request");
            // The lambda runs when ModelNetService delivers the reply, and it forwards the message
            // and the caller's callback to the response handler.
            ModelNetService.RequestData
                <com.garratia.trash.TONewActivityPullReq, com.garratia.trash.TONewActivityPullRes>
                (com.garratia.trash.TOCmds.NEW_ACTIVITY_PULL, com.garratia.trash.TONewActivityPullReq.Msg,
                    newActivityPullRequest.Build(), com.garratia.trash.TONewActivityPullRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityPull Response");
                        OnNewActivityPullResponse(message, callBack);
                    });
        }

        //收到NewActivityPull协议后的处理
        private void OnNewActivityPullResponse(
            com.garratia.trash.TOMessage NewActivityPullMessage, UnityAction<ResponseInfo> callBack)
        {
            // Only a successful reply touches stored state, so a failed pull leaves the previous
            // configs, data and stamp in place and just passes the status on.
            ResponseInfo ri = new ResponseInfo(NewActivityPullMessage);
            if (ri.IsSuccess)
            {
                com.garratia.trash.TONewActivityPullRes res = NewActivityPullMessage.GetExtension(
                    com.garratia.trash.TONewActivityPullRes.Msg);

                // The stamp is attached to every later operation, reset, event, score-reward and
                // ranking request.
                _configStamp = res.Stamp;
                // A fresh dictionary replaces the old one, so a type absent from this reply stops
                // counting as open in IsActivityOpen.
                ConfigDic = new Dictionary<com.garratia.trash.TONewActivitys, com.garratia.trash.TONewActivityConfig>();
                for (int i = 0; i < res.ConfigsCount; i++)
                {
                    com.garratia.trash.TONewActivityConfig config = res.GetConfigs(i);
                    //正常情况下，不允许以前不存在的活动突然变的既有配置又有数据的情况
                    ConfigDic.AddIfNotExists(config.Type, config);
                }

                // InitActivitys reads DataDic for every configured type, so a config with no
                // matching data entry throws KeyNotFoundException there and fails the pull.
                DataDic = new Dictionary<com.garratia.trash.TONewActivitys, com.garratia.trash.TONewActivityData>();
                for (int i = 0; i < res.DatasCount; i++)
                {
                    com.garratia.trash.TONewActivityData data = res.GetDatas(i);
                    //正常情况下，不允许以前不存在的活动突然变的既有配置又有数据的情况
                    DataDic.AddIfNotExists(data.Type, data);
                }

                // InitActivitys wraps any exception from a single activity in
                // NewActivityInitException, which carries the failing type.
                try
                {
                    InitActivitys();
                }
                catch (Exception e)
                {
                    if (e is NewActivityInitException)
                    {
                        // OrginException is the activity's own exception; it is logged, and the
                        // caller gets only a generic error.
                        Debug.LogError((e as NewActivityInitException).OrginException);
                        // The caller receives a client-created error whose text is
                        // ErrorConst.NetBuzy, a newline, then 1013, a dash and the numeric value
                        // of the failing type; a type whose value is 4 ends the text with
                        // "1013-4". Returning here skips the normal callback below.
                        callBack.SafeInvoke(
                            ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy + "\n" + 1013 + "-" +
                                                               (int) (e as NewActivityInitException).Type));
                        return;
                    }
                }
            }

            // Reached after a failed pull and after a successful one whose activities all
            // initialised; ri is passed on unchanged.
            callBack.SafeInvoke(ri);
        }

        /// <summary>
        /// 发送指定新活动的操作请求
        /// </summary>
        public void SendNewActivityOperation(com.garratia.trash.TONewActivityMsg msg, UnityAction<ResponseInfo, com.garratia.trash.TONewActivityMsg> callBack)
        {
            // The caller's per-activity message travels inside the shared operation request
            // together with the config stamp from the last pull.
            com.garratia.trash.TONewActivityOperationReq.Builder newActivityOperationRequest =
                com.garratia.trash.TONewActivityOperationReq.CreateBuilder();
            newActivityOperationRequest
                .SetReq(msg)
                .SetStamp(_configStamp);
            Debug.ModelLog("Send NewActivityOperation Request");
            ModelNetService.RequestData
                <com.garratia.trash.TONewActivityOperationReq, com.garratia.trash.TONewActivityOperationRes>
                (com.garratia.trash.TOCmds.NEW_ACTIVITY_OPERATION, com.garratia.trash.TONewActivityOperationReq.Msg,
                    newActivityOperationRequest.Build(), com.garratia.trash.TONewActivityOperationRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityOperation Response");
                        OnNewActivityOperationResponse(message, callBack);
                    });
        }

        //收到NewActivityOperation协议后的处理
        private void OnNewActivityOperationResponse(
            com.garratia.trash.TOMessage NewActivityOperationMessage, 
            UnityAction<ResponseInfo, com.garratia.trash.TONewActivityMsg> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityOperationMessage);
            // On success the callback gets the activity's reply message Res. On EXPIRED the
            // configs are re-pulled first and the callback gets the default message with the
            // status from OnConfigChanged. Any other failure gets the original status and the
            // default message.
            if (ri.IsSuccess)
            {
                com.garratia.trash.TONewActivityOperationRes NewActivityOperationResponse
                    = NewActivityOperationMessage.GetExtension(com.garratia.trash.TONewActivityOperationRes.Msg);

                callBack.SafeInvoke(ri, NewActivityOperationResponse.Res);
            }
            else if (ri.Status == RequestStatus.EXPIRED)
            {
                // The callback waits for the re-pull, so by the time callers learn the stamp
                // expired, ConfigDic and DataDic already hold the refreshed values if the pull
                // succeeded.
                OnConfigChanged(nri => { callBack.SafeInvoke(nri, default(com.garratia.trash.TONewActivityMsg)); });
            }
            else
            {
                callBack.SafeInvoke(ri, default(com.garratia.trash.TONewActivityMsg));
            }
        }

        /// <summary>
        /// 请求新活动重置
        /// </summary>
        public void NewActivityReset(com.garratia.trash.TONewActivitys type, UnityAction<ResponseInfo> callBack)
        {
            OnNewActivityResetRequest(type, callBack);
        }

        //拉新活动重置请求
        private void OnNewActivityResetRequest(com.garratia.trash.TONewActivitys type, UnityAction<ResponseInfo> callBack)
        {
            com.garratia.trash.TONewActivityResetReq.Builder newActivityResetRequest =
                com.garratia.trash.TONewActivityResetReq.CreateBuilder();
            // Reset names only the activity type; the stamp is sent with it, as with every request
            // after the pull.
            newActivityResetRequest
                .SetStamp(_configStamp)
                .SetType(type);
            Debug.ModelLog("Send NewActivityReset Request");
            ModelNetService.RequestData
                <com.garratia.trash.TONewActivityResetReq, com.garratia.trash.TONewActivityResetRes>
                (com.garratia.trash.TOCmds.NEW_ACTIVITY_RESET, com.garratia.trash.TONewActivityResetReq.Msg,
                    newActivityResetRequest.Build(), com.garratia.trash.TONewActivityResetRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityReset Response");
                        OnNewActivityResetResponse(message, callBack);
                    });
        }

        //拉新活动重置响应
        private void OnNewActivityResetResponse(
            com.garratia.trash.TOMessage NewActivityResetMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityResetMessage);
            // The reply body is never read, so success and ordinary failures pass straight
            // through; only EXPIRED triggers a re-pull.
            if (ri.Status == RequestStatus.EXPIRED)
            {
                OnConfigChanged(nri => { callBack.SafeInvoke(nri); });
            }
            else
            {
                callBack.SafeInvoke(ri);
            }
        }

        /// <summary>
        /// 拉取目标活动单点事件
        /// </summary>
        public void GetNewActivityEvent(com.garratia.trash.TONewActivitys type, int maStamp,
            UnityAction<ResponseInfo, com.garratia.trash.TONewActivityEvent> callBack)
        {
            OnNewActivityEventRequest(type, maStamp, callBack);
        }

        //拉NewActivityEvent协议后的处理
        private void OnNewActivityEventRequest(com.garratia.trash.TONewActivitys type, int maStamp,
            UnityAction<ResponseInfo, com.garratia.trash.TONewActivityEvent> callBack)
        {
            com.garratia.trash.TONewActivityEventReq.Builder newActivityEventRequest =
                com.garratia.trash.TONewActivityEventReq.CreateBuilder();
            // maStamp is the caller's value and is sent as given as MaStamp; it is separate from
            // the config stamp kept by this class.
            newActivityEventRequest
                .SetMaStamp(maStamp)
                .SetType(type)
                .SetStamp(_configStamp);

            Debug.ModelLog("Send NewActivityEvent Request");
            ModelNetService.RequestData
                <com.garratia.trash.TONewActivityEventReq, com.garratia.trash.TONewActivityEventRes>
                (com.garratia.trash.TOCmds.NEW_ACTIVITY_EVENT, com.garratia.trash.TONewActivityEventReq.Msg,
                    newActivityEventRequest.Build(), com.garratia.trash.TONewActivityEventRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityEvent Response");
                        OnNewActivityEventResponse(message, type, maStamp, callBack);
                    });
        }

        //收到NewActivityEvent协议后的处理
        private void OnNewActivityEventResponse(
            com.garratia.trash.TOMessage NewActivityEventMessage,
            com.garratia.trash.TONewActivitys type, int maStamp,
            UnityAction<ResponseInfo, com.garratia.trash.TONewActivityEvent> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityEventMessage);

            // Same three-way split as the operation reply: on success the Event payload goes to
            // the callback, on EXPIRED a re-pull runs first, and otherwise the callback gets the
            // default event.
            if (ri.IsSuccess)
            {
                com.garratia.trash.TONewActivityEventRes NewActivityEventResponse
                    = NewActivityEventMessage.GetExtension(com.garratia.trash.TONewActivityEventRes.Msg);

                callBack.SafeInvoke(ri, NewActivityEventResponse.Event);
            }
            else if (ri.Status == RequestStatus.EXPIRED)
            {
                OnConfigChanged(nri => { callBack.SafeInvoke(nri, default(com.garratia.trash.TONewActivityEvent)); });
            }
            else
            {
                callBack.SafeInvoke(ri, default(com.garratia.trash.TONewActivityEvent));
            }
        }

        /// <summary>
        /// 新活动参与奖励领取
        /// </summary>
        public void NewActivityScoreReward(com.garratia.trash.TONewActivitys type, int index,
            UnityAction<ResponseInfo> callBack)
        {
            OnNewActivityScoreRewardRequest(type, index, callBack);
        }

        //请求NewActivityScoreReward
        private void OnNewActivityScoreRewardRequest(com.garratia.trash.TONewActivitys type, int index,
            UnityAction<ResponseInfo> callBack)
        {
            com.garratia.trash.TONewActivityScoreRewardReq.Builder newActivityScoreRewardRequest =
                com.garratia.trash.TONewActivityScoreRewardReq.CreateBuilder();
            // index and type are sent as given; no range or open-activity check is made here
            // before sending.
            newActivityScoreRewardRequest
                .SetStamp(_configStamp)
                .SetIndex(index)
                .SetType(type);
            Debug.ModelLog("Send NewActivityScoreReward Request");
            ModelNetService.RequestData
                <com.garratia.trash.TONewActivityScoreRewardReq, com.garratia.trash.TONewActivityScoreRewardRes>
                (com.garratia.trash.TOCmds.NEW_ACTIVITY_SCORE_REWARD,
                    com.garratia.trash.TONewActivityScoreRewardReq.Msg,
                    newActivityScoreRewardRequest.Build(), com.garratia.trash.TONewActivityScoreRewardRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityScoreReward Response");
                        OnNewActivityScoreRewardResponse(message, callBack);
                    });
        }

        //收到NewActivityScoreReward
        private void OnNewActivityScoreRewardResponse(
            com.garratia.trash.TOMessage NewActivityScoreRewardMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityScoreRewardMessage);
            // As with reset, the reply body is not read; only EXPIRED leads to a re-pull, and that
            // re-pull's status is what the caller sees.
            if (ri.Status == RequestStatus.EXPIRED)
            {
                OnConfigChanged(nri => { callBack.SafeInvoke(nri); });
            }
            else
            {
                callBack.SafeInvoke(ri);
            }
        }

        /// <summary>
        /// 获取排名格子列表
        /// </summary>
        public void NewActivityRankingList(com.garratia.trash.TONewActivitys type,
            UnityAction<ResponseInfo, com.garratia.trash.TONewActivityRankingListRes> callBack)
        {
            OnNewActivityRankingListRequest(type, callBack);
        }

        //拉NewActivityRankingList协议
        private void OnNewActivityRankingListRequest(com.garratia.trash.TONewActivitys type,
            UnityAction<ResponseInfo, com.garratia.trash.TONewActivityRankingListRes> callBack)
        {
            com.garratia.trash.TONewActivityRankingListReq.Builder newActivityRankingListRequest =
                com.garratia.trash.TONewActivityRankingListReq.CreateBuilder();
            newActivityRankingListRequest
                .SetStamp(_configStamp)
                .SetType(type);
            Debug.ModelLog("Send NewActivityRankingList Request");
            ModelNetService.RequestData
                <com.garratia.trash.TONewActivityRankingListReq, com.garratia.trash.TONewActivityRankingListRes>
                (com.garratia.trash.TOCmds.NEW_ACTIVITY_RANKING_LIST,
                    com.garratia.trash.TONewActivityRankingListReq.Msg,
                    newActivityRankingListRequest.Build(), com.garratia.trash.TONewActivityRankingListRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityRankingList Response");
                        OnNewActivityRankingListResponse(message, type, callBack);
                    });
        }

        //收到NewActivityRankingList协议后的处理
        private void OnNewActivityRankingListResponse(
            com.garratia.trash.TOMessage NewActivityRankingListMessage,
            com.garratia.trash.TONewActivitys type,
            UnityAction<ResponseInfo, com.garratia.trash.TONewActivityRankingListRes> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityRankingListMessage);
            // On success the whole ranking reply is handed to the callback, not one field of it.
            if (ri.IsSuccess)
            {
                com.garratia.trash.TONewActivityRankingListRes NewActivityRankingListResponse
                    = NewActivityRankingListMessage.GetExtension(
                        com.garratia.trash.TONewActivityRankingListRes.Msg);

                callBack.SafeInvoke(ri, NewActivityRankingListResponse);
            }
            else if (ri.Status == RequestStatus.EXPIRED)
            {
                OnConfigChanged(nri =>
                {
                    callBack.SafeInvoke(nri,
                        default(com.garratia.trash.TONewActivityRankingListRes));
                });
            }
            else
            {
                callBack.SafeInvoke(ri,
                    default(com.garratia.trash.TONewActivityRankingListRes));
            }
        }

        /// <summary>
        /// IPushRecevier entry point; every push delivered here is read as a new-activity
        /// data-change notice.
        /// </summary>
        public void ReceviePush(com.garratia.trash.TOMessage msg)
        {
            ReceiveDataChangePush(msg);
        }

        //接收新活动的数据变动推送
        private static void ReceiveDataChangePush(
            com.garratia.trash.TOMessage msg)
        {
            // The notice wraps a single change whose Type selects the handling model and whose
            // typed extension holds that activity's payload.
            com.garratia.trash.TONewActivityDataNotice newActivityDataNotices =
                msg.GetExtension(
                    com.garratia.trash.TONewActivityDataNotice.Msg);
            com.garratia.trash.TONewActivityDataChanged newActivityDataNotice = newActivityDataNotices.Notice;
            // Only NEW_ACT_0 and NEW_ACT_7 are handled. A push for any other type throws with the
            // type in the message, so each activity that receives pushes needs its own case here.
            switch (newActivityDataNotice.Type)
            {
                    case com.garratia.trash.TONewActivitys.NEW_ACT_0:
                        ActivityGroupPurchaseModel.Instance.RecevieDataChangedPush(newActivityDataNotice.GetExtension(com.garratia.trash.NewActivity_0_DataChanged.Cgd));
                        break;
                    case com.garratia.trash.TONewActivitys.NEW_ACT_7:
                        ActivityResourceFightModel.Instance.ReceiveDataPush(newActivityDataNotice.GetExtension(com.garratia.trash.NewActivity_7_DataChanged.Cgd));
                        break;
                default:
                    throw new Exception("出现了不推送的新活动，ID是" + newActivityDataNotice.Type);

            }
        }

        //监听打开的界面是否是有关的界面
        private void RecordDotIfNeed(NodeViewEnum node)
        {
            // Whatever type EnumConverter returns goes to the overload below, which does nothing
            // for a type that has no recorded TypeCheckDot.
            com.garratia.trash.TONewActivitys type = EnumConverter.NodeView2NewActivitys(node);
            RecordDotIfNeed(type);
        }

        /// <summary>
        /// Records only a TypeCheckDot whose NeedRecord is true; other dot kinds, unrecorded types
        /// and dots that need no record are left untouched.
        /// </summary>
        public void RecordDotIfNeed(com.garratia.trash.TONewActivitys type)
        {
            //记录所有活动按钮上的红点类型可记录型字典为activitydot
            if (ActivityDot.ContainsKey(type) && ActivityDot[type] is TypeCheckDot)
            {
                TypeCheckDot typeCheckDot = ActivityDot[type] as TypeCheckDot;
                if (typeCheckDot.NeedRecord)
                {
                    typeCheckDot.RecordDot();
                }
            }
        }

        //活动是否开启
        public bool IsActivityOpen(com.garratia.trash.TONewActivitys type)
        {
            // Open means a config for the type came in the last successful pull; data is not
            // checked. A pull must have completed first, because ConfigDic is only assigned there.
            return ConfigDic.ContainsKey(type);
        }

        //添加界面红点
        public void AddDot(com.garratia.trash.TONewActivitys type, IDot dot)
        {
            // A later registration for the same type replaces the earlier dot; an activity whose Init gives no dot (the
            // convert) records none, as the dot readers (RedDotManager, RefreshRedDot) read every recorded dot.
            if (dot != null) ActivityDot.AddOrReplace(type, dot);
        }

        //初始化拉到的每个新活动，并记录其红点
        private void InitActivitys()
        {
            // Activities are initialised in ConfigDic enumeration order. The first failure leaves
            // the loop, so activities after it are not initialised with the new configs and data.
            foreach (var pair in ConfigDic)
            {
                try
                {
                    // Init receives the type, its data and its config and returns the dot for that
                    // activity. Missing data or a missing registration throws here and is wrapped
                    // below.
                    AddDot(pair.Key, _allNewActivity[pair.Key].Init(pair.Key, DataDic[pair.Key], pair.Value));
                }
                catch (Exception e)
                {
                    // Wrapping tags the failure with the activity type, so the pull handler can
                    // log the inner exception and put the type's number in the error text.
                    throw new NewActivityInitException(pair.Key, e);
                }
            }
        }

        #endregion
        #region 非协议方法
        /// <summary>
        /// Stamp失效时进行重连的情况下调用
        /// </summary>
        private void OnConfigChanged(UnityAction<ResponseInfo> callback)
        {
            // Re-pulls everything. After a successful pull the result is relabelled EXPIRED with
            // ActivityConfigChanged text, so the original request still reads as not done; a
            // failed pull is passed on as it is.
            NewActivityPull(ri =>
            {
                if (ri.IsSuccess)
                {
                    // ri is the pull's own ResponseInfo. Changing its status and message is how
                    // the caller of the expired request learns that the configs were replaced.
                    ri.Status = RequestStatus.EXPIRED;
                    ri.Msg = TxtConst.Instance.ActivityConfigChanged;
                }

                callback.SafeInvoke(ri);
            });
        }

        #endregion
    }
}
