/*
 * Registers two message types as protocol buffer extensions of TOMessage, each pairing a fixed
 * wire field number with a static extension handle.
 */
namespace com.garratia.trash {

  public sealed partial class TOGuildListRes : Google.ProtocolBuffers.GeneratedMessageLite<TOGuildListRes, TOGuildListRes.Builder> {
    /// <summary>
    /// Wire tag under which a TOGuildListRes is carried inside a TOMessage; it must differ from
    /// every other TOMessage extension number.
    /// </summary>
    public const int MsgFieldNumber = 551;
    public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildListRes> Msg;
  }

  public sealed partial class TOGuildDetailReq : Google.ProtocolBuffers.GeneratedMessageLite<TOGuildDetailReq, TOGuildDetailReq.Builder> {
    /// <summary>
    /// TOGuildDetailReq uses tag 552 in the same way.
    /// </summary>
    public const int MsgFieldNumber = 552;
    public static Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildDetailReq> Msg;
  }
}
