/*
 * Holds an ordered list of TOBattleAction messages and encodes it as protocol buffer field 1 with
 * the lite runtime. A message gets its contents only through the nested Builder. The Builder
 * starts from a shared read-only instance and copies it into a new mutable message just before the
 * first change. BuildPartial freezes the list and marks the builder read-only again, so a later
 * edit copies once more instead of altering a message already handed out. The static ParseFrom
 * overloads each create a builder, merge the input and build; the serialized size is computed once
 * and then cached.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages

  /// <summary>
  /// Instances expose the actions only through read accessors; changes go through Builder, which
  /// freezes the list before handing a message out.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOCombatEvent : pb::GeneratedMessageLite<TOCombatEvent, TOCombatEvent.Builder> {
    public const int ActionsFieldNumber = 1;
    /// <summary>
    /// Shared empty message whose list is frozen at creation; builders start from it, and MergeFrom
    /// skips it by reference because merging it adds nothing.
    /// </summary>
    private static readonly TOCombatEvent defaultInstance = new TOCombatEvent().MakeReadOnly();
    private static readonly string[] _tOCombatEventFieldNames = new string[] { "actions" };
    /// <summary>
    /// Wire tag for field 1 as a length-delimited value: (1 &lt;&lt; 3) | 2 = 10; each entry pairs
    /// with the name at the same index in the names array.
    /// </summary>
    private static readonly uint[] _tOCombatEventFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// Actions in wire order; the list may change only while a builder owns this instance, and
    /// MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<com.garratia.trash.TOBattleAction> actions_ = new pbc::PopsicleList<com.garratia.trash.TOBattleAction>();
    /// <summary>
    /// -1 means not yet computed; CalcSerializedSize stores its result here so later calls reuse
    /// it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOCombatEvent() { }
    
    public static TOCombatEvent DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOCombatEvent DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOCombatEvent ThisMessage {
      get { return this; }
    }
    /// <summary>
    /// Reading PBBattle.Descriptor only forces that type's static initialization before this
    /// message is used; the comparison result is discarded.
    /// </summary>
    static TOCombatEvent() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
    
    public scg::IList<global::com.garratia.trash.TOBattleAction> ActionsList {
      get { return actions_; }
    }
    public int ActionsCount {
      get { return actions_.Count; }
    }
    public global::com.garratia.trash.TOBattleAction GetActions(int index) {
      return actions_[index];
    }
    
    /// <summary>
    /// True only when each contained action reports itself initialized; an empty list yields true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOBattleAction element in ActionsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The size pass runs first so each nested action's size is cached for its length prefix; an
    /// empty list writes no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOCombatEventFieldNames;
      if (actions_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], actions_);
      }
    }
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds each action's tag, length prefix and body, so two actions of 5 bytes each give 2 × (1 +
    /// 1 + 5) = 14 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOBattleAction element in ActionsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each action's hash, so the result does not depend on
    /// order while Equals does; equal messages still hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOBattleAction i in actions_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only to another TOCombatEvent with the same number of actions, each equal to the one
    /// at the same position.
    /// </summary>
    public override bool Equals(object obj) {
      TOCombatEvent other = obj as TOCombatEvent;
      if (other == null) return false;
      if (actions_.Count != other.actions_.Count) return false;
      for (int ix = 0; ix < actions_.Count; ix++)
        if (!actions_[ix].Equals(other.actions_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("actions", actions_, writer);
    }
    #region Static Methods
    /// <summary>
    /// Each ParseFrom overload takes the same path: a new builder, a merge of the input, then
    /// BuildParsed to return the frozen message.
    /// </summary>
    public static TOCombatEvent ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOCombatEvent ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOCombatEvent ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOCombatEvent ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOCombatEvent ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOCombatEvent ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so several messages can
    /// follow one another on one stream.
    /// </summary>
    public static TOCombatEvent ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOCombatEvent ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOCombatEvent ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOCombatEvent ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the action list in place and returns the same instance; used when the default
    /// instance is created and by BuildPartial.
    /// </summary>
    private TOCombatEvent MakeReadOnly() {
      actions_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOCombatEvent prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    /// <summary>
    /// result is either a message that may be shared, which must not change, or a private copy that
    /// only this builder edits; resultIsReadOnly tells the two apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOCombatEvent, Builder> {
      private bool resultIsReadOnly;
      private TOCombatEvent result;
        
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Wraps an existing message without copying it; ToBuilder goes through here, and
      /// PrepareBuilder makes the copy on the first edit.
      /// </summary>
      internal Builder(TOCombatEvent cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step before every mutation; the flag is cleared before MergeFrom because
      /// MergeFrom calls this method again and would otherwise recurse without end.
      /// </summary>
      private TOCombatEvent PrepareBuilder() {
        if (resultIsReadOnly) {
          TOCombatEvent original = result;
          result = new TOCombatEvent();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      protected override TOCombatEvent.Builder ThisBuilder {
        get { return this; }
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOCombatEvent MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared with the new builder; a mutable one is copied by merging
      /// so the two builders never edit the same list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOCombatEvent DefaultInstanceForType {
        get { return global::com.garratia.trash.TOCombatEvent.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and sets the flag, so the next mutation copies instead of changing the
      /// returned message; a second call with no edits between returns the same instance.
      /// </summary>
      public override TOCombatEvent BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOCombatEvent) {
          return MergeFrom((TOCombatEvent) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends other's actions after the existing ones, so merging 2 actions into a builder
      /// holding 3 leaves 5.
      /// </summary>
      public override Builder MergeFrom(TOCombatEvent other) {
        if (other == global::com.garratia.trash.TOCombatEvent.DefaultInstance) return this;
        PrepareBuilder();
        if (other.actions_.Count != 0) {
          result.actions_.Add(other.actions_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears; each tag-10 entry appends
      /// actions, so repeated occurrences accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that carries a field name comes from name-keyed input; the name is looked
          // up in the sorted names array to get its wire tag, and an unknown name goes to
          // ParseUnknownField and is skipped.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOCombatEventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOCombatEventFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that reaches this point had no name to resolve, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is embedded as a group, so control
              // returns to the caller; any other unknown tag goes to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads TOBattleAction messages into the list, with the default instance as the
              // prototype for each one.
              input.ReadMessageArray(tag, field_name, result.actions_, global::com.garratia.trash.TOBattleAction.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Preparing first returns the builder's private mutable list, so editing it changes this
      /// builder directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOBattleAction> ActionsList {
        get { return PrepareBuilder().actions_; }
      }
      public int ActionsCount {
        get { return result.ActionsCount; }
      }
      public global::com.garratia.trash.TOBattleAction GetActions(int index) {
        return result.GetActions(index);
      }
      public Builder SetActions(int index, global::com.garratia.trash.TOBattleAction value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.actions_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores whatever the given builder's Build returns at this moment.
      /// </summary>
      public Builder SetActions(int index, global::com.garratia.trash.TOBattleAction.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.actions_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddActions(global::com.garratia.trash.TOBattleAction value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.actions_.Add(value);
        return this;
      }
      public Builder AddActions(global::com.garratia.trash.TOBattleAction.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.actions_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the items of values in enumeration order after the existing actions.
      /// </summary>
      public Builder AddRangeActions(scg::IEnumerable<global::com.garratia.trash.TOBattleAction> values) {
        PrepareBuilder();
        result.actions_.Add(values);
        return this;
      }
      /// <summary>
      /// Only the private copy is emptied; a message built earlier keeps its actions because
      /// BuildPartial left the builder read-only.
      /// </summary>
      public Builder ClearActions() {
        PrepareBuilder();
        result.actions_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
