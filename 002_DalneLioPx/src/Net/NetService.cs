/*
 * A lazily created singleton that builds protobuf request messages and hands them to NetManager
 * for the main server or TalkNetManager for the talk server, starting the send coroutines through
 * CoroutineUtil. RequestData adds recovery: when the main connection is down it reconnects, runs
 * NetModel's reconnect step and then sends, replying null whenever a step fails. The
 * _isReconnecting flag is shared between ReconnetToServer and RequestData, so requests arriving
 * mid-reconnect are answered with null instead of being queued.
 */
using DalneLio;
using com.zenvovex.px.protocol.protobuf;
using System;
using com.zenvovex.chat.protocol.protobuf;
using Google.ProtocolBuffers;
using UnityEngine;


namespace DalneLio.Px.Net
{
    public class NetService
    {
        private static NetService instance;
        private bool _isReconnecting;

        public static NetService GetInstance()
        {
            if (instance == null)
            {
                instance = new NetService();
            }
            return instance;
        }

        public void ConnetToServer(string host, int port, Action<ResponseInfo> callback)
        {
            NetManager.GetInstance().BeginConnect(host, port, callback);
		}

	    public void ReconnetToServer(Action<ResponseInfo> onNetStateChange)
	    {
	        // Set before the reconnect starts; only RequestData's reconnect callback clears it.
	        _isReconnecting = true;
	        NetManager.GetInstance().ReconnectServer(onNetStateChange);
	    }

	    public void Disconnect()
		{
			// ManMade marks the disconnect as deliberate; the talk connection is closed as well.
			NetManager.GetInstance().Disconnect(ConnectionStateData.NotConnectReasonEnum.ManMade);
            TalkNetManager.GetInstance().Disconnect();
		}

        /// <summary>
        /// Sets cmd and the request extension; exceptExtension is handed to Send for the reply, and
        /// replyCallback receives the whole TKMessage.
        /// </summary>
        public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, GeneratedExtensionLite<TKMessage, TExtension> extension, TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage> replyCallback)
        {
            TKMessage.Builder messageBuilder = TKMessage.CreateBuilder();
            messageBuilder.SetCmd(cmd);
            messageBuilder.SetExtension(extension, value);
            CoroutineUtil.StartMonoCoroutine(TalkNetManager.GetInstance().Send<TExceptExtension>(messageBuilder.Build(), exceptExtension, replyCallback));
        }

        /// <summary>
        /// Same as above, but resCmd is also passed to Send and the callback receives both a
        /// TKMessage and a Message.
        /// </summary>
        public void TKRequestData<TExtension, TExceptExtension>(TKCmds cmd, com.garratia.trash.TOCmds resCmd, GeneratedExtensionLite<TKMessage, TExtension> extension,
            TExtension value, GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Action<TKMessage,Message> replyCallback)
        {
            TKMessage.Builder messageBuilder = TKMessage.CreateBuilder();
            messageBuilder.SetCmd(cmd);
            messageBuilder.SetExtension(extension, value);
            CoroutineUtil.StartMonoCoroutine(TalkNetManager.GetInstance().Send<TExceptExtension>(messageBuilder.Build(), exceptExtension,resCmd, replyCallback));
        }

        public void ConnetToTKServer(String host,int port,Action<TalkNetManager.TalkConnectionState> onNetStateChange = null)
        {
            TalkNetManager.GetInstance().BeginConnect(host, port,
                (state)=> {
                    // The state is broadcast through NetReciverManager before the optional
                    // callback runs, so listeners get it even when no callback is passed.
                    NetReciverManager.ReceiveTalkServerNetState(state);
                    if (onNetStateChange != null)
                    {
                        onNetStateChange(state);
                    }
                });
        }

        public void ReconnetToTKServer(Action<TalkNetManager.TalkConnectionState> onNetStateChange = null)
        {
            TalkNetManager.GetInstance().ReconnectServer(onNetStateChange);
        }

        public virtual void RequestData<TExtension, TExceptExtension>(com.garratia.trash.TOCmds cmd, GeneratedExtensionLite<Message, TExtension> extension,
            TExtension value, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback)
        {
            //3个流程一个不能少
            if (_isReconnecting)
            {
                // Requests made during a reconnect are answered with null at once, so callers must
                // handle a null reply.
                replyCallback(null);
                return;
            }
			com.garratia.trash.TOMessage.Builder messageBuilder = com.garratia.trash.TOMessage.CreateBuilder();
            messageBuilder.SetCmd(cmd);
            messageBuilder.SetExtension(extension, value);
			if (NetManager.GetInstance().State.IsConnected)
			{
				CoroutineUtil.StartMonoCoroutine(NetManager.GetInstance().Send<TExceptExtension>(messageBuilder.Build(), exceptExtension, replyCallback));
			}
			else
			{
			    // Order matters: reconnect, then NetModel.OnReconnect, then send. A failure in
			    // either of the first two replies null and the request is not sent.
			    ReconnetToServer(delegate(ResponseInfo ri) {
			        _isReconnecting = false;
					if(ri.IsSuccess)
					{
						SingletonBase<NetModel>.Instance.OnReconnect(ri1=>{
							if(ri1.IsSuccess)
							{
								// Build is called again on the builder captured above, so the
								// request sent after reconnecting carries the same cmd and
								// extension.
								CoroutineUtil.StartMonoCoroutine(NetManager.GetInstance().Send<TExceptExtension>(messageBuilder.Build(), exceptExtension, replyCallback));
							}
							else
							{
								replyCallback(null);
							}
						});
					}
					else
					{
						replyCallback(null);
					}
				});
			}
        }

    }
}
