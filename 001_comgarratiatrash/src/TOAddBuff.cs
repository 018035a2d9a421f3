/*
 * Holds one optional nested TOIntPair, aim, and reads and writes it as field 1 (tag 10,
 * length-delimited). It is carried as an extension of TOBattleAction under field number 107
 * through Action. Presence lives in hasAim, and the Aim getter falls back to TOIntPair's default
 * instance, so callers never see null. The Builder edits a private copy made by PrepareBuilder,
 * and parsing and MergeFrom merge an incoming aim into any aim already present rather than
 * replacing it. The static constructor makes PBBattle initialize first.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOAddBuff : pb::GeneratedMessageLite<TOAddBuff, TOAddBuff.Builder> {
    public const int ActionFieldNumber = 107;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOAddBuff> Action;
    public const int AimFieldNumber = 1;
    private static readonly TOAddBuff defaultInstance = new TOAddBuff().MakeReadOnly();
    private static readonly string[] _tOAddBuffFieldNames = new string[] { "aim" };
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits plus wire type 2 for a nested message.
    /// </summary>
    private static readonly uint[] _tOAddBuffFieldTags = new uint[] { 10 };
    /// <summary>
    /// hasAim and aim_ change together: the builder sets aim_ to a non-null value whenever it sets
    /// the flag, and ClearAim nulls aim_ when it clears it.
    /// </summary>
    private bool hasAim;
    private global::com.garratia.trash.TOIntPair aim_;
    private int memoizedSerializedSize = -1;
    
    private TOAddBuff() {
    }
    
    public static TOAddBuff DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOAddBuff DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOAddBuff ThisMessage {
      get { return this; }
    }
    
    public bool HasAim {
      get { return hasAim; }
    }
    /// <summary>
    /// With no aim set this returns TOIntPair.DefaultInstance, never null; HasAim is the way to
    /// tell an unset aim from an empty one.
    /// </summary>
    public global::com.garratia.trash.TOIntPair Aim {
      get { return aim_ ?? global::com.garratia.trash.TOIntPair.DefaultInstance; }
    }
    
    /// <summary>
    /// An absent aim is fine; a present one must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasAim) {
          if (!Aim.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      int size = SerializedSize;
      string[] field_names = _tOAddBuffFieldNames;
      if (hasAim) {
        output.WriteMessage(1, field_names[0], Aim);
      }
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasAim) {
        // Counts the tag, the length prefix and the body of the aim.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Aim);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // aim_ is non-null whenever hasAim is set, so it can be dereferenced here and in Equals.
      if (hasAim) hash ^= aim_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOAddBuff other = obj as TOAddBuff;
      if (other == null) return false;
      // Presence must match first; a set but empty aim is not equal to an unset one.
      if (hasAim != other.hasAim || (hasAim && !aim_.Equals(other.aim_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("aim", hasAim, aim_, writer);
    }
    
    private TOAddBuff MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOAddBuff prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOAddBuff, Builder> {
      private bool resultIsReadOnly;
      private TOAddBuff result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOAddBuff.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOAddBuff cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: replaces a shared result with a new instance and copies its aim in through
      /// MergeFrom. The flag is cleared before that call because MergeFrom calls back here.
      /// </summary>
      private TOAddBuff PrepareBuilder() {
        if (resultIsReadOnly) {
          TOAddBuff original = result;
          result = new TOAddBuff();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOAddBuff MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOAddBuff.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOAddBuff DefaultInstanceForType {
        get { return global::com.garratia.trash.TOAddBuff.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared instance when nothing changed; otherwise freezes the copy and sets the
      /// flag so the next change copies again rather than touching the returned message.
      /// </summary>
      public override TOAddBuff BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOAddBuff) {
          return MergeFrom((TOAddBuff) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOAddBuff other) {
        if (other == global::com.garratia.trash.TOAddBuff.DefaultInstance) return this;
        PrepareBuilder();
        // Goes through MergeAim, so an aim already in this builder is merged with the incoming one
        // rather than overwritten.
        if (other.HasAim) {
          MergeAim(other.Aim);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOAddBuffFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOAddBuffFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // A repeated occurrence of field 1 in the stream merges into the aim read so far:
              // the existing aim is loaded into the sub-builder before the new bytes are read over
              // it.
              global::com.garratia.trash.TOIntPair.Builder subBuilder = global::com.garratia.trash.TOIntPair.CreateBuilder();
              if (result.hasAim) {
                subBuilder.MergeFrom(Aim);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the Aim property calls SetAim, which also sets hasAim.
              Aim = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasAim {
        get { return result.hasAim; }
      }
      public global::com.garratia.trash.TOIntPair Aim {
        get { return result.Aim; }
        set { SetAim(value); }
      }
      /// <summary>
      /// Throws on null, so a set aim is never null.
      /// </summary>
      public Builder SetAim(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAim = true;
        result.aim_ = value;
        return this;
      }
      public Builder SetAim(global::com.garratia.trash.TOIntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAim = true;
        result.aim_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If this builder already has a non-default aim, the two are combined through TOIntPair's
      /// builder into a new instance; otherwise value simply becomes the aim. Either way hasAim
      /// ends true.
      /// </summary>
      public Builder MergeAim(global::com.garratia.trash.TOIntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAim &&
            result.aim_ != global::com.garratia.trash.TOIntPair.DefaultInstance) {
            result.aim_ = global::com.garratia.trash.TOIntPair.CreateBuilder(result.aim_).MergeFrom(value).BuildPartial();
        } else {
          result.aim_ = value;
        }
        result.hasAim = true;
        return this;
      }
      /// <summary>
      /// After this, Aim returns the default instance again and aim_ drops its reference.
      /// </summary>
      public Builder ClearAim() {
        PrepareBuilder();
        result.hasAim = false;
        result.aim_ = null;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBattle.Descriptor forces that class's static initialization before this type is
    /// used.
    /// </summary>
    static TOAddBuff() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
