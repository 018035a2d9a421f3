/*
 * Keeps one TCP connection to the game server and exchanges length-prefixed protobuf Message
 * packets over it. Once DoConnect has opened the socket, it creates the StartSend and StartReceive
 * iterators. These are never started as Unity coroutines; Update steps them once per frame with
 * MoveNext while the state is connected. Send queues a request and waits until StartReceive
 * matches a reply by command and hands it over through _revMessage and _isResponse, and only one
 * request may wait at a time. Messages that match no waiting request go to NetReciverManager as
 * pushes, and state changes are reported there too.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Net
{
    /// <summary>
    /// 网络层，维护一个长连接，提供发送接口和由约定好的消息格式路由过来的消息要执行的函数
    /// </summary>
    public class NetManager : MonoBehaviour
    {
        public delegate void ConnectionStateHandler(ConnectionStateData state);

        private static ConnectionStateHandler connectionStateHandler;

        public static event ConnectionStateHandler OnConnectionStateChange
        {
            add
            {
                connectionStateHandler += value;
            }
            remove
            {
                connectionStateHandler -= value;
            }
        }

        /// <summary>
        /// Static, so the one-request-at-a-time rule covers every Send call. It is set while a
        /// request waits and cleared when the reply arrives or the wait ends.
        /// </summary>
        static bool _isWattingRes = false;
        protected ConnectionStateData _state = new ConnectionStateData();
        /// <summary>
        /// Filled by SendPacket and drained in order by StartSend, one message per step.
        /// </summary>
        private readonly List<Message> m_pendingSendQueue = new List<Message>();

        /// <summary>
        /// 服务器Host，支持IP
        /// </summary>
        protected string serverHost = string.Empty;
        /// <summary>
        /// 服务器端口
        /// </summary>
        protected int serverPort;

        /// <summary>
        /// 客户端重连间隔，单位秒
        /// </summary>
        protected float reconnectInterval;

        /// <summary>
        /// Stepped manually by Update. Because it is never passed to StartCoroutine, a yielded
        /// value only pauses the iterator until the next MoveNext.
        /// </summary>
        protected IEnumerator _recvCoroutine;

        private static NetManager _instance;

        public static readonly float RECONNECT_INTERVAL = 5f;
        public static readonly float HEARTBEAT_INTERVAL = 90f;

        /// <summary>
        /// Seconds since the last packet was written. StartSend resets it on every send, so a
        /// heartbeat goes out only after 90 seconds without traffic.
        /// </summary>
        static float _heartBeatCount = 0f;

        /// <summary>
        /// Frame time spent waiting in DoConnect; the attempt gives up once it reaches 10 seconds.
        /// </summary>
        float _connectingTime = 0f;

        /// <summary>
        /// Reply handed from StartReceive to the waiting Send, which clears it after reading.
        /// </summary>
        Message _revMessage = null;
        protected IEnumerator _sendCoroutine;
        private Socket _socket;
        private IEnumerator CurrentSendingCoroutine;
        /// <summary>
        /// Set by StartReceive when a matching reply or an ERROR arrives. Send resets it to false
        /// right after queuing its packet.
        /// </summary>
        private bool _isResponse;
        /// <summary>
        /// Requests awaiting a reply; StartReceive compares incoming commands with the first entry.
        /// </summary>
        static List<Message> _wattingMessageNow = new List<Message>();


        public ConnectionStateData State
        {
            get { return _state; }
        }

        void Start()
        {
            DontDestroyOnLoad(this);
        }
        /// <summary>
        /// 创建一个Global中的NetManager的静态实例
        /// </summary>
        public static NetManager GetInstance()
        {
            // Reuses the cached instance, then one already in the scene, and only then creates a
            // new GameObject. Start keeps it alive across scene loads.
            if (_instance != null) return _instance;
            NetManager tSM = FindObjectOfType(typeof(NetManager)) as NetManager;
            if (tSM == null) tSM = new GameObject("NetManager").AddComponent<NetManager>();
            _instance = tSM;
            return _instance;
        }

        /// <summary>
        /// 连接指定的消息服务器
        /// </summary>
        /// <param name="host">服务器Host，支持IP</param>
        /// <param name="port">服务器端口</param>
        public void BeginConnect(string host, int port, Action<ResponseInfo> callback)
        {
            // Host and port are stored even when the call is refused, so a later ReconnectServer
            // uses them.
            serverHost = host;
            serverPort = port;

            // Only the NotConnect state starts a new attempt; any other state gets a NetBuzy error
            // right away.
            if (_state.ConnectionState == ConnectionStateData.ConnectionStateEnum.NotConnect)
                StartCoroutine(DoConnect(callback));
            else
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy));
        }
        /// <summary>
        /// Skips BeginConnect's state check and connects again to the last stored host and port.
        /// </summary>
        public void ReconnectServer(Action<ResponseInfo> callback)
        {
            Debug.Log("[Reconnect:]Request reconnect the server: " + this.serverHost + " port: " + this.serverPort);
            StartCoroutine(DoConnect(callback));
        }

        protected IEnumerator DoConnect(Action<ResponseInfo> callback)
        {
            // The address family comes from a DNS lookup of the host, so an IPv6 result gets an
            // IPv6 socket.
            _socket = new Socket(GetAddressFamilyWithHost(serverHost), SocketType.Stream, ProtocolType.Tcp);
            if (_socket == null)
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy));
                yield break;
            }
            // Send small packets without delay.
            _socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);

            // Do not linger after Socket.Close is called.
            _socket.LingerState = new LingerOption(false, 0);

            // Begin an asynchronous connection.
            try
            {
                // The connect runs asynchronously and OnEndConnect completes it, while the loop
                // below checks Connected each frame.
                _socket.BeginConnect(serverHost, serverPort, OnEndConnect, null);

                _state.SetConnecting();
                NetReciverManager.ReceiveNetState(_state);
            }
            catch (Exception ex)
            {
                Debug.LogError("_socket.BeginConnect Exception:" + ex.Message);
            }


            _connectingTime = 0f;

            // Counts Time.deltaTime, so the 10-second limit follows the game's time scale. Each
            // frame also re-marks the state as connecting, without notifying receivers.
            while (!_socket.Connected && _connectingTime < 10f)
            {
                _connectingTime += Time.deltaTime;
                _state.SetConnecting();
                yield return 0;

            }

            if (_socket != null && _socket.Connected)
            {
                _state.SetConnected(ConnectionStateData.ConnectedStateEnum.Sendable);
                NetReciverManager.ReceiveNetState(_state);

                // The iterators are only created here; they do nothing until Update first calls
                // MoveNext on them.
                _sendCoroutine = StartSend();
                _recvCoroutine = StartReceive();

                callback.SafeInvoke(ResponseInfo.SuccessCreate());
            }
            else
            {
                // On timeout or failure the reason is set, then Disconnect closes the socket and
                // reports that same reason.
                _state.SetNotConnected(ConnectionStateData.NotConnectReasonEnum.ConnectFailed);
                Disconnect(ConnectionStateData.NotConnectReasonEnum.ConnectFailed);
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(ErrorConst.NetBuzy));
            }
        }




        /// <summary>
        /// Completes the asynchronous connect started in DoConnect. A failure is only logged, so
        /// Connected stays false and DoConnect's wait runs out.
        /// </summary>
        private void OnEndConnect(IAsyncResult ar)
        {
            try
            {
                if (_socket != null)
                    _socket.EndConnect(ar);
            }
            catch (Exception ex)
            {
                Debug.LogError("_socket.EndConnect Exception:" + ex.Message);
            }


        }

        AddressFamily GetAddressFamilyWithHost(string host)
        {
            var arr = System.Net.Dns.GetHostAddresses(host);

            // Only the first resolved address counts: IPv4 gives InterNetwork, and any other
            // family is treated as IPv6.
            return arr[0].AddressFamily == AddressFamily.InterNetwork ? AddressFamily.InterNetwork : AddressFamily.InterNetworkV6;
        }

        /// <summary>
        /// 断开连接
        /// </summary>
        public void Disconnect(ConnectionStateData.NotConnectReasonEnum reason)
        {
            // Closing first means the socket is already null when receivers hear about the new
            // state.
            Close();
            // When _state reports IsKicked, the socket is closed but the state and receivers are
            // left alone. This keeps the kick reported by StartReceive from being replaced by a
            // later reason.
            if (!_state.IsKicked)
            {
                _state.SetNotConnected(reason);
                NetReciverManager.ReceiveNetState(_state);
            }
        }

        public IEnumerator Send<TExceptExtension>(Message msg, GeneratedExtensionLite<Message, TExceptExtension> exceptExtension, Action<Message> replyCallback)
        {
            // Waits frame by frame while another request is outstanding, so overlapping Send calls
            // run one after another.
            while (_isWattingRes)
            {
                yield return null;
            }

            if (!_isWattingRes)
            {

                _isWattingRes = true;
                // Receivers are told a message is in flight; the state returns to Sendable only
                // after a reply.
                _state.SetConnected(ConnectionStateData.ConnectedStateEnum.MsgSending);
                NetReciverManager.ReceiveNetState(_state);
                _wattingMessageNow.Add(msg);
                SendPacket(msg);
                _isResponse = false;
                // Checks every 0.2 real seconds, ignoring time scale, for about 10 seconds (50
                // checks). The wait ends early if a reply arrives or the state stops being
                // connected.
                for (float ti = 0; ti < 10f && _state.IsConnected; ti += 0.2f)
                {
                    if (_isResponse)
                    {
                        break;
                    }

                    Debug.Log("NetManager." + msg.Cmd + " | Watting For Server....." + "at" + ti);
                    yield return CoroutineUtil.WaitForRealSeconds(0.2f);
                }

                if (_isResponse)
                {
                    if (_state.IsConnected)
                    {
                        _state.SetConnected(ConnectionStateData.ConnectedStateEnum.Sendable);
                        NetReciverManager.ReceiveNetState(_state);
                    }
                    Message reciveMessage = _revMessage;
                    _revMessage = null;
                    Debug.Log("NetServer Response:" + reciveMessage.Cmd + " ,cmd:" + msg.Cmd);
                    // The first waiting entry is the one this call added, since only one request
                    // waits at a time.
                    _wattingMessageNow.RemoveAt(0);
                    // The flag is cleared before the callback runs, so the callback can start
                    // another Send without waiting.
                    _isWattingRes = false;
                    replyCallback(reciveMessage);
                }
                else
                {
                    // Reached when no reply came in time or the link dropped. The waiting list is
                    // reset, the callback gets null, and the connection is closed with
                    // ConnectFailed.
                    _isWattingRes = false;
                    _wattingMessageNow = new List<Message>();
                    replyCallback(null);
                    Disconnect(ConnectionStateData.NotConnectReasonEnum.ConnectFailed);
                }

            }
        }


        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            try
            {
                if (_socket != null)
                {
                    _socket.Shutdown(SocketShutdown.Both);
                    _socket.Close();
                }
            }
            catch (Exception ex)
            {
                Debug.LogError("_socket.Shutdown Exception:" + ex.Message);
            }

            // Always null afterwards, which makes IsValidate false, so Update stops stepping the
            // send and receive iterators.
            _socket = null;
        }

        #region 接收



        public IEnumerator StartReceive()
        {
            while (_socket == null)
            {
                yield return 0;
            }

            // Each packet is a 4-byte length header, converted by NetUtil.Byte2Int, followed by
            // that many bytes of serialized Message.
            byte[] header = new byte[4];
            int tProcessedPacket = 0;
            while (true)
            {
                // Poll with a 1-microsecond timeout only checks for readable data. A frame with
                // nothing to read therefore yields at once instead of blocking in Receive.
                if (_socket != null && _socket.Connected && _socket.Poll(1, SelectMode.SelectRead))
                {
                    if (ForceReadByte(header, header.Length))
                    {
                        int size = NetUtil.Byte2Int(header);
                        byte[] bytes = new byte[size];
                        Debug.Log("----size: " + size);
                        if (ForceReadByte(bytes, size))
                        {
                            Message msg = NetUtil.ProtobufMessageRevice(bytes);
                            Debug.Log("ReceiveMessage:" + msg);
                            // A LOGIN_IN_OTHER_LOCATION error marks the state as kicked and ends
                            // the iterator. From then on MoveNext returns false and nothing more
                            // is read on this connection.
                            if (msg.Cmd.Equals(Cmds.ERROR) && msg.GetExtension(ErrorRes.Msg).Error.Equals(Results.LOGIN_IN_OTHER_LOCATION))
                            {
                                _state.SetNotConnected(ConnectionStateData.NotConnectReasonEnum.Kicked);
                                NetReciverManager.ReceiveNetState(_state);
                                break;
                            }
                            else if (_isWattingRes && (_wattingMessageNow[0].Cmd.Equals(msg.Cmd) || msg.Cmd.Equals(Cmds.ERROR)))
                            {
                                _revMessage = msg;
                                _isResponse = true;
                            }
                            else
                            {
                                NetReciverManager.ReceivePushMsg(msg);
                            }
                        }
                    }
                    // After six passes in one step the iterator yields, capping the work done per
                    // frame. A frame with no data resets the count.
                    if (++tProcessedPacket > 5)
                    {
                        tProcessedPacket = 0;
                        yield return null;
                    }
                }
                else
                {
                    tProcessedPacket = 0;
                    yield return null;

                }
            }
        }

        private bool ForceReadByte(byte[] bytes, int len)
        {
            // i caps the number of Receive calls at 4096, so a read that keeps returning few or
            // zero bytes eventually gives up.
            int readed = 0, i = 4096;
            try
            {
                // A negative length from the header is refused without reading.
                if (len < 0)
                {
                    Debug.LogWarning("ForceReadByte len < 0 Close this socket!");
                    return false;
                }

                // Each blocking Receive adds whatever has arrived. The loop also stops when the
                // socket disconnects.
                while (readed < len && _socket.Connected && i-- > 0)
                {
                    readed += _socket.Receive(bytes, readed, len - readed, SocketFlags.None);
                }

                // Only running out of attempts closes the connection here; a disconnect or an
                // exception just returns false.
                if (i <= 0 && readed < len)
                {
                    Disconnect(ConnectionStateData.NotConnectReasonEnum.ConnectFailed);
                    Debug.LogWarning("ForceReadByte 4096 Close this socket! Current Length need read<" + len + "> has been read<" + readed + ">");
                    return false;
                }

                return readed == len;
            }
            catch
            {
                return false;
            }

        }

        #endregion

        #region 消息发送
        /// <summary>
        /// 发送
        /// </summary>
        public IEnumerator StartSend()
        {

            // One MemoryStream is reused for every packet, and SetLength(0) empties it before each
            // write.
            MemoryStream ms = new MemoryStream();
            while (true)
            {

                // Nothing is sent while disconnected or while the queue is empty. Update ignores
                // the yielded wait, so the check repeats every frame.
                while (!_state.IsConnected || m_pendingSendQueue.Count == 0)
                {
                    yield return new WaitForSeconds(0.1f);
                }

                Message msg = m_pendingSendQueue[0];
                Debug.Log("Send msg");
                m_pendingSendQueue.RemoveAt(0);

                ms.SetLength(0);
                Debug.Log("[NetManager]: Prepare send the packet " + 0);
                msg.WriteTo(ms);
                _heartBeatCount = 0;
                byte[] msgBytes = ms.ToArray();
                // The layout matches StartReceive: the length from NetUtil.Int2Byte first, then
                // the message bytes, in one array written by a single Send call.
                byte[] msgSizeBytes = NetUtil.Int2Byte(msgBytes.Length);
                byte[] packetBytes = new byte[msgSizeBytes.Length + msgBytes.Length];
                msgSizeBytes.CopyTo(packetBytes, 0);
                msgBytes.CopyTo(packetBytes, msgSizeBytes.Length);

                _socket.Send(packetBytes);
            }
        }

        void SendPacket(Message msg)
        {
            Debug.Log("send packet " + msg);

            // Only queues the message; the bytes go out on a later step of StartSend.
            m_pendingSendQueue.Add(msg);
        }
        #endregion

        private bool IsValidate()
        {
            return _socket != null;
        }


        void SendHeartBeat()
        {
            // Called every frame from Update while connected, and unscaled time ties the 90-second
            // interval to real seconds.
            _heartBeatCount += Time.unscaledDeltaTime;
            if (_heartBeatCount >= HEARTBEAT_INTERVAL)
            {
                Message.Builder builder = Message.CreateBuilder();
                builder.SetCmd(Cmds.HEART_BEAT);
                // The heartbeat is queued directly, not through Send, so it neither waits for a
                // reply nor joins the waiting list.
                SendPacket(builder.Build());
                Debug.Log("SendHeartBeat!");

                _heartBeatCount = 0;
            }
        }

        void OnDestroy()
        {
            Disconnect(ConnectionStateData.NotConnectReasonEnum.ManMade);
        }

        public virtual void Update()
        {
            // Nothing runs without a socket or while the state is not connected. Any exception
            // from either iterator or the heartbeat closes the connection with ConnectFailed.
            if (!IsValidate())
            {
                return;
            }

            if (_state.IsConnected)
            {
                try
                {
                    _recvCoroutine.MoveNext();
                    _sendCoroutine.MoveNext();

                    SendHeartBeat();
                }
                catch (Exception e)
                {
                    Debug.LogError("出现了异常");
                    Debug.LogError(e.ToString());
                    Disconnect(ConnectionStateData.NotConnectReasonEnum.ConnectFailed);
                }
            }
        }

    }
}
