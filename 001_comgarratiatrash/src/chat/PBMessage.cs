/*
 * Attaches nine message types to the TKMessage envelope as extensions numbered 101 to 109, and
 * adds them to an extension registry on request. The static constructor builds each extension
 * object and stores it in that message class's static Msg field. RegisterAllExtensions then passes
 * those same objects to the registry. Calling RegisterAllExtensions runs the static constructor
 * first, so no Msg field is read before it is set. TKErrorRes, TKFacebookBind and TKFacebookBroad
 * read Descriptor in their own static constructors, so the first use of any of them also fills in
 * every Msg field assigned here.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBMessage {
    #region Extension registration
    /// <summary>
    /// The chat envelope's own extensions: error, login, guild update, result fetch and the
    /// social-account calls. The talk messages are in PBTalk.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKErrorRes.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKLoginReq.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKLoginRes.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKUpdateReq.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKResultReq.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKFacebookBind.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKFacebookBroad.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendList.Msg);
      registry.Add(global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendListRes.Msg);
    }

    /// <summary>
    /// Carries no descriptor. The message classes read it only so that the read runs this class's
    /// static constructor.
    /// </summary>
    internal static readonly object Descriptor = null;
    /// <summary>
    /// A message class's field initializers run before its own static constructor body, so
    /// DefaultInstance is already set when this body reads it. That holds even when the message
    /// class was touched first and its static constructor is what started this one. Each number
    /// must match that class's MsgFieldNumber and must differ from every other extension on
    /// TKMessage, including 110 to 120 in PBTalk.
    /// </summary>
    static PBMessage() {
      // Arguments in order: the full extension name, the TKMessage prototype being extended, the
      // TKErrorRes prototype for the extension's value, the field number 101 and the wire kind
      // Message.
      TKErrorRes.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKErrorRes>("com.zenvovex.chat.protocol.protobuf.TKErrorRes.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKErrorRes.DefaultInstance, null, 101, pbd::FieldType.Message);
      TKLoginReq.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKLoginReq>("com.zenvovex.chat.protocol.protobuf.TKLoginReq.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKLoginReq.DefaultInstance, null, 102, pbd::FieldType.Message);
      TKLoginRes.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKLoginRes>("com.zenvovex.chat.protocol.protobuf.TKLoginRes.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKLoginRes.DefaultInstance, null, 103, pbd::FieldType.Message);
      TKUpdateReq.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKUpdateReq>("com.zenvovex.chat.protocol.protobuf.TKUpdateReq.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKUpdateReq.DefaultInstance, null, 104, pbd::FieldType.Message);
      TKResultReq.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKResultReq>("com.zenvovex.chat.protocol.protobuf.TKResultReq.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKResultReq.DefaultInstance, null, 105, pbd::FieldType.Message);
      // TKFacebookBind takes 106 and TKFacebookBroad takes 107, matching the MsgFieldNumber
      // constants declared in those classes.
      TKFacebookBind.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKFacebookBind>("com.zenvovex.chat.protocol.protobuf.TKFacebookBind.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKFacebookBind.DefaultInstance, null, 106, pbd::FieldType.Message);
      TKFacebookBroad.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKFacebookBroad>("com.zenvovex.chat.protocol.protobuf.TKFacebookBroad.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKFacebookBroad.DefaultInstance, null, 107, pbd::FieldType.Message);
      TKFacebookFriendList.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendList>("com.zenvovex.chat.protocol.protobuf.TKFacebookFriendList.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendList.DefaultInstance, null, 108, pbd::FieldType.Message);
      TKFacebookFriendListRes.Msg = new pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendListRes>("com.zenvovex.chat.protocol.protobuf.TKFacebookFriendListRes.msg", global::com.zenvovex.chat.protocol.protobuf.TKMessage.DefaultInstance, null, global::com.zenvovex.chat.protocol.protobuf.TKFacebookFriendListRes.DefaultInstance, null, 109, pbd::FieldType.Message);
    }
    #endregion
    
  }
}
