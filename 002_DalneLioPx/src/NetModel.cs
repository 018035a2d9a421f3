/*
 * Acts as the client's network hub: it fetches the game server list and derives recommended,
 * recent and default choices, connects to the chosen server, and reacts to connection, chat-server
 * and push events by driving scenes, views and other models. Construction registers it as a
 * receiver of network state. GetServerList must run before ConnectToServer, because connecting
 * records the chosen server into a recent list rebuilt from RecentGameServerDatas. CheckResponse
 * and CheckTalkResponse are shared helpers that treat a command of 0 as an error reply;
 * MissionModel uses the first.
 */
using System;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Net;
using UnityEngine.Events;
using DalneLio.Px;
using Debug = DalneLio.Debug;
using System.Collections.Generic;
using DalneLio;

namespace DalneLio.Px
{
    /// <summary>
    ///     网络模块
    /// </summary>
    public class NetModel : SingletonModelBase<NetModel>, INetStateReceiver, IDisposable
    {
        /// <summary>
        /// Caps both the recommended list and the stored recent-server list at four entries.
        /// </summary>
        private const int MaxRecommendAndRecentServerLength = 4;

        /// <summary>
        /// The server to connect to; it must be set before ConnectToServer, which reads its id, ip
        /// and port.
        /// </summary>
        public GameServerData LoginGameServerData;
        /// <summary>
        /// Preselected server, filled in only when GetServerList receives a non-empty list.
        /// </summary>
        public GameServerData DefaultGameServerData;

        public List<GameServerData> AllGameServerDatas;
        public List<GameServerData> RecommendGameServerDatas;
        public List<GameServerData> RecentGameServerDatas;

        public GameBaseConfigData GameBaseConfig;

        /// <summary>
        ///     构造函数，注册网络模块监听
        /// </summary>
        public NetModel()
        {
            NetReciverManager.RegisterNetStateReceiver(this);
        }

        /// <summary>
        ///     A logout disposes this model: it stops receiving, so the next login's NetModel is the only one that handles a disconnect.
        /// </summary>
        public new void Dispose()
        {
            NetReciverManager.UnRegisterNetStateReceiver(this);
            base.Dispose();
        }

