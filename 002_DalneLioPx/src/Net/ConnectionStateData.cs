/*
 * Holds a client's connection state as one main state with details that apply to only some states.
 * NotConnectReason applies while not connected, and ConnectedStatus while connected.
 * ConnectionState changes only through the mutators, but the detail fields are public and keep
 * their old values across transitions. A new instance starts as NotConnect with reason Never,
 * because that is the enum's first value.
 */
namespace DalneLio.Px.Net
{
    /// <summary> 连接状态数据 </summary>
    public class ConnectionStateData
    {
        public enum ConnectionStateEnum
        {
            NotConnect,     // 未连接
            Connecting,     // 正在连接
            Connected       // 已连接成功
        }

        public enum ConnectedStateEnum
        {
            Sendable,       // 可发送消息
            MsgSending,     // 消息发送中
        }

        public enum NotConnectReasonEnum
        {
            Never,          // 从未连接
            ManMade,        // 人为退出
            ConnectFailed,  // 连接失败
            Kicked,         // 被踢
        }

        /// <summary>
        /// Because NotConnectReason defaults to Never, IsNeverConnect is true for a fresh instance.
        /// </summary>
        public ConnectionStateData()
        {
            ConnectionState = ConnectionStateEnum.NotConnect;
        }

        public ConnectionStateEnum ConnectionState { get; private set; }

        public bool IsConnected
        {
            get { return ConnectionState == ConnectionStateEnum.Connected; }
        }

        public bool IsKicked
        {
            get
            {
                // The reason counts only while not connected; a Kicked reason left over after
                // reconnecting does not make IsKicked true.
                return ConnectionState == ConnectionStateEnum.NotConnect &&
                       NotConnectReason == NotConnectReasonEnum.Kicked;
            }
        }

        public bool IsNeverConnect
        {
            get
            {
                return ConnectionState == ConnectionStateEnum.NotConnect &&
                       NotConnectReason == NotConnectReasonEnum.Never;
            }
        }


        public NotConnectReasonEnum NotConnectReason;

        /// <summary> 已连接状态 </summary>
        public ConnectedStateEnum ConnectedStatus;

        /// <summary> 开始连接或发送时的时间 </summary>
        public float TimeOfConnecting;


        #region 修改器

        public void SetNotConnected(NotConnectReasonEnum reason)
        {
            ConnectionState = ConnectionStateEnum.NotConnect;
            NotConnectReason = reason;
        }

        /// <summary>
        /// Only the main state changes here; the reason and sub-status keep their previous values.
        /// </summary>
        public void SetConnecting()
        {
            ConnectionState = ConnectionStateEnum.Connecting;
        }

        public void SetConnected(ConnectedStateEnum state)
        {
            ConnectionState = ConnectionStateEnum.Connected;
            ConnectedStatus = state;
        }

        #endregion

        /// <summary>
        /// Builds a not-connected instance with the given reason in a single call.
        /// </summary>
        public static ConnectionStateData CreateNotConnect(NotConnectReasonEnum reason)
        {
            var result = new ConnectionStateData();
            result.SetNotConnected(reason);
            return result;
        }
    }
}
