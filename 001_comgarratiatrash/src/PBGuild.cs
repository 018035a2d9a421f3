/*
 * Creates four extensions in its static constructor and adds them to a registry on request. Two
 * extend TOGuildMatchResults: TOPointsGuildMatchResults at field number 100 and
 * TOKoGuildMatchResults at 101. Two extend TOGuildMatchStatus: TORestGuildMatchStatus at 101 and
 * TOSignUpGuildMatchStatus at 102. Field numbers only need to differ within one extended type, so
 * 101 on both types is no clash.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBGuild {
    /// <summary>
    /// Calling this method runs the static constructor first, so every field it reads is already
    /// assigned when added. A parser given this registry can then recognise these four extension
    /// fields.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.garratia.trash.TOPointsGuildMatchResults.Results);
      registry.Add(global::com.garratia.trash.TOKoGuildMatchResults.Results);
      registry.Add(global::com.garratia.trash.TORestGuildMatchStatus.Rest);
      registry.Add(global::com.garratia.trash.TOSignUpGuildMatchStatus.SignUp);
    }

    internal static readonly object Descriptor = null;
    /// <summary>
    /// Each extension lists its full name, then the extended type's default instance, then the
    /// carried message's default instance, followed by its field number and FieldType.Message.
    /// </summary>
    static PBGuild() {
      TOPointsGuildMatchResults.Results = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGuildMatchResults, global::com.garratia.trash.TOPointsGuildMatchResults>("com.garratia.trash.TOPointsGuildMatchResults.results", global::com.garratia.trash.TOGuildMatchResults.DefaultInstance, null, global::com.garratia.trash.TOPointsGuildMatchResults.DefaultInstance, null, 100, pbd::FieldType.Message);
      TOKoGuildMatchResults.Results = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGuildMatchResults, global::com.garratia.trash.TOKoGuildMatchResults>("com.garratia.trash.TOKoGuildMatchResults.results", global::com.garratia.trash.TOGuildMatchResults.DefaultInstance, null, global::com.garratia.trash.TOKoGuildMatchResults.DefaultInstance, null, 101, pbd::FieldType.Message);
      TORestGuildMatchStatus.Rest = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGuildMatchStatus, global::com.garratia.trash.TORestGuildMatchStatus>("com.garratia.trash.TORestGuildMatchStatus.rest", global::com.garratia.trash.TOGuildMatchStatus.DefaultInstance, null, global::com.garratia.trash.TORestGuildMatchStatus.DefaultInstance, null, 101, pbd::FieldType.Message);
      TOSignUpGuildMatchStatus.SignUp = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGuildMatchStatus, global::com.garratia.trash.TOSignUpGuildMatchStatus>("com.garratia.trash.TOSignUpGuildMatchStatus.signUp", global::com.garratia.trash.TOGuildMatchStatus.DefaultInstance, null, global::com.garratia.trash.TOSignUpGuildMatchStatus.DefaultInstance, null, 102, pbd::FieldType.Message);
    }
  }
}
