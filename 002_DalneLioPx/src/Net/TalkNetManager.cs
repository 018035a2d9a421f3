/*
 * Keeps one persistent TCP connection to the chat server as a singleton that survives scene loads.
 * BeginConnect or ReconnectServer resolve the host and connect, then create send and receive
 * enumerators that Update steps by hand each frame while Connected. Outgoing TKMessages are queued
 * and leave with a length prefix; incoming frames carry a length, a type byte and a protobuf body.
 * Send allows one request at a time: it registers the expected reply in static lists, and the
 * receive loop fills a reply slot that Send polls for up to ten seconds, disconnecting on timeout,
 * while unmatched messages go to NetReciverManager as pushes.
 */
using UnityEngine;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using com.zenvovex.chat.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Net
{
    /// <summary>
    /// 用于单个连接持久化的Socket Comm
    /// </summary>
    public class TalkNetManager : MonoBehaviour
    {
        #region XX

        //shared contstants

        /// <summary>
        /// Retry connect speed in seconds
        /// </summary>
        public static readonly float RECONNECT_INTERVAL = 5f;

        /// <summary>
        /// Heart beat speed in seconds
        /// </summary>
        public static readonly float HEARTBEAT_INTERVAL = 90f;

        /// <summary>
        /// Static flag shared by both Send overloads and the receive loop. A Send sets it, and it
        /// is cleared when the receive loop accepts a reply or when Send times out. While it is
        /// true, any further Send call ends at once without sending.
        /// </summary>
        private static bool _isWattingRes = false;
        /// <summary>
        /// Expected replies for the TKMessage overload of Send. The receive loop compares only
        /// index 0 with each incoming Cmd and removes that entry on a match.
        /// </summary>
        private static List<TKMessage> _wattingMessageNow = new List<TKMessage>();
        /// <summary>
        /// Expected command codes for the overload that accepts a type-0 Message reply. They are
        /// matched against the head of the list in the same way.
        /// </summary>
        private static List<Cmds> _wattingPbMessageNow = new List<Cmds>();
        /// <summary>
        /// Reply slots written by the receive loop. Send reads each slot and sets it back to null,
        /// and it treats any non-null slot as the arrival of its reply.
        /// </summary>
        private TKMessage _revMessage = null;
        private Message _revPbMessage = null;
        #endregion

        /// <summary>
        /// 连接状态枚举
        /// </summary>
        public enum TalkConnectionState : int
        {
            /// <summary>
            /// 未连接
            /// </summary>
            NotConnect = 0,

            /// <summary>
            /// 正在连接中
            /// </summary>
            Connecting = 1,

            /// <summary>
            /// 已连接
            /// </summary>
            Connected = 2,

            /// <summary>
            /// 连接失败
            /// </summary>
            ConnectFailed = 3,

            /// <summary>
            /// 连接断开
            /// </summary>
            Disconnect = 4,

            /// <summary>
            /// 发送消息中
            /// </summary>
            MsgSending=5,

            /// <summary>
            /// 被其他设备登录
            /// </summary>
            Kicked = 6,
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        private static TalkNetManager _instance = null;

        /// <summary>
        /// TCP Socket
        /// </summary>
        private Socket _socket;

        /// <summary>
        /// FIFO of outgoing messages. SendPacket appends to it, and StartSend removes entries from
        /// index 0.
        /// </summary>
        protected List<TKMessage> m_pendingSendQueue = new List<TKMessage>();

        /// <summary>
        /// Service Address
        /// </summary>
        protected string serverHost = string.Empty;

        /// <summary>
        /// Port of Service
        /// </summary>
        protected int serverPort;

        /// <summary>
        /// Atempt reconnect speed Seconds 
        /// </summary>
        protected float reconnectInterval = RECONNECT_INTERVAL;

        /// <summary>
        /// Connect State
        /// </summary>
        protected TalkConnectionState _state = TalkConnectionState.NotConnect;

        /// <summary>
        /// Send Coroutine Method
        /// </summary>
        protected IEnumerator _sendCoroutine;

        /// <summary>
        /// Receive Coroutine Method
        /// </summary>
        protected IEnumerator _recvCoroutine;

        /// <summary>
        /// Connecting clock
        /// </summary>
        private float _connectingTime;

        /// <summary>
        /// Connect Callback
        /// </summary>
        protected System.Action<TalkConnectionState> _connectStateAction;

        /// <summary>
        /// Reconnect Callback
        /// </summary>
        protected System.Action<TalkConnectionState> _reconnectStateAction;

        /// <summary>
        /// Whether is USE encrypt protol
        /// </summary>
        [HideInInspector]
        public bool isEncryptProtol = false;
        public delegate void ConnectionStateHandler(TalkConnectionState state);
        /// <summary>
        /// Handlers of OnConnectionStateChange. They are static, so every instance shares them and
        /// they stay attached across connections.
        /// </summary>
        private static ConnectionStateHandler cer;
        private IEnumerator CurrentSendingCoroutine;

        /// <summary>
        /// Raised with Connecting, Connected and NotConnect as the connection changes, and with
        /// MsgSending and then Connected around each answered Send. Add and remove lock on the
        /// type, so concurrent subscriptions cannot lose a handler.
        /// </summary>
        public static event ConnectionStateHandler OnConnectionStateChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { cer += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { cer -= value; }
        }
        private void Start()
        {
            // Keeps the manager and its socket alive across scene loads.
            DontDestroyOnLoad(this);
        }

        /// <summary>
        /// Returns the cached instance, or else the first one found in the scene, or else a new
        /// GameObject carrying this component. The result is cached for later calls.
        /// </summary>
        public static TalkNetManager GetInstance()
        {
            if (_instance != null)
                return _instance;
            else
            {
                _instance = FindObjectOfType(typeof(TalkNetManager)) as TalkNetManager;
                if (_instance == null)
                {
                    GameObject go = new GameObject("TalkNetManager");
                    _instance = go.AddComponent<TalkNetManager>();
                }
            }
            return _instance;
        }

        public byte[] sessionKey
        {
            get;
            set;
        }
        private void OnDestroy()
        {
            // Closes the socket when the component goes away. Listeners are notified only if the
            // state was not already NotConnect or Kicked.
            Disconnect();
        }

        public virtual void Update()
        {
            // Without a socket nothing is stepped. Close sets the socket to null, so after a
            // disconnect Update stays idle until a new connect.
            if (!IsValidate())
                return;
            if (_state == TalkConnectionState.Connected)
            {

                try
                {
                    // These enumerators are stepped by hand, not run with StartCoroutine. Each
                    // call advances one step, and anything they yield, such as WaitForSeconds, is
                    // not awaited.
                    _recvCoroutine.MoveNext();
                    _sendCoroutine.MoveNext();

                    // Heartbeat timing is checked once per frame, and only while connected.
                    SendHeartBeat();
                }
                catch (System.Exception ex)
                {
                    Debug.LogError("出现了异常" + ex.Message);
                    Debug.LogError(ex.ToString());
                    // Any exception from reading, parsing or sending drops the connection, because
                    // the stream may no longer sit on a frame boundary.
                    Disconnect();
                    Debug.LogError(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Private Socket Connect
        /// Begin Connect Service ,Not connect directly
        /// Callback will be call if set callback
        /// </summary>
        /// <param name="onSateChangeAction">connect callback</param>
        /// <returns>IENumerator </returns>
        protected IEnumerator DoConnect(System.Action<TalkConnectionState> onStateChangeAction = null)
        {
            // Reports Connecting to the event and to the callback before the socket work starts.
            // The work runs in its own coroutine, and this one finishes after one step.
            _connectingTime = 0;
            _state = TalkConnectionState.Connecting;
            if (cer != null) { cer(_state); }
            if (onStateChangeAction != null)
            {
                onStateChangeAction(_state);
            }
            StartCoroutine(StartConnect(serverHost, serverPort, onStateChangeAction));

            yield return 0;
        }

        /// <summary>
        /// Connect to Service 
        /// </summary>
        /// <param name="host">service address</param>
        /// <param name="port">service port</param>
        public void BeginConnect(string host, int port,
            System.Action<TalkConnectionState> dele = null)
        {
            serverHost = host;
            serverPort = port;
            _connectStateAction = dele;
            // A connect starts only from NotConnect. In any other state only the host, port and
            // callback are stored, and ReconnectServer later uses that host and port.
            if (_state == TalkConnectionState.NotConnect)
            {
                StartCoroutine(DoConnect((TalkConnectionState state) =>
                {
                    ConnectedDoneProc(state);
                }));
            }
        }

        /// <summary>
        /// Reconnect current Service
        /// </summary>
        public void ReconnectServer(System.Action<TalkConnectionState> dele = null)
        {
            Debug.LogError("正在重连");
            _reconnectStateAction = dele;
            Debug.Log("[Reconnect:]Request reconnect the server: " + serverHost +
                                    " port: " + serverPort);
            // Unlike BeginConnect, this starts a connect whatever the current state, and it reuses
            // the last host and port.
            StartCoroutine(DoConnect(state =>
            {
                ReconnectDoneProc(state);
            }));
        }

        /// <summary>
        /// Forwards every state the connect reports to the callback given to BeginConnect,
        /// including the Connecting update repeated each frame.
        /// </summary>
        private void ConnectedDoneProc(TalkConnectionState state)
        {
            if (_connectStateAction != null)
            {
                _connectStateAction(state);
            }
        }

        protected virtual void ReconnectDoneProc(TalkConnectionState state)
        {
            if (_reconnectStateAction != null)
            {
                _reconnectStateAction(state);
            }
        }

        /// <summary>
        /// Disconnect with Socket Service
        /// </summary>
        public void Disconnect()
        {
            // The socket is always closed, even when no notification follows.
            Close();
            // Returning here keeps repeated calls, from timeouts, exceptions or OnDestroy, from
            // notifying twice. It also keeps a Kicked state from being overwritten.
            if (_state == TalkConnectionState.NotConnect || _state == TalkConnectionState.Kicked)
                return;
            _state = TalkConnectionState.NotConnect;
            isEncryptProtol = false;
            // NetReciverManager hears Disconnect, while the event receives NotConnect.
            NetReciverManager.ReceiveTalkServerNetState(TalkConnectionState.Disconnect);
            if (cer != null){ cer(_state);}
           
        }

        /// <summary>
        /// Sends msg and waits for a Message whose Cmd equals needCmds, or for a TKMessage the
        /// receive loop accepts. replyCallback receives both slots, and either one may be null. If
        /// another request is already waiting, this coroutine ends without sending and the callback
        /// is never called.
        /// </summary>
        public IEnumerator Send<TExceptExtension>(TKMessage msg, Google.ProtocolBuffers.GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension, Cmds needCmds,
             System.Action<TKMessage, Message> replyCallback)
        {
            if (!_isWattingRes)
            {
                _isWattingRes = true;
                if (cer != null) { cer(TalkConnectionState.MsgSending); }
                _wattingPbMessageNow.Add(needCmds);
                SendPacket(msg);
                bool isResponse = false;
                // Polls every 0.2 seconds, about fifty times, for a limit of roughly ten seconds.
                for (float waitingTime = 0; waitingTime < 10.0f; waitingTime += 0.2f)
                {
                    // Either slot counts as the reply, because the receive loop also completes
                    // this request with a TKMessage ERROR_RESPONSE.
                    if (_revMessage != null || _revPbMessage != null)
                    {
                        isResponse = true;
                        break;
                    }
                    Debug.Log("TKNetManager." + msg.Cmd + " | Watting For Server....." + "at" + waitingTime);
                    yield return CoroutineUtil.WaitForRealSeconds(0.2f);
                }
                // The receive loop has already cleared _isWattingRes when it filled the slot. Both
                // slots are cleared before the callback runs, so a request started inside the
                // callback begins with empty slots.
                if (isResponse)
                {
                    if (cer != null) { cer(TalkConnectionState.Connected); }
                    Message reciveMessage = _revPbMessage;
                    _revPbMessage = null;
                   
                    TKMessage tkRecive = _revMessage;
                    _revMessage = null;
                    replyCallback(tkRecive, reciveMessage);
                }
                else
                {
                    // On timeout the whole wait list is dropped, not just this entry, and the
                    // connection is closed. A reply that arrives later finds nothing waiting, so
                    // it is logged or delivered as a push.
                    _isWattingRes = false;
                    _wattingPbMessageNow = new List<Cmds>();
                    if (Connected)
                    {
                        Disconnect();
                    }
                }
            }
        }
        /// <summary>
        /// The same protocol for a plain TKMessage reply. Because the request itself is registered,
        /// the reply's Cmd must equal msg.Cmd unless the reply is an ERROR_RESPONSE.
        /// </summary>
        public IEnumerator Send<TExceptExtension>(TKMessage msg, Google.ProtocolBuffers.GeneratedExtensionLite<TKMessage, TExceptExtension> exceptExtension,
            System.Action<TKMessage> replyCallback)
        {
            if (!_isWattingRes)
            {
                _isWattingRes = true;
                if (cer != null) { cer(TalkConnectionState.MsgSending); }
                _wattingMessageNow.Add(msg);
                SendPacket(msg);
                bool isResponse = false;
                for (float waitingTime = 0; waitingTime < 10.0f; waitingTime += 0.2f)
                {
                    if (_revMessage != null)
                    {
                        isResponse = true;
                        break;
                    }
                    Debug.Log("TKNetManager." + msg.Cmd + " | Watting For Server....." + "at" + waitingTime);
                    yield return CoroutineUtil.WaitForRealSeconds(0.2f);
                }
                if (isResponse)
                {
                    if (cer != null) { cer(TalkConnectionState.Connected); }
                    TKMessage reciveMessage = _revMessage;
                    _revMessage = null;
                    Debug.Log("TKNetManager Response:" + reciveMessage.Cmd + " ,cmd:" + msg.Cmd);
                    replyCallback(reciveMessage);
                }
                else
                {
                    _isWattingRes = false;
                    _wattingMessageNow = new List<TKMessage>();
                    if (Connected)
                    {
                        Disconnect();
                    }
                }
            }
        }

        /// <summary>
        /// Get State
        /// </summary>
        public TalkConnectionState State
        {
            get
            {
                return _state;
            }
        }

        /// <summary>
        /// Is Connected ?
        /// </summary>
        public bool Connected
        {
            get
            {
                return _state == TalkConnectionState.Connected;
            }
        }

        /// <summary>
        /// Close Connect with Server
        /// </summary>
        public void Close()
        {
            // Errors from Shutdown or Close are only logged, and the field is cleared either way.
            try
            {
                if (_socket != null)
                {
                    _socket.Shutdown(SocketShutdown.Both);
                    _socket.Close();
                }
            }catch(Exception e)
            {
                Debug.LogError("_socket.Shutdown Exception:" + e.Message);
            }
            _socket = null;
        }

        /// <summary>
        /// Runs as the async connect callback. Failures are only logged, and StartConnect learns
        /// the outcome by polling _socket.Connected.
        /// </summary>
        private void OnEndConnect(IAsyncResult ar)
        {
            try
            {
                if (_socket != null)
                    _socket.EndConnect(ar);
            }
            catch (Exception e)
            {
                Debug.LogError("_socket.EndConnect Exception:" + e.Message);
            }
        }

        private IEnumerator StartConnect(string host, int port,
            System.Action<TalkConnectionState> onStateChangeAction)
        {
            IPAddress[] address = null;
            try
            {
                // Resolution is synchronous and blocks this frame. A failure leaves address null,
                // which leads to Disconnect below.
                address = Dns.GetHostAddresses(host);
            }
            catch (System.Exception exc)
            {
                Debug.LogError("Dns.GetHostAddresses Exception:" + exc.Message);
            }
            if (address == null || address.Length == 0)
            {
                Disconnect();
                yield break;
            }
            // The socket family follows the first resolved address, so a host whose first address
            // is IPv6 gets an IPv6 socket.
            if (address[0].AddressFamily == AddressFamily.InterNetwork)
            {
                // IPv4
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            }
            else
            {
                // IPv6
                _socket = new Socket(AddressFamily.InterNetworkV6, SocketType.Stream, ProtocolType.Tcp);
            }

            if (_socket == null)
            {
                Disconnect();
                yield return 0;
            }
            // NoDelay sends small frames at once instead of batching them. Disabling linger means
            // Close does not block waiting for unsent data.
            _socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
            _socket.LingerState = new LingerOption(false, 0);
            try
            {
                // Passing every resolved address lets the connect try each one in turn.
                _socket.BeginConnect(address, port, OnEndConnect, null);
            }
            catch (System.Exception exc)
            {
                Debug.LogError("_socket.BeginConnect Exception:" + exc.Message);
            }

            _connectingTime = 0;
            // The ten-second limit counts scaled frame time, so Time.timeScale stretches or
            // shrinks it. Meanwhile Connecting is reported to the callback every frame.
            while (!_socket.Connected && _connectingTime < 10f)
            {
                _connectingTime += Time.deltaTime;
                _state = TalkConnectionState.Connecting;
                if (onStateChangeAction != null)
                {
                    onStateChangeAction(_state);
                }
                yield return 0;
            }

            if (_socket != null && _socket.Connected)
            {
                _state = TalkConnectionState.Connected;
                if (cer != null) { cer(_state); }
                // New enumerators are made for each connection so no read or write state carries
                // over from an earlier socket. Update starts stepping them on its next call.
                _sendCoroutine = StartSend();
                _recvCoroutine = StartReceive();

                if (onStateChangeAction != null)
                {
                    onStateChangeAction(_state);
                }
            }
            else
            {
                Disconnect();
            }
        }

        /// <summary>
        /// On Receive and Parse Data
        /// </summary>
        /// <returns>Coroutine</returns>
        public IEnumerator StartReceive()
        {
            while (_socket == null)
                yield return 0;

            // Each frame is a four-byte length followed by that many bytes, made of one type byte
            // and a protobuf body. For a length of 10, srcData holds 10 bytes: srcData[0] is the
            // type and the other 9 are copied into bytes.
            byte[] header = new byte[sizeof(Int32)];
            byte type = 0;
            int tProcessedPacket = 0;
            while (true)
            {
                // A one-microsecond Poll checks for readable data without blocking the frame.
                if (_socket.Connected && _socket.Poll(1, SelectMode.SelectRead))
                {
                    if (ForceReadByte(header, header.Length))
                    {
                        Int32 size = NetUtil.Byte2Int(header);
                        byte[] bytes = new byte[size - 1];
                        byte[] srcData = new byte[size];
                        if (ForceReadByte(srcData, size))
                        {
                            string content = string.Empty;
                            for (int i = 0; i < srcData.Length; i++)
                            {
                                content += srcData[i]+" ";
                            }
                            // Type 0 is decoded as a Message and type 1 as a TKMessage. Frames of
                            // any other type are read and dropped.
                            type = srcData[0];
                            Buffer.BlockCopy(srcData, 1, bytes, 0, bytes.Length);
                            if (type == 0)
                            {
                                Message msg = NetUtil.ProtobufMessageRevice(bytes);
                                // A Message is accepted as a reply only if a request is waiting
                                // and its Cmd is at the head of the pb list. Otherwise it is only
                                // logged.
                                if (_isWattingRes && _wattingPbMessageNow.Count > 0 && _wattingPbMessageNow[0] == msg.Cmd)
                                {
                                    _revPbMessage = msg;
                                    _wattingPbMessageNow.RemoveAt(0);
                                    _isWattingRes = false;
                                }
                                else
                                {
                                    Debug.LogError("Need Cmd " + (_wattingPbMessageNow.Count > 0 ? _wattingPbMessageNow[0].ToString() : "none") + " return Cmd " + msg.Cmd);
                                }
                            }
                            else if (type == 1)
                            {
                                TKMessage msg = NetUtil.ProtobufTKMessageRevice(bytes);
                                // An ERROR_RESPONSE carrying PUSH_LOGIN_ELSEWHERE ends this loop
                                // for good. Listeners get Kicked, and later MoveNext calls on this
                                // enumerator do nothing.
                                if (msg.Cmd.Equals(TKCmds.ERROR_RESPONSE) && msg.GetExtension(TKErrorRes.Msg).Error.Equals(TKResults.PUSH_LOGIN_ELSEWHERE))
                                {
                                    //被顶号了，被其他设备登录了。
                                    NetReciverManager.ReceiveTalkServerNetState(TalkConnectionState.Kicked);
                                    break;
                                }
                                if (_isWattingRes)
                                {
                                    // Any ERROR_RESPONSE completes the request that is waiting,
                                    // whichever list it was registered in. Any other message whose
                                    // Cmd does not match is delivered as a push.
                                    if (msg.Cmd.Equals(TKCmds.ERROR_RESPONSE) || _wattingMessageNow.Count > 0 && _wattingMessageNow[0].Cmd.Equals( msg.Cmd))
                                    {
                                        _revMessage = msg;
                                        _isWattingRes = false;
                                        // The plain list is consumed first. An error reply
                                        // consumes the pb entry only when the plain list is empty.
                                        if (_wattingMessageNow.Count > 0)
                                        {
                                            _wattingMessageNow.RemoveAt(0);
                                        }
                                        else if (_wattingPbMessageNow.Count > 0)
                                        {
                                            _wattingPbMessageNow.RemoveAt(0);
                                        }
                                    }
                                    else
                                    {
                                        NetReciverManager.ReceiveTalkServerPushMsg(msg);
                                    }
                                }
                                else
                                {
                                    NetReciverManager.ReceiveTalkServerPushMsg(msg);
                                }

                            }
                        }
                        
                    }

                    // Handles up to six readable frames per step before yielding. The counter
                    // reaches 6 on the sixth frame, resets and yields, so a burst of messages
                    // cannot hold a single frame for long.
                    if (++tProcessedPacket > 5)
                    {
                        tProcessedPacket = 0;
                        yield return null;
                    }
                }else
                {
                    tProcessedPacket = 0;
                    yield return null;
                }
               
            }
        }

        /// <summary>
        /// Blocks until exactly len bytes have been read into bytes from index 0, and returns true
        /// only then. A Receive that returns 0 adds nothing, so the 4096-call limit bounds the
        /// loop, and when the limit runs out the socket is closed. Any socket exception also
        /// returns false.
        /// </summary>
        private bool ForceReadByte(byte[] bytes, int len)
        {
            int pos = 0;
            int loopcont = 4096;
            try
            {
                if (len <0)
                {
                    Debug.LogWarning("ForceReadByte len < 0 Close this socket!");
                    return false;
                }
                while (pos < len && _socket.Connected && loopcont-- > 0)
                {
                    pos += _socket.Receive(bytes, pos, len - pos, 0);
                }
                if (loopcont <= 0 && pos < len)
                {
                    _socket.Close();
                    Debug.LogWarning("ForceReadByte 4096 Close this socket! Current Length need read<" + len + "> has been read<" + pos + ">");
                }

                return (pos == len);
            }
            catch
            {

            }
            return false;
        }

        public IEnumerator StartSend()
        {
            MemoryStream msMessage = new MemoryStream();
            TKMessage msg;
            while (true)
            {
                // One step sends every message already queued, because the loop yields only when
                // the queue is empty or the state is not Connected.
                while (!Connected || m_pendingSendQueue.Count == 0)
                {
                    yield return new WaitForSeconds(0.1f);
                }
                Debug.Log("Send msg");
                msg = m_pendingSendQueue[0];
                m_pendingSendQueue.RemoveAt(0);
                // The stream is reused, so SetLength(0) drops the previous message before the next
                // one is written.
                msMessage.SetLength(0);
                Debug.Log("[TKNetManager]: Prepare send the packet 0");
                msg.WriteTo(msMessage);
                if (msg != null)
                {
                    // Every outgoing message restarts the heartbeat clock, so a heartbeat goes out
                    // only after ninety seconds without other sends.
                    _heartBeatCount = 0f;
                    byte[] msgBytes = msMessage.ToArray();
                    // Outgoing frames are the NetUtil length prefix followed by the body, with no
                    // type byte, unlike incoming frames.
                    byte[] msgSizeBytes = NetUtil.Int2Byte(msgBytes.Length);
                    byte[] packetBytes = new byte[msgSizeBytes.Length + msgBytes.Length];
                    msgSizeBytes.CopyTo(packetBytes, 0);
                    msgBytes.CopyTo(packetBytes, msgSizeBytes.Length);
                    _socket.Send(packetBytes);
                }
                else
                {
                    yield return 0;
                }
             
            }
        }

        /// <summary>
        /// Only queues the message. The bytes leave on a later Update step of StartSend, and only
        /// while Connected.
        /// </summary>
        private void SendPacket(TKMessage msg)
        {
            Debug.Log("send packet "+msg);
            m_pendingSendQueue.Add(msg);
        }
        /// <summary>
        /// Is socket validate ?
        /// </summary>
        /// <returns>TRUE : validate,else : invalidate</returns>
        private bool IsValidate()
        {
            return _socket != null;
        }

        private static float _heartBeatCount = 0f;

        private void SendHeartBeat()
        {
            // Unscaled frame time keeps the ninety-second interval independent of Time.timeScale.
            _heartBeatCount += Time.unscaledDeltaTime;
            if (_heartBeatCount >= HEARTBEAT_INTERVAL)
            {
                TKMessage.Builder msg = TKMessage.CreateBuilder();
                msg.SetCmd(TKCmds.HEART_BEA_REQT);
                SendPacket(msg.Build());
                Debug.Log("SendHeartBeat!");
                _heartBeatCount = 0f;
            }
        }
    }
}
