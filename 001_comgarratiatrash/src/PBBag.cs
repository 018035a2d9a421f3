/*
 * Static protobuf holder whose descriptor is always null and whose extension registration adds
 * nothing.
 */
using Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class PBBag {
    internal static readonly object Descriptor;
    /// <summary>
    /// Leaves the given registry unchanged.
    /// </summary>
    public static void RegisterAllExtensions(global::Google.ProtocolBuffers.ExtensionRegistry registry) {
    }
    static PBBag() {
      Descriptor = null;
    }
  }
}
