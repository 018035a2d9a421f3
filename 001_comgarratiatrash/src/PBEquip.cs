/*
 * Static holder with a Descriptor object, set to null when the type initializes, and an
 * extension-registration entry point that adds nothing to the registry it receives.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBEquip {
    #region Extension registration
    /// <summary>
    /// Leaves the registry unchanged because there are no extensions to add.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    #endregion
    #region Static variables
    internal static readonly object Descriptor;
    static PBEquip() {
      Descriptor = null;
    }
    #endregion
  }
  
  #endregion
}
#pragma warning restore 1591, 0612
