/*
 * Declares a static class with a descriptor field that is always null and a registration method
 * that adds no extensions to the registry it is given.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBRole {
    internal static readonly object Descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static PBRole() {
      // Being readonly and set only here, Descriptor stays null for the program's lifetime.
      Descriptor = null;
    }
    #region Extensions
    #endregion
  }
}
#endregion 
