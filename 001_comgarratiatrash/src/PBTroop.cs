/*
 * Holds a Descriptor that the static constructor sets to null, and an extension-registration
 * method that registers nothing; the class has no other state or behavior.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using System.Diagnostics;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBTroop {
    internal static readonly object Descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static PBTroop() {
      Descriptor = null;
    }
  }
}
