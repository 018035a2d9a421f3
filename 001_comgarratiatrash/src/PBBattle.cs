/*
 * Defines the battle protocol's extension fields and adds them to a registry so parsers can decode
 * them as typed messages. The static constructor builds one extension object per message type and
 * stores it in that type's static field. Each object names the container message it extends, the
 * extended type's default instance and a field number. RegisterAllExtensions then adds those
 * objects to a caller's registry. It is a static member, so calling it runs the static constructor
 * first, and every field it reads is already assigned. Some extended types are themselves
 * extension targets, giving chains such as TOBattleEvent to TOCheckout to TOChallengeCheckout.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBBattle {
    #region Extension registration
    /// <summary>
    /// Pass the filled registry to a ParseFrom overload so a container decodes these fields as
    /// typed messages. With a registry that lacks them, such as ExtensionRegistry.Empty, they stay
    /// unknown fields. For example, a TOBattleAction holding field 104 reads as TOUpdateHp only if
    /// TOUpdateHp.Action was added here. Each extension assigned in the static constructor has
    /// exactly one Add line, so a new extension needs both.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.garratia.trash.TONormalStrike.Action);
      registry.Add(global::com.garratia.trash.TOKnockoutStrike.Action);
      registry.Add(global::com.garratia.trash.TOUpdateRage.Action);
      registry.Add(global::com.garratia.trash.TOUpdateHp.Action);
      registry.Add(global::com.garratia.trash.TOCombatResult.Action);
      registry.Add(global::com.garratia.trash.TOAddBuff.Action);
      registry.Add(global::com.garratia.trash.TORemoveBuff.Action);
      registry.Add(global::com.garratia.trash.TOPropertyChanged.Action);
      registry.Add(global::com.garratia.trash.TOPass.Action);
      registry.Add(global::com.garratia.trash.TOTechEquipEff.Action);
      registry.Add(global::com.garratia.trash.TOInitCombat.Event);
      registry.Add(global::com.garratia.trash.TOCombatReplay.Event);
      registry.Add(global::com.garratia.trash.TOCheckout.Event);
      // These three extend TOCheckout, not TOBattleEvent. They are looked up inside a TOCheckout
      // message, which itself arrives as the TOBattleEvent extension registered above.
      registry.Add(global::com.garratia.trash.TOChallengeCheckout.Ckt);
      registry.Add(global::com.garratia.trash.TOTroopCheckout.Ckt);
      registry.Add(global::com.garratia.trash.TOLegendChallengeCheckout.Ckt);
      registry.Add(global::com.garratia.trash.TODone.Event);
      registry.Add(global::com.garratia.trash.NewActivity_7_Done.Done);
      registry.Add(global::com.garratia.trash.TOInitPvp.Event);
      // These extend TOBattleOperation at field numbers 101 and 102.
      registry.Add(global::com.garratia.trash.TOApproval.Operation);
      registry.Add(global::com.garratia.trash.TOCastKnockout.Operation);
    }

    /// <summary>
    /// Always null and carries no data. Reading a static field runs its class's static constructor
    /// first, so a read of this field is enough to make sure every extension field below is
    /// assigned. TOTechEquipInBag does the same with PBBag.Descriptor.
    /// </summary>
    internal static readonly object Descriptor = null;
    /// <summary>
    /// Each call passes the extension's full name, the container's default instance, the extended
    /// type's default instance, its field number and FieldType.Message. Field numbers must differ
    /// within one container but can repeat across containers: TONormalStrike.Action and
    /// TOChallengeCheckout.Ckt both use 100, on TOBattleAction and TOCheckout respectively.
    /// </summary>
    static PBBattle() {
      // The TOBattleAction extensions use 100, 102 to 104 and 106 to 111. Numbers 101 and 105 are
      // not taken on this container.
      TONormalStrike.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TONormalStrike>("com.garratia.trash.TONormalStrike.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TONormalStrike.DefaultInstance, null, 100, pbd::FieldType.Message);
      TOKnockoutStrike.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOKnockoutStrike>("com.garratia.trash.TOKnockoutStrike.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TOKnockoutStrike.DefaultInstance, null, 102, pbd::FieldType.Message);
      TOUpdateRage.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOUpdateRage>("com.garratia.trash.TOUpdateRage.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TOUpdateRage.DefaultInstance, null, 103, pbd::FieldType.Message);
      TOUpdateHp.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOUpdateHp>("com.garratia.trash.TOUpdateHp.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TOUpdateHp.DefaultInstance, null, 104, pbd::FieldType.Message);
      TOCombatResult.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOCombatResult>("com.garratia.trash.TOCombatResult.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TOCombatResult.DefaultInstance, null, 106, pbd::FieldType.Message);
      TOAddBuff.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOAddBuff>("com.garratia.trash.TOAddBuff.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TOAddBuff.DefaultInstance, null, 107, pbd::FieldType.Message);
      TORemoveBuff.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TORemoveBuff>("com.garratia.trash.TORemoveBuff.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TORemoveBuff.DefaultInstance, null, 108, pbd::FieldType.Message);
      TOPropertyChanged.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOPropertyChanged>("com.garratia.trash.TOPropertyChanged.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TOPropertyChanged.DefaultInstance, null, 109, pbd::FieldType.Message);
      TOPass.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOPass>("com.garratia.trash.TOPass.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TOPass.DefaultInstance, null, 110, pbd::FieldType.Message);
      TOTechEquipEff.Action = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOTechEquipEff>("com.garratia.trash.TOTechEquipEff.action", global::com.garratia.trash.TOBattleAction.DefaultInstance, null, global::com.garratia.trash.TOTechEquipEff.DefaultInstance, null, 111, pbd::FieldType.Message);
      TOInitCombat.Event = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TOInitCombat>("com.garratia.trash.TOInitCombat.event", global::com.garratia.trash.TOBattleEvent.DefaultInstance, null, global::com.garratia.trash.TOInitCombat.DefaultInstance, null, 101, pbd::FieldType.Message);
      TOCombatReplay.Event = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TOCombatReplay>("com.garratia.trash.TOCombatReplay.event", global::com.garratia.trash.TOBattleEvent.DefaultInstance, null, global::com.garratia.trash.TOCombatReplay.DefaultInstance, null, 102, pbd::FieldType.Message);
      TOCheckout.Event = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TOCheckout>("com.garratia.trash.TOCheckout.event", global::com.garratia.trash.TOBattleEvent.DefaultInstance, null, global::com.garratia.trash.TOCheckout.DefaultInstance, null, 103, pbd::FieldType.Message);
      TOChallengeCheckout.Ckt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOCheckout, global::com.garratia.trash.TOChallengeCheckout>("com.garratia.trash.TOChallengeCheckout.ckt", global::com.garratia.trash.TOCheckout.DefaultInstance, null, global::com.garratia.trash.TOChallengeCheckout.DefaultInstance, null, 100, pbd::FieldType.Message);
      TOTroopCheckout.Ckt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOCheckout, global::com.garratia.trash.TOTroopCheckout>("com.garratia.trash.TOTroopCheckout.ckt", global::com.garratia.trash.TOCheckout.DefaultInstance, null, global::com.garratia.trash.TOTroopCheckout.DefaultInstance, null, 101, pbd::FieldType.Message);
      TOLegendChallengeCheckout.Ckt = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOCheckout, global::com.garratia.trash.TOLegendChallengeCheckout>("com.garratia.trash.TOLegendChallengeCheckout.ckt", global::com.garratia.trash.TOCheckout.DefaultInstance, null, global::com.garratia.trash.TOLegendChallengeCheckout.DefaultInstance, null, 102, pbd::FieldType.Message);
      TODone.Event = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TODone>("com.garratia.trash.TODone.event", global::com.garratia.trash.TOBattleEvent.DefaultInstance, null, global::com.garratia.trash.TODone.DefaultInstance, null, 104, pbd::FieldType.Message);
      NewActivity_7_Done.Done = new pb::GeneratedExtensionLite<global::com.garratia.trash.TODone, global::com.garratia.trash.NewActivity_7_Done>("com.garratia.trash.NewActivity_7_Done.done", global::com.garratia.trash.TODone.DefaultInstance, null, global::com.garratia.trash.NewActivity_7_Done.DefaultInstance, null, 100, pbd::FieldType.Message);
      TOInitPvp.Event = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleEvent, global::com.garratia.trash.TOInitPvp>("com.garratia.trash.TOInitPvp.event", global::com.garratia.trash.TOBattleEvent.DefaultInstance, null, global::com.garratia.trash.TOInitPvp.DefaultInstance, null, 105, pbd::FieldType.Message);
      TOApproval.Operation = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleOperation, global::com.garratia.trash.TOApproval>("com.garratia.trash.TOApproval.operation", global::com.garratia.trash.TOBattleOperation.DefaultInstance, null, global::com.garratia.trash.TOApproval.DefaultInstance, null, 101, pbd::FieldType.Message);
      TOCastKnockout.Operation = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleOperation, global::com.garratia.trash.TOCastKnockout>("com.garratia.trash.TOCastKnockout.operation", global::com.garratia.trash.TOBattleOperation.DefaultInstance, null, global::com.garratia.trash.TOCastKnockout.DefaultInstance, null, 102, pbd::FieldType.Message);
    }
    #endregion
    
  }
}
