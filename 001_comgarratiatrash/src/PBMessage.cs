/*
 * Declares a static partial class holding one internal read-only object field, with protocol
 * buffer namespace aliases in scope.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static partial class PBMessage {
    /// <summary>
    /// Being static readonly, it can be assigned only in this class's static initializer or static
    /// constructor.
    /// </summary>
    internal static readonly object Descriptor;
  }
}

#pragma warning restore 1591, 0612, 3021
