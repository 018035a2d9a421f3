/*
 * Sets its Descriptor field to null, and its RegisterAllExtensions adds nothing to the registry
 * passed in.
 */
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class PBActivity {
    internal static readonly object Descriptor;
    public static void RegisterAllExtensions(global::Google.ProtocolBuffers.ExtensionRegistry registry) {
    }
    static PBActivity() {
      Descriptor = null;
    }
  }
}
