using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public partial class ActivityManagerModel : SingletonModelBase<ActivityManagerModel>, IPushRecevier
    {
        #region 属性:配置、数据
        //配置
        public Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, com.zenvovex.px.protocol.protobuf.NewActivityConfig> ConfigDic;

        //记录活动状态的字典
        public Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, com.zenvovex.px.protocol.protobuf.NewActivityData> DataDic;

        //Config版本号
        private int _configStamp;

        //所有的新活动接口
        private Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, INewActivity> _allNewActivity;

        //记录所有活动按钮上红点类型的字典，方便与客户端交互，主要在点击NodeButton，关闭界面时记录，以及记录初始化数据时使用
        public Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, IDot> ActivityDot = new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, IDot>();

        //需要放入活动列表的按键
        public readonly com.zenvovex.px.protocol.protobuf.NewActivitys[] NeedShowInActivityList = new com.zenvovex.px.protocol.protobuf.NewActivitys[]
        {
            com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityGroupPurchase
        };

        #endregion
        #region 初始化

        public ActivityManagerModel()
        {
        }

        /// <summary>
        /// 初始化方法
        /// </summary>
        public void Init()
        {
            // The listener is registered on every Init call, so calling Init twice records dots
            // twice per opened view.
            GlobalMessage.Instance.OnOpenNodeViewEvent.AddListener(RecordDotIfNeed);
            // Add throws on a duplicate key, so each activity type may be registered only once
            // here.
            RegisterAllNewActivity();
        }

        //注册所有新活动的实例
        private void RegisterAllNewActivity()
        {
            _allNewActivity =
                new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, INewActivity>();
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityGroupPurchase,
                ActivityGroupPurchaseModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivitySpyOn,
                ActivitySpyOnModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivitySupport, ActivitySupportModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityConvert, ActivityConvertModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityGlobalAttack, ActivityGlobalAttackModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityTurntable, ActivityTurntableModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityRelique, ActivityReliqueModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityResourceFight, ActivityResourceFightModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityPayGoldRanking, ActivityPayGoldRankingModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityTimeLimitHero, ActivityTimeLimitHeroModel.Instance);
            //三个活动有些部分一样，所以直接引用
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityJin883, ActivitySimpleProgressRewardModel.Instance);
            // Jin883, Mu884 and Tuo885 all map to the same model instance, so that model receives
            // calls for three types and must tell them apart by type.
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityMu884, ActivitySimpleProgressRewardModel.Instance);
            _allNewActivity.Add(
                com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityTuo885,ActivitySimpleProgressRewardModel.Instance);
        }

        #endregion

        #region 协议方法

        /// <summary>
        /// 拉新活动信息请求，以及和服务器交互以及处理返回结果
        /// </summary>
        public void NewActivityPull(UnityAction<ResponseInfo> callBack)
        {
            OnNewActivityPullRequest(callBack);
        }


        /// <summary>
        /// 发送NewActivityPull协议
        /// </summary>
        private void OnNewActivityPullRequest(UnityAction<ResponseInfo> callBack)
        {
            com.zenvovex.px.protocol.protobuf.NewActivityPullReq.Builder newActivityPullRequest =
                com.zenvovex.px.protocol.protobuf.NewActivityPullReq.CreateBuilder();
            Debug.ModelLog("Send NewActivityPull Request");
            ModelNetService.RequestData
                <com.zenvovex.px.protocol.protobuf.NewActivityPullReq, com.zenvovex.px.protocol.protobuf.NewActivityPullRes>
                (com.zenvovex.px.protocol.protobuf.Cmds.NewActivityPull, com.zenvovex.px.protocol.protobuf.NewActivityPullReq.Msg,
                    newActivityPullRequest.Build(), com.zenvovex.px.protocol.protobuf.NewActivityPullRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityPull Response");
                        OnNewActivityPullResponse(message, callBack);
                    });
        }

        //收到NewActivityPull协议后的处理
        private void OnNewActivityPullResponse(
            com.zenvovex.px.protocol.protobuf.Message NewActivityPullMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityPullMessage);
            if (ri.IsSuccess)
            {
                com.zenvovex.px.protocol.protobuf.NewActivityPullRes res = NewActivityPullMessage.GetExtension(
                    com.zenvovex.px.protocol.protobuf.NewActivityPullRes.Msg);

                // Store the stamp before the dictionaries are rebuilt; every later request sends
                // it, and an EXPIRED status on those requests is the signal to pull again and
                // replace this value.
                _configStamp = res.Stamp;
                // ConfigDic and DataDic are replaced with fresh instances on every pull, so
                // callers holding a reference to the old dictionary keep a stale snapshot instead
                // of seeing the new one.
                ConfigDic = new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, com.zenvovex.px.protocol.protobuf.NewActivityConfig>();
                for (int i = 0; i < res.ConfigsCount; i++)
                {
                    com.zenvovex.px.protocol.protobuf.NewActivityConfig config = res.GetConfigs(i);
                    //正常情况下，不允许以前不存在的活动突然变的既有配置又有数据的情况
                    ConfigDic.AddIfNotExists(config.Type, config);
                }

                DataDic = new Dictionary<com.zenvovex.px.protocol.protobuf.NewActivitys, com.zenvovex.px.protocol.protobuf.NewActivityData>();
                for (int i = 0; i < res.DatasCount; i++)
                {
                    com.zenvovex.px.protocol.protobuf.NewActivityData data = res.GetDatas(i);
                    //正常情况下，不允许以前不存在的活动突然变的既有配置又有数据的情况
                    DataDic.AddIfNotExists(data.Type, data);
                }

                // Only NewActivityInitException is turned into an error response; any other
                // exception thrown by InitActivitys is caught and ignored, and the caller then
                // receives the original successful ri.
                try
                {
                    InitActivitys();
                }
                catch (Exception e)
                {
                    if (e is NewActivityInitException)
                    {
                        Debug.LogError((e as NewActivityInitException).OrginException);
                        // The error text appends 1013 and the numeric activity type, so a report
                        // of "1013-7" identifies which activity failed to start.
                        callBack.SafeInvoke(
                            ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy + "\n" + 1013 + "-" +
                                                               (int) (e as NewActivityInitException).Type));
                        // Return here so the caller gets exactly one callback, the client-made
                        // failure, not the success that follows.
                        return;
                    }
                }
            }

            // Reached on a failed pull, on success, and when InitActivitys threw something other
            // than NewActivityInitException; in the failed case the dictionaries and stamp keep
            // their previous values.
            callBack.SafeInvoke(ri);
        }

        /// <summary>
        /// 发送指定新活动的操作请求
        /// </summary>
        public void SendNewActivityOperation(com.zenvovex.px.protocol.protobuf.NewActivityMsg msg, UnityAction<ResponseInfo, com.zenvovex.px.protocol.protobuf.NewActivityMsg> callBack)
        {
            com.zenvovex.px.protocol.protobuf.NewActivityOperationReq.Builder newActivityOperationRequest =
                com.zenvovex.px.protocol.protobuf.NewActivityOperationReq.CreateBuilder();
            // Every request carries the config stamp from the last successful pull; before the
            // first pull it is 0.
            newActivityOperationRequest
                .SetReq(msg)
                .SetStamp(_configStamp);
            Debug.ModelLog("Send NewActivityOperation Request");
            ModelNetService.RequestData
                <com.zenvovex.px.protocol.protobuf.NewActivityOperationReq, com.zenvovex.px.protocol.protobuf.NewActivityOperationRes>
                (com.zenvovex.px.protocol.protobuf.Cmds.NewActivityOperation, com.zenvovex.px.protocol.protobuf.NewActivityOperationReq.Msg,
                    newActivityOperationRequest.Build(), com.zenvovex.px.protocol.protobuf.NewActivityOperationRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityOperation Response");
                        OnNewActivityOperationResponse(message, callBack);
                    });
        }

        //收到NewActivityOperation协议后的处理
        private void OnNewActivityOperationResponse(
            com.zenvovex.px.protocol.protobuf.Message NewActivityOperationMessage, 
            UnityAction<ResponseInfo, com.zenvovex.px.protocol.protobuf.NewActivityMsg> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityOperationMessage);
            if (ri.IsSuccess)
            {
                com.zenvovex.px.protocol.protobuf.NewActivityOperationRes NewActivityOperationResponse
                    = NewActivityOperationMessage.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivityOperationRes.Msg);

                callBack.SafeInvoke(ri, NewActivityOperationResponse.Res);
            }
            else if (ri.Status == RequestStatus.EXPIRED)
            {
                // On EXPIRED the config is pulled again and the caller receives EXPIRED with a
                // changed-config message; the operation itself is not retried, and the message
                // argument is null.
                OnConfigChanged(nri => { callBack.SafeInvoke(nri, default(com.zenvovex.px.protocol.protobuf.NewActivityMsg)); });
            }
            else
            {
                callBack.SafeInvoke(ri, default(com.zenvovex.px.protocol.protobuf.NewActivityMsg));
            }
        }

        /// <summary>
        /// 请求新活动重置
        /// </summary>
        public void NewActivityReset(com.zenvovex.px.protocol.protobuf.NewActivitys type, UnityAction<ResponseInfo> callBack)
        {
            OnNewActivityResetRequest(type, callBack);
        }

        //拉新活动重置请求
        private void OnNewActivityResetRequest(com.zenvovex.px.protocol.protobuf.NewActivitys type, UnityAction<ResponseInfo> callBack)
        {
            com.zenvovex.px.protocol.protobuf.NewActivityResetReq.Builder newActivityResetRequest =
                com.zenvovex.px.protocol.protobuf.NewActivityResetReq.CreateBuilder();
            newActivityResetRequest
                .SetStamp(_configStamp)
                .SetType(type);
            Debug.ModelLog("Send NewActivityReset Request");
            ModelNetService.RequestData
                <com.zenvovex.px.protocol.protobuf.NewActivityResetReq, com.zenvovex.px.protocol.protobuf.NewActivityResetRes>
                (com.zenvovex.px.protocol.protobuf.Cmds.NewActivityReset, com.zenvovex.px.protocol.protobuf.NewActivityResetReq.Msg,
                    newActivityResetRequest.Build(), com.zenvovex.px.protocol.protobuf.NewActivityResetRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityReset Response");
                        OnNewActivityResetResponse(message, callBack);
                    });
        }

        //拉新活动重置响应
        private void OnNewActivityResetResponse(
            com.zenvovex.px.protocol.protobuf.Message NewActivityResetMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityResetMessage);
            // Reset returns no payload, so anything other than EXPIRED, success or failure, is
            // handed straight back.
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
        public void GetNewActivityEvent(com.zenvovex.px.protocol.protobuf.NewActivitys type, int maStamp,
            UnityAction<ResponseInfo, com.zenvovex.px.protocol.protobuf.NewActivityEvent> callBack)
        {
            OnNewActivityEventRequest(type, maStamp, callBack);
        }

        //拉NewActivityEvent协议后的处理
        private void OnNewActivityEventRequest(com.zenvovex.px.protocol.protobuf.NewActivitys type, int maStamp,
            UnityAction<ResponseInfo, com.zenvovex.px.protocol.protobuf.NewActivityEvent> callBack)
        {
            com.zenvovex.px.protocol.protobuf.NewActivityEventReq.Builder newActivityEventRequest =
                com.zenvovex.px.protocol.protobuf.NewActivityEventReq.CreateBuilder();
            newActivityEventRequest
                .SetMaStamp(maStamp)
                .SetType(type)
                .SetStamp(_configStamp);

            Debug.ModelLog("Send NewActivityEvent Request");
            ModelNetService.RequestData
                <com.zenvovex.px.protocol.protobuf.NewActivityEventReq, com.zenvovex.px.protocol.protobuf.NewActivityEventRes>
                (com.zenvovex.px.protocol.protobuf.Cmds.NewActivityEvent, com.zenvovex.px.protocol.protobuf.NewActivityEventReq.Msg,
                    newActivityEventRequest.Build(), com.zenvovex.px.protocol.protobuf.NewActivityEventRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityEvent Response");
                        OnNewActivityEventResponse(message, type, maStamp, callBack);
                    });
        }

        //收到NewActivityEvent协议后的处理
        private void OnNewActivityEventResponse(
            com.zenvovex.px.protocol.protobuf.Message NewActivityEventMessage,
            com.zenvovex.px.protocol.protobuf.NewActivitys type, int maStamp,
            UnityAction<ResponseInfo, com.zenvovex.px.protocol.protobuf.NewActivityEvent> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityEventMessage);

            if (ri.IsSuccess)
            {
                com.zenvovex.px.protocol.protobuf.NewActivityEventRes NewActivityEventResponse
                    = NewActivityEventMessage.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivityEventRes.Msg);

                callBack.SafeInvoke(ri, NewActivityEventResponse.Event);
            }
            else if (ri.Status == RequestStatus.EXPIRED)
            {
                OnConfigChanged(nri => { callBack.SafeInvoke(nri, default(com.zenvovex.px.protocol.protobuf.NewActivityEvent)); });
            }
            else
            {
                callBack.SafeInvoke(ri, default(com.zenvovex.px.protocol.protobuf.NewActivityEvent));
            }
        }

        /// <summary>
        /// 新活动参与奖励领取
        /// </summary>
        public void NewActivityScoreReward(com.zenvovex.px.protocol.protobuf.NewActivitys type, int index,
            UnityAction<ResponseInfo> callBack)
        {
            OnNewActivityScoreRewardRequest(type, index, callBack);
        }

        //请求NewActivityScoreReward
        private void OnNewActivityScoreRewardRequest(com.zenvovex.px.protocol.protobuf.NewActivitys type, int index,
            UnityAction<ResponseInfo> callBack)
        {
            com.zenvovex.px.protocol.protobuf.NewActivityScoreRewardReq.Builder newActivityScoreRewardRequest =
                com.zenvovex.px.protocol.protobuf.NewActivityScoreRewardReq.CreateBuilder();
            newActivityScoreRewardRequest
                .SetStamp(_configStamp)
                .SetIndex(index)
                .SetType(type);
            Debug.ModelLog("Send NewActivityScoreReward Request");
            ModelNetService.RequestData
                <com.zenvovex.px.protocol.protobuf.NewActivityScoreRewardReq, com.zenvovex.px.protocol.protobuf.NewActivityScoreRewardRes>
                (com.zenvovex.px.protocol.protobuf.Cmds.NewActivityScoreReward,
                    com.zenvovex.px.protocol.protobuf.NewActivityScoreRewardReq.Msg,
                    newActivityScoreRewardRequest.Build(), com.zenvovex.px.protocol.protobuf.NewActivityScoreRewardRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityScoreReward Response");
                        OnNewActivityScoreRewardResponse(message, callBack);
                    });
        }

        //收到NewActivityScoreReward
        private void OnNewActivityScoreRewardResponse(
            com.zenvovex.px.protocol.protobuf.Message NewActivityScoreRewardMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityScoreRewardMessage);
            // As with reset, only EXPIRED triggers a config re-pull; the claimed reward index is
            // not re-sent afterwards.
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
        public void NewActivityRankingList(com.zenvovex.px.protocol.protobuf.NewActivitys type,
            UnityAction<ResponseInfo, com.zenvovex.px.protocol.protobuf.NewActivityRankingListRes> callBack)
        {
            OnNewActivityRankingListRequest(type, callBack);
        }

        //拉NewActivityRankingList协议
        private void OnNewActivityRankingListRequest(com.zenvovex.px.protocol.protobuf.NewActivitys type,
            UnityAction<ResponseInfo, com.zenvovex.px.protocol.protobuf.NewActivityRankingListRes> callBack)
        {
            com.zenvovex.px.protocol.protobuf.NewActivityRankingListReq.Builder newActivityRankingListRequest =
                com.zenvovex.px.protocol.protobuf.NewActivityRankingListReq.CreateBuilder();
            newActivityRankingListRequest
                .SetStamp(_configStamp)
                .SetType(type);
            Debug.ModelLog("Send NewActivityRankingList Request");
            ModelNetService.RequestData
                <com.zenvovex.px.protocol.protobuf.NewActivityRankingListReq, com.zenvovex.px.protocol.protobuf.NewActivityRankingListRes>
                (com.zenvovex.px.protocol.protobuf.Cmds.NewActivityRankingList,
                    com.zenvovex.px.protocol.protobuf.NewActivityRankingListReq.Msg,
                    newActivityRankingListRequest.Build(), com.zenvovex.px.protocol.protobuf.NewActivityRankingListRes.Msg,
                    (message) =>
                    {
                        Debug.ModelLog("Revice NewActivityRankingList Response");
                        OnNewActivityRankingListResponse(message, type, callBack);
                    });
        }

        //收到NewActivityRankingList协议后的处理
        private void OnNewActivityRankingListResponse(
            com.zenvovex.px.protocol.protobuf.Message NewActivityRankingListMessage,
            com.zenvovex.px.protocol.protobuf.NewActivitys type,
            UnityAction<ResponseInfo, com.zenvovex.px.protocol.protobuf.NewActivityRankingListRes> callBack)
        {
            ResponseInfo ri = new ResponseInfo(NewActivityRankingListMessage);
            if (ri.IsSuccess)
            {
                com.zenvovex.px.protocol.protobuf.NewActivityRankingListRes NewActivityRankingListResponse
                    = NewActivityRankingListMessage.GetExtension(
                        com.zenvovex.px.protocol.protobuf.NewActivityRankingListRes.Msg);

                callBack.SafeInvoke(ri, NewActivityRankingListResponse);
            }
            else if (ri.Status == RequestStatus.EXPIRED)
            {
                // The ranking callback gets a null response on both EXPIRED and plain failure, so
                // callers must check ri before reading it.
                OnConfigChanged(nri =>
                {
                    callBack.SafeInvoke(nri,
                        default(com.zenvovex.px.protocol.protobuf.NewActivityRankingListRes));
                });
            }
            else
            {
                callBack.SafeInvoke(ri,
                    default(com.zenvovex.px.protocol.protobuf.NewActivityRankingListRes));
            }
        }

        /// <summary>
        /// Entry point for server pushes via IPushRecevier; all handling is delegated to the static
        /// dispatcher below.
        /// </summary>
        public void ReceviePush(com.zenvovex.px.protocol.protobuf.Message msg)
        {
            ReceiveDataChangePush(msg);
        }

        //接收新活动的数据变动推送
        private static void ReceiveDataChangePush(
            com.zenvovex.px.protocol.protobuf.Message msg)
        {
            com.zenvovex.px.protocol.protobuf.NewActivityDataNotice newActivityDataNotices =
                msg.GetExtension(
                    com.zenvovex.px.protocol.protobuf.NewActivityDataNotice.Msg);
            com.zenvovex.px.protocol.protobuf.NewActivityDataChanged newActivityDataNotice = newActivityDataNotices.Notice;
            // Only the activity types listed here receive data-change pushes; each case reads a
            // different protobuf extension, so a new pushing activity needs its own case with its
            // matching extension.
            switch (newActivityDataNotice.Type)
            {
                    case com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityGroupPurchase:
                        ActivityGroupPurchaseModel.Instance.RecevieDataChangedPush(newActivityDataNotice.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivity_0_DataChanged.Cgd));
                        break;
                    case com.zenvovex.px.protocol.protobuf.NewActivitys.NaActivityResourceFight:
                        ActivityResourceFightModel.Instance.ReceiveDataPush(newActivityDataNotice.GetExtension(com.zenvovex.px.protocol.protobuf.NewActivity_7_DataChanged.Cgd));
                        break;
                default:
                    // A push for any other type throws, so an unexpected push surfaces as an
                    // exception rather than being silently dropped.
                    throw new Exception("出现了不推送的新活动，ID是" + newActivityDataNotice.Type);

            }
        }

        //监听打开的界面是否是有关的界面
        private void RecordDotIfNeed(NodeViewEnum node)
        {
            // Every opened node view is converted to an activity type; views not related to an
            // activity are then ignored by the lookup in the overload below.
            com.zenvovex.px.protocol.protobuf.NewActivitys type = EnumConverter.NodeView2NewActivitys(node);
            RecordDotIfNeed(type);
        }

        /// <summary>
        /// Does nothing unless a dot is registered for the type and it is a TypeCheckDot whose
        /// NeedRecord is true.
        /// </summary>
        public void RecordDotIfNeed(com.zenvovex.px.protocol.protobuf.NewActivitys type)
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
        public bool IsActivityOpen(com.zenvovex.px.protocol.protobuf.NewActivitys type)
        {
            // An activity counts as open only when the last successful pull returned a config for
            // it; this throws if called before the first successful pull, because ConfigDic is
            // still null.
            return ConfigDic.ContainsKey(type);
        }

        //添加界面红点
        public void AddDot(com.zenvovex.px.protocol.protobuf.NewActivitys type, IDot dot)
        {
            // A later registration for the same type replaces the earlier dot.
            ActivityDot.AddOrReplace(type, dot);
        }

        #endregion
        #region 非协议方法
        /// <summary>
        /// Stamp失效时进行重连的情况下调用
        /// </summary>
        private void OnConfigChanged(UnityAction<ResponseInfo> callback)
        {
            // Used by every request that can return EXPIRED. A successful re-pull is reported as
            // EXPIRED so the caller knows its original request did not take effect; a failed
            // re-pull passes through its own error status.
            NewActivityPull(ri =>
            {
                if (ri.IsSuccess)
                {
                    // Overwriting Status after success keeps callers from treating the re-pull as
                    // a successful operation.
                    ri.Status = RequestStatus.EXPIRED;
                    ri.Msg = TxtConst.Instance.ActivityConfigChanged;
                }

                callback.SafeInvoke(ri);
            });
        }

        #endregion
    }
}
