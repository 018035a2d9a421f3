/*
 * Defines seven message-typed extensions of TOGardenEvent, one each for TOGardenEnter,
 * TOGardenCollect, TOGardenFight, TOGardenSpeed, TOGardenHeal, TOGardenExit and TOGardenMove,
 * carried in field numbers 101 through 107. It also lets callers add all seven to an
 * ExtensionRegistry. The static constructor builds each GeneratedExtensionLite and stores it in
 * the Evt field of its message type. C# runs that constructor before the first call to
 * RegisterAllExtensions, so every Evt value is already assigned when it is added.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBGarden {
  #region Extensions
    // Extension registration.
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.garratia.trash.TOGardenEnter.Evt);
      registry.Add(global::com.garratia.trash.TOGardenCollect.Evt);
      registry.Add(global::com.garratia.trash.TOGardenFight.Evt);
      registry.Add(global::com.garratia.trash.TOGardenSpeed.Evt);
      registry.Add(global::com.garratia.trash.TOGardenHeal.Evt);
      registry.Add(global::com.garratia.trash.TOGardenExit.Evt);
      registry.Add(global::com.garratia.trash.TOGardenMove.Evt);
    }
    #endregion
    #region Static variables
    /// <summary>
    /// Assigned null in the static constructor and nowhere else in this class, so it carries no
    /// schema data.
    /// </summary>
    internal static readonly object Descriptor;
    #endregion
    static PBGarden() {
      Descriptor = null;
      // Each extension pairs its full name with the TOGardenEvent default instance as the
      // containing type. It also takes the extended message's default instance as the prototype
      // for its payload, a distinct field number and FieldType.Message. For example, TOGardenEnter
      // travels in field 101.
      global::com.garratia.trash.TOGardenEnter.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent,
          global::com.garratia.trash.TOGardenEnter>(
        "com.garratia.trash.TOGardenEnter.evt",
        global::com.garratia.trash.TOGardenEvent.DefaultInstance,
        null,
        global::com.garratia.trash.TOGardenEnter.DefaultInstance,
        null,
        101,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOGardenCollect.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent,
          global::com.garratia.trash.TOGardenCollect>(
        "com.garratia.trash.TOGardenCollect.evt",
        global::com.garratia.trash.TOGardenEvent.DefaultInstance,
        null,
        global::com.garratia.trash.TOGardenCollect.DefaultInstance,
        null,
        102,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOGardenFight.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent,
          global::com.garratia.trash.TOGardenFight>(
        "com.garratia.trash.TOGardenFight.evt",
        global::com.garratia.trash.TOGardenEvent.DefaultInstance,
        null,
        global::com.garratia.trash.TOGardenFight.DefaultInstance,
        null,
        103,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOGardenSpeed.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent,
          global::com.garratia.trash.TOGardenSpeed>(
        "com.garratia.trash.TOGardenSpeed.evt",
        global::com.garratia.trash.TOGardenEvent.DefaultInstance,
        null,
        global::com.garratia.trash.TOGardenSpeed.DefaultInstance,
        null,
        104,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOGardenHeal.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent,
          global::com.garratia.trash.TOGardenHeal>(
        "com.garratia.trash.TOGardenHeal.evt",
        global::com.garratia.trash.TOGardenEvent.DefaultInstance,
        null,
        global::com.garratia.trash.TOGardenHeal.DefaultInstance,
        null,
        105,
        pbd::FieldType.Message);
      global::com.garratia.trash.TOGardenExit.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent,
          global::com.garratia.trash.TOGardenExit>(
        "com.garratia.trash.TOGardenExit.evt",
        global::com.garratia.trash.TOGardenEvent.DefaultInstance,
        null,
        global::com.garratia.trash.TOGardenExit.DefaultInstance,
        null,
        106,
        pbd::FieldType.Message);
      // Field 107 is the highest number used here. A new extension needs its own unused number and
      // a matching registry.Add in RegisterAllExtensions.
      global::com.garratia.trash.TOGardenMove.Evt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOGardenEvent,
          global::com.garratia.trash.TOGardenMove>(
        "com.garratia.trash.TOGardenMove.evt",
        global::com.garratia.trash.TOGardenEvent.DefaultInstance,
        null,
        global::com.garratia.trash.TOGardenMove.DefaultInstance,
        null,
        107,
        pbd::FieldType.Message);
    }
  }
}
