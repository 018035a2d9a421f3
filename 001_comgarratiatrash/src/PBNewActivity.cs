#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  /// <summary>
  /// Marks the class as non-user code, so the debugger steps over these calls by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBNewActivity {
    #region Static class methods
    /// <summary>
    /// Adds every extension built by the static constructor to the given registry, so that a
    /// container message parsed with that registry can recognise these extension fields. Because
    /// this is a static member of a class with an explicit static constructor, C# runs that
    /// constructor before the body starts, so every field read here is already assigned. Any
    /// extension that is built below but not added here cannot be read back when parsing with this
    /// registry.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      // These thirteen extensions extend TONewActivityConfig and carry field numbers 101 to 113.
      // Each pair of container and field number is unique, so adding them in any order gives the
      // same registry.
      registry.Add(global::com.garratia.trash.NewActivity_0_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_1_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_2_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_3_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_4_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_5_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_6_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_7_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_8_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_9_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_10_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_11_Config.Config);
      registry.Add(global::com.garratia.trash.NewActivity_12_Config.Config);
      // These thirteen extend TONewActivityData and reuse numbers 101 to 113. Reusing the numbers
      // is allowed because an extension number only has to be unique within the message it
      // extends.
      registry.Add(global::com.garratia.trash.NewActivity_0_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_1_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_2_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_3_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_4_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_5_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_6_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_7_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_8_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_9_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_10_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_11_Data.Data);
      registry.Add(global::com.garratia.trash.NewActivity_12_Data.Data);
      // These extend TONewActivityMsg in request and response pairs, for activity indices 0 to 7
      // and then 9. No pair is built or registered for index 8, so there are sixteen entries in
      // total.
      registry.Add(global::com.garratia.trash.NewActivity_0_Req.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_0_Res.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_1_Req.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_1_Res.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_2_Req.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_2_Res.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_3_Req.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_3_Res.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_4_Req.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_4_Res.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_5_Req.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_5_Res.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_6_Req.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_6_Res.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_7_Req.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_7_Res.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_9_Req.Msg);
      registry.Add(global::com.garratia.trash.NewActivity_9_Res.Msg);
      // Only indices 0 and 7 have DataChanged extensions, on TONewActivityDataChanged, with field
      // numbers 101 and 102.
      registry.Add(global::com.garratia.trash.NewActivity_0_DataChanged.Cgd);
      registry.Add(global::com.garratia.trash.NewActivity_7_DataChanged.Cgd);
      // Only indices 1, 5, 6 and 7 have Event extensions, on TONewActivityEvent, with field
      // numbers 101 to 104.
      registry.Add(global::com.garratia.trash.NewActivity_1_Event.Evt);
      registry.Add(global::com.garratia.trash.NewActivity_5_Event.Evt);
      registry.Add(global::com.garratia.trash.NewActivity_6_Event.Evt);
      // This is the last of the 50 Add calls, one for each extension assigned in the static
      // constructor. A new extension has to appear both there and here.
      registry.Add(global::com.garratia.trash.NewActivity_7_Event.Evt);
    }
    #endregion
    #region Extensions
    /// <summary>
    /// Kept as an untyped object. The static constructor sets it to null, so this class offers no
    /// descriptor for reflection over these extensions.
    /// </summary>
    internal static readonly object Descriptor;
    /// <summary>
    /// Runs once, before the first access to any static member of PBNewActivity, including
    /// RegisterAllExtensions. It assigns all 50 extension objects, grouped by container type in the
    /// same order as the Add calls above.
    /// </summary>
    static PBNewActivity() {
      // Holds null because this file describes its extensions only through the extension objects
      // below.
      Descriptor = null;
      // Arguments in order: the extension's full dotted name, the default instance of the message
      // being extended, null, the default instance of the extension message, null, the field
      // number, and the Message field type. When a TONewActivityConfig is parsed, field 101 is
      // read as a NewActivity_0_Config.
      global::com.garratia.trash.NewActivity_0_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_0_Config>(
          "com.garratia.trash.NewActivity_0_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_0_Config.DefaultInstance, null, 101, pbd::FieldType.Message);
      // The Config numbers follow the rule 101 plus the index: index 1 gets 102, index 2 gets 103,
      // and so on.
      global::com.garratia.trash.NewActivity_1_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_1_Config>(
          "com.garratia.trash.NewActivity_1_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_1_Config.DefaultInstance, null, 102, pbd::FieldType.Message);
      // Index 2 gets 101 + 2 = 103. Changing a number changes the wire format, so data written
      // with the old number would no longer be recognised as this extension.
      global::com.garratia.trash.NewActivity_2_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_2_Config>(
          "com.garratia.trash.NewActivity_2_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_2_Config.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_3_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_3_Config>(
          "com.garratia.trash.NewActivity_3_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_3_Config.DefaultInstance, null, 104, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_4_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_4_Config>(
          "com.garratia.trash.NewActivity_4_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_4_Config.DefaultInstance, null, 105, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_5_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_5_Config>(
          "com.garratia.trash.NewActivity_5_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_5_Config.DefaultInstance, null, 106, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_6_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_6_Config>(
          "com.garratia.trash.NewActivity_6_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_6_Config.DefaultInstance, null, 107, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_7_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_7_Config>(
          "com.garratia.trash.NewActivity_7_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_7_Config.DefaultInstance, null, 108, pbd::FieldType.Message);
      // Index 8 gets 101 + 8 = 109. Config numbers continue through index 8, unlike the request
      // and response numbering.
      global::com.garratia.trash.NewActivity_8_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_8_Config>(
          "com.garratia.trash.NewActivity_8_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_8_Config.DefaultInstance, null, 109, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_9_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_9_Config>(
          "com.garratia.trash.NewActivity_9_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_9_Config.DefaultInstance, null, 110, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_10_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_10_Config>(
          "com.garratia.trash.NewActivity_10_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_10_Config.DefaultInstance, null, 111, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_11_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_11_Config>(
          "com.garratia.trash.NewActivity_11_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_11_Config.DefaultInstance, null, 112, pbd::FieldType.Message);
      // Index 12 gets 113, which closes the Config range. A fourteenth Config extension would need
      // a number not already used on TONewActivityConfig, such as 114.
      global::com.garratia.trash.NewActivity_12_Config.Config = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityConfig, global::com.garratia.trash.NewActivity_12_Config>(
          "com.garratia.trash.NewActivity_12_Config.config", global::com.garratia.trash.TONewActivityConfig.DefaultInstance, null, global::com.garratia.trash.NewActivity_12_Config.DefaultInstance, null, 113, pbd::FieldType.Message);
      // The Data extensions restart at 101 because their container is TONewActivityData. The same
      // index therefore gets the same field number in both the Config and Data groups.
      global::com.garratia.trash.NewActivity_0_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_0_Data>(
          "com.garratia.trash.NewActivity_0_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_0_Data.DefaultInstance, null, 101, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_1_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_1_Data>(
          "com.garratia.trash.NewActivity_1_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_1_Data.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_2_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_2_Data>(
          "com.garratia.trash.NewActivity_2_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_2_Data.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_3_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_3_Data>(
          "com.garratia.trash.NewActivity_3_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_3_Data.DefaultInstance, null, 104, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_4_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_4_Data>(
          "com.garratia.trash.NewActivity_4_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_4_Data.DefaultInstance, null, 105, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_5_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_5_Data>(
          "com.garratia.trash.NewActivity_5_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_5_Data.DefaultInstance, null, 106, pbd::FieldType.Message);
      // Index 6 gets 107, matching NewActivity_6_Config's number on the other container.
      global::com.garratia.trash.NewActivity_6_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_6_Data>(
          "com.garratia.trash.NewActivity_6_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_6_Data.DefaultInstance, null, 107, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_7_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_7_Data>(
          "com.garratia.trash.NewActivity_7_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_7_Data.DefaultInstance, null, 108, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_8_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_8_Data>(
          "com.garratia.trash.NewActivity_8_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_8_Data.DefaultInstance, null, 109, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_9_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_9_Data>(
          "com.garratia.trash.NewActivity_9_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_9_Data.DefaultInstance, null, 110, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_10_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_10_Data>(
          "com.garratia.trash.NewActivity_10_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_10_Data.DefaultInstance, null, 111, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_11_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_11_Data>(
          "com.garratia.trash.NewActivity_11_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_11_Data.DefaultInstance, null, 112, pbd::FieldType.Message);
      // Index 12 gets 113, the last Data number, mirroring the Config group entry for entry.
      global::com.garratia.trash.NewActivity_12_Data.Data = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityData, global::com.garratia.trash.NewActivity_12_Data>(
          "com.garratia.trash.NewActivity_12_Data.data", global::com.garratia.trash.TONewActivityData.DefaultInstance, null, global::com.garratia.trash.NewActivity_12_Data.DefaultInstance, null, 113, pbd::FieldType.Message);
      // Requests and responses share the TONewActivityMsg container and take consecutive numbers
      // in pairs. For index k from 0 to 7, the request gets 101 + 2k and the response gets 102 +
      // 2k, so index 0 gets 101 and 102.
      global::com.garratia.trash.NewActivity_0_Req.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_0_Req>(
          "com.garratia.trash.NewActivity_0_Req.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_0_Req.DefaultInstance, null, 101, pbd::FieldType.Message);
      // The response for index 0 takes 102, right after its request, so each pair occupies two
      // adjacent numbers.
      global::com.garratia.trash.NewActivity_0_Res.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_0_Res>(
          "com.garratia.trash.NewActivity_0_Res.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_0_Res.DefaultInstance, null, 102, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_1_Req.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_1_Req>(
          "com.garratia.trash.NewActivity_1_Req.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_1_Req.DefaultInstance, null, 103, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_1_Res.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_1_Res>(
          "com.garratia.trash.NewActivity_1_Res.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_1_Res.DefaultInstance, null, 104, pbd::FieldType.Message);
      // Index 2 gives 101 + 2 × 2 = 105 for the request and 106 for the response.
      global::com.garratia.trash.NewActivity_2_Req.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_2_Req>(
          "com.garratia.trash.NewActivity_2_Req.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_2_Req.DefaultInstance, null, 105, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_2_Res.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_2_Res>(
          "com.garratia.trash.NewActivity_2_Res.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_2_Res.DefaultInstance, null, 106, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_3_Req.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_3_Req>(
          "com.garratia.trash.NewActivity_3_Req.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_3_Req.DefaultInstance, null, 107, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_3_Res.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_3_Res>(
          "com.garratia.trash.NewActivity_3_Res.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_3_Res.DefaultInstance, null, 108, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_4_Req.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_4_Req>(
          "com.garratia.trash.NewActivity_4_Req.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_4_Req.DefaultInstance, null, 109, pbd::FieldType.Message);
      // Index 4 gives 101 + 8 = 109 for the request, so the response gets 110.
      global::com.garratia.trash.NewActivity_4_Res.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_4_Res>(
          "com.garratia.trash.NewActivity_4_Res.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_4_Res.DefaultInstance, null, 110, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_5_Req.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_5_Req>(
          "com.garratia.trash.NewActivity_5_Req.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_5_Req.DefaultInstance, null, 111, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_5_Res.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_5_Res>(
          "com.garratia.trash.NewActivity_5_Res.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_5_Res.DefaultInstance, null, 112, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_6_Req.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_6_Req>(
          "com.garratia.trash.NewActivity_6_Req.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_6_Req.DefaultInstance, null, 113, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_6_Res.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_6_Res>(
          "com.garratia.trash.NewActivity_6_Res.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_6_Res.DefaultInstance, null, 114, pbd::FieldType.Message);
      // Index 7 gives 101 + 14 = 115 for the request and 116 for the response, the last pair that
      // fits the 101 + 2k rule.
      global::com.garratia.trash.NewActivity_7_Req.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_7_Req>(
          "com.garratia.trash.NewActivity_7_Req.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_7_Req.DefaultInstance, null, 115, pbd::FieldType.Message);
      global::com.garratia.trash.NewActivity_7_Res.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_7_Res>(
          "com.garratia.trash.NewActivity_7_Res.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_7_Res.DefaultInstance, null, 116, pbd::FieldType.Message);
      // After index 7 the next pair is index 9, and it takes the next free numbers, 117 and 118,
      // rather than 101 + 18 = 119. So the number here cannot be worked out from the index with
      // the formula above.
      global::com.garratia.trash.NewActivity_9_Req.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_9_Req>(
          "com.garratia.trash.NewActivity_9_Req.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_9_Req.DefaultInstance, null, 117, pbd::FieldType.Message);
      // 118 is the highest field number used on TONewActivityMsg. Any further request or response
      // needs a number not already taken by the sixteen entries here.
      global::com.garratia.trash.NewActivity_9_Res.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityMsg, global::com.garratia.trash.NewActivity_9_Res>(
          "com.garratia.trash.NewActivity_9_Res.msg", global::com.garratia.trash.TONewActivityMsg.DefaultInstance, null, global::com.garratia.trash.NewActivity_9_Res.DefaultInstance, null, 118, pbd::FieldType.Message);
      // The DataChanged extensions number from 101 on their own container in the order they
      // appear, so index 0 gets 101 even though only some indices have one.
      global::com.garratia.trash.NewActivity_0_DataChanged.Cgd = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityDataChanged, global::com.garratia.trash.NewActivity_0_DataChanged>(
          "com.garratia.trash.NewActivity_0_DataChanged.cgd", global::com.garratia.trash.TONewActivityDataChanged.DefaultInstance, null, global::com.garratia.trash.NewActivity_0_DataChanged.DefaultInstance, null, 101, pbd::FieldType.Message);
      // Index 7 gets 102, the next number after index 0, because DataChanged numbers follow
      // listing order rather than the activity index.
      global::com.garratia.trash.NewActivity_7_DataChanged.Cgd = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityDataChanged, global::com.garratia.trash.NewActivity_7_DataChanged>(
          "com.garratia.trash.NewActivity_7_DataChanged.cgd", global::com.garratia.trash.TONewActivityDataChanged.DefaultInstance, null, global::com.garratia.trash.NewActivity_7_DataChanged.DefaultInstance, null, 102, pbd::FieldType.Message);
      // The Event extensions also start at 101 on TONewActivityEvent and count up in listing
      // order, so index 1 gets 101.
      global::com.garratia.trash.NewActivity_1_Event.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityEvent, global::com.garratia.trash.NewActivity_1_Event>(
          "com.garratia.trash.NewActivity_1_Event.evt", global::com.garratia.trash.TONewActivityEvent.DefaultInstance, null, global::com.garratia.trash.NewActivity_1_Event.DefaultInstance, null, 101, pbd::FieldType.Message);
      // Index 5 gets 102, being second in the list. Compare NewActivity_5_Config, which gets 106
      // on its own container.
      global::com.garratia.trash.NewActivity_5_Event.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityEvent, global::com.garratia.trash.NewActivity_5_Event>(
          "com.garratia.trash.NewActivity_5_Event.evt", global::com.garratia.trash.TONewActivityEvent.DefaultInstance, null, global::com.garratia.trash.NewActivity_5_Event.DefaultInstance, null, 102, pbd::FieldType.Message);
      // Index 6 gets 103, the third Event in listing order.
      global::com.garratia.trash.NewActivity_6_Event.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityEvent, global::com.garratia.trash.NewActivity_6_Event>(
          "com.garratia.trash.NewActivity_6_Event.evt", global::com.garratia.trash.TONewActivityEvent.DefaultInstance, null, global::com.garratia.trash.NewActivity_6_Event.DefaultInstance, null, 103, pbd::FieldType.Message);
      // Index 7 gets 104, the last assignment. Once the constructor finishes, all 50 static
      // extension fields are set and RegisterAllExtensions can read them.
      global::com.garratia.trash.NewActivity_7_Event.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TONewActivityEvent, global::com.garratia.trash.NewActivity_7_Event>(
          "com.garratia.trash.NewActivity_7_Event.evt", global::com.garratia.trash.TONewActivityEvent.DefaultInstance, null, global::com.garratia.trash.NewActivity_7_Event.DefaultInstance, null, 104, pbd::FieldType.Message);
    }
    #endregion
    
  }
}

#endregion Designer generated code
