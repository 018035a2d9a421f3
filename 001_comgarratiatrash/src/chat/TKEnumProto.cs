namespace com.zenvovex.chat.protocol.protobuf {
  #region Enums
  /// <summary>
  /// Chat-server commands. ERROR_RESPONSE is 0: the client treats a reply with Cmd 0 as an error.
  /// Names with the same number are the client's different spellings of one command.
  /// </summary>
  public enum TKCmds {
    ERROR_RESPONSE = 0,
    HEART_BEA_REQT = 1,
    LoginReq = 2,
    UpdateReq = 3,
    SendReq = 4,
    Push = 5,
    TK_Msg_Push = 5,
    RedPacketTalk = 6,
    TK_GuildRedPacket = 6,
    SysRedPacketTalk = 7,
    TK_SystemRedPacket = 7,
    TK_GLD_Check = 8,
    PrivMsgSend = 9,
    TK_PrivMsgPush = 10,
    SearchRole = 11,
    TK_MarqueePush = 12,
    TK_GetResult = 13,
    FacebookBind = 14,
    FacebookBroad = 15,
    TKFacebookFriendList = 16,
  }
  
  /// <summary>
  /// Chat channels; names with the same number are the client's different spellings of one channel.
  /// </summary>
  public enum TKChannel {
    TK_CHN_SYSTEM = 0,
    CHANNEL_SYSTEM = 0,
    System = 0,
    TK_CHN_WOLRD = 1,
    CHANNEL_WORLD = 1,
    World = 1,
    TK_CHN_GUILD = 2,
    CHANNEL_GUILD = 2,
    Guild = 2,
    TkConsource = 2,
    TK_CHN_TROOP = 3,
    CHANNEL_TROOP = 3,
    Team = 3,
  }
  
  public enum TKResults {
    PUSH_LOGIN_ELSEWHERE = 0,
  }
  
  #endregion
  
}
