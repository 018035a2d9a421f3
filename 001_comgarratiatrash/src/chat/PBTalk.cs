/*
 * Attaches eleven talk message types to the TKMessage envelope as extensions numbered 110 to 120,
 * continuing directly after the 101 to 109 block used by PBMessage, and adds them to an extension
 * registry on request. The static constructor creates each extension and stores it in that type's
 * static Msg field. RegisterAllExtensions hands the same objects to the registry, and calling it
 * runs the static constructor first, so no Msg field is still null when added. A parser needs both
 * this class and PBMessage registered to recognize every extension number in the two ranges.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBTalk {
    #region Extension registration
    /// <summary>
    /// The talk messages on the chat envelope: channel and private messages, pushes, red-packet
    /// notices, role search and the marquee.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKMsgSendReq.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKMsgSendRes.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKMsgPush.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKRedBagNotice.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKSysRedBagNotice.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSend.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSendRes.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgPush.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKSearchRole.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKSearchRoleRes.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKMarqueePush.Msg);
    }

    /// <summary>
    /// Holds no descriptor. Reading this field from another type has the effect of running the
    /// static constructor below, which sets every Msg field listed there.
    /// </summary>
    internal static readonly object Descriptor = null;
    /// <summary>
    /// Each extension is built from its full name, the TKMessage prototype, the value type's
    /// DefaultInstance and its field number. Reading a value type's DefaultInstance here starts
    /// that type's own static initialization if it has not run yet.
    /// </summary>
    static PBTalk() {
      // 110 is the first number after PBMessage's last, 109. Numbers then run in the same order
      // RegisterAllExtensions adds them and must stay unique on TKMessage across both classes.
      TKMsgSendReq.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKMsgSendReq>("com.zenvovex.chat.protocol.protobuf.TKMsgSendReq.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKMsgSendReq.DefaultInstance, null, 110, pbd::FieldType.Message);
      TKMsgSendRes.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKMsgSendRes>("com.zenvovex.chat.protocol.protobuf.TKMsgSendRes.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKMsgSendRes.DefaultInstance, null, 111, pbd::FieldType.Message);
      TKMsgPush.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKMsgPush>("com.zenvovex.chat.protocol.protobuf.TKMsgPush.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKMsgPush.DefaultInstance, null, 112, pbd::FieldType.Message);
      // The two red-packet notices take 113 and 114, between the channel messages (110 to 112) and
      // the private messages (115 to 117).
      TKRedBagNotice.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKRedBagNotice>("com.zenvovex.chat.protocol.protobuf.TKRedBagNotice.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKRedBagNotice.DefaultInstance, null, 113, pbd::FieldType.Message);
      TKSysRedBagNotice.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKSysRedBagNotice>("com.zenvovex.chat.protocol.protobuf.TKSysRedBagNotice.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKSysRedBagNotice.DefaultInstance, null, 114, pbd::FieldType.Message);
      TKPrivMsgSend.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSend>("com.zenvovex.chat.protocol.protobuf.TKPrivMsgSend.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSend.DefaultInstance, null, 115, pbd::FieldType.Message);
      TKPrivMsgSendRes.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSendRes>("com.zenvovex.chat.protocol.protobuf.TKPrivMsgSendRes.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgSendRes.DefaultInstance, null, 116, pbd::FieldType.Message);
      TKPrivMsgPush.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgPush>("com.zenvovex.chat.protocol.protobuf.TKPrivMsgPush.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKPrivMsgPush.DefaultInstance, null, 117, pbd::FieldType.Message);
      // Role search request and reply take 118 and 119, and the marquee push closes the block at
      // 120.
      TKSearchRole.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKSearchRole>("com.zenvovex.chat.protocol.protobuf.TKSearchRole.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKSearchRole.DefaultInstance, null, 118, pbd::FieldType.Message);
      TKSearchRoleRes.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKSearchRoleRes>("com.zenvovex.chat.protocol.protobuf.TKSearchRoleRes.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKSearchRoleRes.DefaultInstance, null, 119, pbd::FieldType.Message);
      TKMarqueePush.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKMarqueePush>("com.zenvovex.chat.protocol.protobuf.TKMarqueePush.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKMarqueePush.DefaultInstance, null, 120, pbd::FieldType.Message);
    }
    #endregion
    
  }
}
