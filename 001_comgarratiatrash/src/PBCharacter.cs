/*
 * Declares and registers one extension: TOCharacter carries a TOHero message at field number 100.
 * The static constructor assigns TOHero.Character. Because calling RegisterAllExtensions runs that
 * constructor first, the registry never receives an unassigned extension.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBCharacter {
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.garratia.trash.TOHero.Character);
    }

    internal static readonly object Descriptor = null;
    static PBCharacter() {
      TOHero.Character = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOCharacter, global::com.garratia.trash.TOHero>("com.garratia.trash.TOHero.character", global::com.garratia.trash.TOCharacter.DefaultInstance, null, global::com.garratia.trash.TOHero.DefaultInstance, null, 100, pbd::FieldType.Message);
    }
  }
}