        private List<string> GetRecentLoginServerId()
        {
            // Ids are stored newest first; a null load gives an empty list.
            List<string> recentServerId = LocalDataUtil.Load<List<string>>("RecentLoginGameServerIds");
            return recentServerId == null ? new List<string>() : recentServerId;
        }
        private void SetRecentLoginServerId(string serverId)
        {
            // The chosen id goes first, followed by the other recent servers in their current
            // order, skipping the chosen one and stopping at four. With recent ids B, A, C, D and
            // login A, the saved list is A, B, C, D.
            List<string> recentServerId = new List<string>();
            recentServerId.Add(serverId);
            for (int i = 0; i < RecentGameServerDatas.Count; i++)
            {
                // Checked before adding, so the list never grows past
                // MaxRecommendAndRecentServerLength.
                if (recentServerId.Count + 1 > MaxRecommendAndRecentServerLength)
                {
                    break;
                }
                if (RecentGameServerDatas[i].id.Equals(serverId))
                {
                    continue;
                }
                recentServerId.Add(RecentGameServerDatas[i].id);
            }

            LocalDataUtil.Save("RecentLoginGameServerIds", recentServerId);
        }
        public void GetServerList(Action getServerListCompleteCallback)
        {
            CoroutineUtil.StartMonoCoroutine(NetHttpUtil.GetServerList((ResponseInfo ri, List<GameServerData> serverDatas) =>
            {
                if (ri.IsSuccess)
                {
                    // The full list replaces the previous one and is what stored recent ids are
                    // matched against.
                    AllGameServerDatas = serverDatas;

                    // Recommended servers are the first four with SummaryState 0, in server-list
                    // order.
                    RecommendGameServerDatas = new List<GameServerData>();
                    for (int i = 0; i < serverDatas.Count; i++)
                    {
                        if (serverDatas[i].SummaryState == 0 && RecommendGameServerDatas.Count < MaxRecommendAndRecentServerLength)
                        {
                            RecommendGameServerDatas.Add(serverDatas[i]);
                        }
                    }

                    List<string> recentServerId = GetRecentLoginServerId();

                    // Stored recent ids are matched against the fresh list in stored order; ids no
                    // longer listed are dropped.
                    RecentGameServerDatas = new List<GameServerData>();
                    for (int i = 0; i < recentServerId.Count; i++)
                    {
                        GameServerData findServerData = AllGameServerDatas.Find((GameServerData data) => {
                            return data.id.Equals(recentServerId[i]);
                        });
                        if (findServerData != null)
                        {
                            RecentGameServerDatas.Add(findServerData);
                        }
                    }

                    if (AllGameServerDatas.Count > 0)
                    {
                        // Recent servers take precedence over recommended ones, and the first
                        // listed server is the last fallback.
                        if (RecentGameServerDatas.Count <= 0)
                        {
                            DefaultGameServerData = RecommendGameServerDatas.Count <= 0 ? AllGameServerDatas[0] : RecommendGameServerDatas[0];
                        }
                        else
                        {
                            DefaultGameServerData = RecentGameServerDatas[0];
                        }
                    }
                    else
                    {
                        GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.ServerListIsNull, string.Empty);
                        // The retry reruns the whole request with the same completion callback.
                        Singleton<GlobalDialogPannel>.Instance.ShowRetry(ri.Msg + '\n' + 1006, () => { GetServerList(getServerListCompleteCallback); });
                    }
                }
                else
                {
                    // The failure is reported to analytics with the server message before the
                    // retry dialog appears.
                    GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.GetServerListError, ri.Msg);
                    Singleton<GlobalDialogPannel>.Instance.ShowRetry(ri.Msg + '\n' + 1005, () => { GetServerList(getServerListCompleteCallback); });
                    return;
                }
                // The completion callback runs once a list arrived, an empty one too (the caller
                // checks it); a failed request offers a retry instead.
                getServerListCompleteCallback();
            }));
        }

        /// <summary>
        /// 接受推送消息,消息可能有Show项,或者请求项但是本地没有请求...
        /// </summary>
        /// <param name="msg"></param>
        public void ReceiveTalkServerPushMsg(TKMessage msg)
        {
            Debug.Log("收到了推送消息");
            // Each chat-server push is dispatched by command; commands not listed here are only
            // logged.
            switch (msg.Cmd)
            {
                case TKCmds.TK_Msg_Push:
                    ChatModel.Instance.OnTalkServerPushMsg(msg);
                    break;
                case TKCmds.TK_GuildRedPacket:
                    Debug.LogError("GuildRedPacket!");
                    // The guild red dot follows whether any capture tries remain, then listeners
                    // are notified before the message reaches chat.
                    GuildRedPacketModel.Instance.RedDotCaputred = GuildRedPacketModel.Instance.LastCaptureTimes > 0;

                    GlobalMessage.Instance.GuildRedPacket.Invoke();

                    ChatModel.Instance.OnTalkServerPushMsg(msg);
                    break;
                case TKCmds.TK_SystemRedPacket:
                    ChatModel.Instance.OnTalkServerPushMsg(msg);
                    // System red packets are shown in chat first and then set the system red-dot
                    // flag.
                    GuildRedPacketModel.Instance.RedDotSystemRedPacket = true;
                    break;
                case TKCmds.TK_GLD_Check:
                    Debug.LogError("ReceiveGLDFight");
                    // A guild match check marks the match open and initialised in the waiting
                    // state before notifying listeners.
                    GuildMatchModel.Instance.IsOpen = true;
                    GuildMatchModel.Instance.IsInitMatchStatus = true;
                    GuildMatchModel.Instance.Status = GuildMatchStatuses.WAIT_STATUS;

                    GlobalMessage.Instance.GuildMatchReady.Invoke();
                    break;
                case TKCmds.TK_PrivMsgPush:
                    var pushMessage = msg.GetExtension(TKPrivMsgPush.Msg);
                    // The sender's id, portrait, VIP level, name, text and timestamp are packed
                    // into a private chat entry.
                    var receivedData = new PrivateChatMsgData(
                        pushMessage.Role.RoleId,
                        pushMessage.Role.Portrait,
                        pushMessage.Role.Vip,
                        pushMessage.Role.Name,
                        pushMessage.Text,
                        pushMessage.Ts);
                    PrivateChatModel.Instance.ReceviceMessage(receivedData);
                    break;
                case TKCmds.TK_MarqueePush:
                    var marqueePushMessage = msg.GetExtension(TKMarqueePush.Msg);
                    // The marquee entry is stamped with the local clock at receipt, not with a
                    // server time.
                    GlobalMessage.Instance.NewMarqueeDataArriveEvent.Invoke(new MarqueeData(DateTime.Now, marqueePushMessage.Order, marqueePushMessage.Text));
                    break;
            }
        }

        /// <summary>
        /// 接受聊天服务器连接状态
        /// </summary>
        /// <param name="state"></param>
        public void ReceiverTalkServerState(TalkNetManager.TalkConnectionState state)
        {
            // Only Connected and Disconnect trigger work, logging into chat or reconnecting it;
            // the other states are just logged.
            switch (state)
            {
                case TalkNetManager.TalkConnectionState.Connected:
                    Debug.Log("TalkConnectionState:Connected");
                    ChatModel.Instance.Login(null);
                    break;
                case TalkNetManager.TalkConnectionState.Connecting:
                    Debug.Log("TalkConnectionState:Connecting");
                    break;
                case TalkNetManager.TalkConnectionState.ConnectFailed:
                    Debug.Log("TalkConnectionState:ConnectFailed");
                    break;
                case TalkNetManager.TalkConnectionState.Kicked:
                    Debug.Log("TalkConnectionState:Kicked");
                    break;
                case TalkNetManager.TalkConnectionState.Disconnect:
                    Debug.Log("TalkConnectionState:Disconnect");
                    ChatModel.Instance.ReConnect();
                    break;
            }
        }

        /// <summary>
        /// 接受聊天服务器的错误通知
        /// </summary>
        /// <param name="errorMsg"></param>
        public void ReceiveTalkServerErrorNotice(TKErrorRes errorMsg)
        {
        }

        /// <summary>
        ///     连接网络并注册Socket
        /// </summary>
        /// <param name="callback"></param>
        public void ConnectToServer(Action<ResponseInfo> callback)
        {

            // The server is recorded as most recent before the connection is attempted, so a
            // failed connect still updates the list.
            SetRecentLoginServerId(LoginGameServerData.id);
            ModelNetService.ConnetToServer(LoginGameServerData.ip, LoginGameServerData.port, callback);
        }

        /// <summary>
        /// 执行断线重连
        /// </summary>
        /// <param name="callback"></param>
        public void OnReconnect(UnityAction<ResponseInfo> callback)
        {
            // Reconnecting logs in again; on success the main scene refreshes its view in place,
            // while any other scene is replaced by the main scene.
            AccountModel.Instance.Login((ResponseInfo ri, bool isNewAccount) => {
                if (ri.IsSuccess)
                {
                    // The scene is read when the login reply arrives, not when the reconnect
                    // started.
                    GameScene nowScene = GameSceneController.Instance.CurrentScene;
                    if (nowScene == GameScene.Main)
                    {
                        //重新进入General
                        Singleton<GeneralView>.Instance.OnNetRecovered();
                    }
                    else
                    {
                        //重载General页面，洗刷数据
                        GameSceneController.Instance.ChangeScene(GameScene.Main, PoolController.Pools.General);
                    }
                }
                // The callback runs whether or not login succeeded, after any scene handling.
                callback.SafeInvoke(ri);
            });
        }

        /// <summary>
        ///     接受网络状态（包括心跳，连接状态）
        /// </summary>
        /// <param name="state"></param>
        public void ReceiverState(ConnectionStateData state)
        {
            Debug.Log("状态改变了");
            switch (state.ConnectionState)
            {
                case ConnectionStateData.ConnectionStateEnum.NotConnect:
                    // A failed or manual disconnect outside the login scene leaves combat and the
                    // star view; a kick is checked only when the reason is neither of those.
                    if (state.NotConnectReason == ConnectionStateData.NotConnectReasonEnum.ConnectFailed
                        || state.NotConnectReason == ConnectionStateData.NotConnectReasonEnum.ManMade)
                    {
                        if (GameSceneController.Instance.CurrentScene != GameScene.Login)
                        {
                            //战斗中强退
                            if (Singleton<GeneralView>.Instance == null)
                            {
                                // Combat is force-quit only when no GeneralView exists and a
                                // CombatView does; the pending view event list is cleared first.
                                if (Singleton<CombatView>.Instance)
                                {
                                    ViewEventSystem.ViewEventManager.Instance().ClearWaitingList();
                                    Singleton<CombatView>.Instance.BoltForceQuit();
                                }
                            }
                            //退出星盘
                            if (Singleton<StarcraftView>.Instance != null)
                            {
                                // The star view is exited whenever one exists, regardless of the
                                // combat branch.
                                Singleton<StarcraftView>.Instance.ExitStarcraftView();
                            }
                        }
                    }
                    else if (state.IsKicked)
                    {
                        Singleton<GlobalDialogPannel>.Instance.ShowTips(TxtConst.Instance.AccountError);
                        // A kicked account gets a tip and is sent back to the logo scene with an
                        // empty pool.
                        GameSceneController.Instance.ChangeScene(GameScene.Logo, PoolController.Pools.Empty);
                    }
                    break;
                case ConnectionStateData.ConnectionStateEnum.Connecting:
                case ConnectionStateData.ConnectionStateEnum.Connected:
                    break;
                default:
                    // Any state besides the three handled ones throws.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        ///     收到服务器的Error消息
        /// </summary>
        /// <param name="errorMsg"></param>
        public void ReceiveServerErrorNotice(ErrorRes errorMsg)
        {
            // Server error notices are only logged; no dialog or state change follows.
            Debug.LogError(errorMsg.Error);
        }
        
        /// <summary>
        /// 检查返回消息
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="showTips"></param>
        /// <returns></returns>
        internal static bool CheckResponse(Message msg, bool showTips = true)
        {
            // A null message and a command of 0 both return false; logging for a null message and
            // every dialog depend on showTips, while a command-0 error is logged regardless.
            if (msg == null)
            {
                if (showTips)
                {
                    Debug.LogError("服务器报错了,Msg为空");
                    Singleton<GlobalDialogPannel>.Instance.ShowTips(ErrorConst.NetBuzy);
                }
                return false;
            }
            if (msg.Cmd == 0)
            {
                // The error text comes from the ErrorRes extension carried by the command-0
                // message.
                var error = msg.GetExtension(ErrorRes.Msg);
                Debug.LogError("服务器报错了" + error.Error);
                if (showTips)
                {
                    Singleton<GlobalDialogPannel>.Instance.ShowTips(ErrorConst.NetBuzy);
                }
                return false;
            }
            return true;
        }
        
        #region TK Chat Server


        #region 获取结果集

        /// <summary>
        ///     向Talk请求返回某个CMD的结果
        /// </summary>
        /// <param name="resultKey">结果集key</param>
        /// <param name="cmd"></param>
        /// <param name="callBack"></param>
        public void TKResult(string resultKey, Cmds cmd, UnityAction<ResponseInfo, Message> callBack)
        {
            // The request pairs the chat-server result key with the game command whose result is
            // wanted; the reply comes back through OnTKResultResponse.
            OnTKResultRequest(resultKey, cmd, callBack);
        }

        /// <summary>
        ///发送请求结果集信息
        /// </summary>
        private void OnTKResultRequest(string resultKey, Cmds cmd, UnityAction<ResponseInfo, Message> callBack)
        {
            var tkResultReq = TKResultReq.CreateBuilder();

            Debug.ModelLog("Send TKResult Request");
            tkResultReq.SetResultsKey(resultKey);
            ModelNetService.TKRequestData<TKResultReq, TKResultReq>(
                TKCmds.TK_GetResult,
                cmd,
                TKResultReq.Msg,
                tkResultReq.Build(),
                TKResultReq.Msg,
                (tkmessage, message) =>
                {
                    Debug.ModelLog("Revice TKResult Response");
                    OnTKResultResponse(tkmessage, message, callBack);
                });
        }

        /// <summary>
        ///     接受结果集信息回调
        /// </summary>
        /// <param name="tkRes">聊天服务器结果</param>
        /// <param name="resultMessage">游戏服务器结果</param>
        /// <param name="callBack"></param>
        private void OnTKResultResponse(TKMessage tkRes, Message resultMessage, UnityAction<ResponseInfo, Message> callBack)
        {
            // A chat-server message is taken as an error even if a game result also arrived; its
            // status is read from the TKErrorRes extension and the result passed on is null.
            if (tkRes != null)
            {
                var repRes = new ResponseInfo();
                repRes.Status = tkRes.GetExtension(TKErrorRes.Msg).Error;
                callBack(repRes, null);
            }
            else if (resultMessage != null)
            {
                callBack(ResponseInfo.SuccessCreate(), resultMessage);
            }
            else
            {
                // With neither message present only an error is logged, and the callback is not
                // invoked.
                Debug.LogError("Error TKResult ,Anything is null!");
            }
        }

        #endregion

        internal static bool CheckTalkResponse(TKMessage msg)
        {
            // Unlike CheckResponse, there is no null check, and the dialog with the server's error
            // text is always shown.
            if (msg.Cmd == 0)
            {
                var error = msg.GetExtension(TKErrorRes.Msg);
                Debug.LogError(error.Error);
                Singleton<GlobalDialogPannel>.Instance.ShowTips("服务器报错，" + error.Error);
                return false;
            }
            return true;
        }
        #endregion

    }
}
