/*
 * Carries one optional bool, win, in a protocol buffer message with no required fields, plus a
 * builder that edits a private copy and hands it out on BuildPartial. Serialization writes win
 * only when hasWin is set, so an explicit false still goes on the wire while an unset field writes
 * nothing. Builder.MergeFrom fills the builder's result from a coded input stream, and the
 * serialized size is computed once per instance and cached. The Action handle declares the message
 * as an extension of TOBattleAction numbered by ActionFieldNumber.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOCombatResult : pb::GeneratedMessageLite<TOCombatResult, TOCombatResult.Builder> {
    public const int ActionFieldNumber = 106;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOCombatResult> Action;
    public const int WinFieldNumber = 1;
    private static readonly TOCombatResult defaultInstance = new TOCombatResult().MakeReadOnly();
    private static readonly string[] _tOCombatResultFieldNames = new string[] { "win" };
    /// <summary>
    /// Tag 8 is field 1 with varint wire type ((1 &lt;&lt; 3) | 0); names and tags are matched by
    /// index.
    /// </summary>
    private static readonly uint[] _tOCombatResultFieldTags = new uint[] { 8 };
    /// <summary>
    /// Separates false from unset; Win alone reads false in both cases.
    /// </summary>
    private bool hasWin;
    private bool win_;
    private int memoizedSerializedSize = -1;
    
    private TOCombatResult() {
    }
    
    public static TOCombatResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOCombatResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOCombatResult ThisMessage {
      get { return this; }
    }
    
    public bool HasWin {
      get { return hasWin; }
    }
    public bool Win {
      get { return win_; }
    }
    
    /// <summary>
    /// Always true because the only field is optional.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing.
      int size = SerializedSize;
      string[] field_names = _tOCombatResultFieldNames;
      if (hasWin) {
        output.WriteBool(1, field_names[0], Win);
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
      if (hasWin) {
        // A bool always costs 2 bytes here: one tag byte and one value byte.
        size += pb::CodedOutputStream.ComputeBoolSize(1, Win);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // A message without win hashes by its type alone.
      if (hasWin) hash ^= win_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOCombatResult other = obj as TOCombatResult;
      if (other == null) return false;
      // An unset win and an explicit false are unequal because presence is compared first.
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("win", hasWin, win_, writer);
    }
    
    /// <summary>
    /// Returns the same object; the builder's read-only flag is what keeps it from further change.
    /// </summary>
    private TOCombatResult MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOCombatResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOCombatResult, Builder> {
      private bool resultIsReadOnly;
      private TOCombatResult result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOCombatResult.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOCombatResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copies the shared result on the first write; the flag is cleared before
      /// MergeFrom(original) because that merge calls back into PrepareBuilder.
      /// </summary>
      private TOCombatResult PrepareBuilder() {
        if (resultIsReadOnly) {
          TOCombatResult original = result;
          result = new TOCombatResult();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOCombatResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next setter copies it.
      /// </summary>
      public override Builder Clear() {
        result = TOCombatResult.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied through a
      /// merge.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOCombatResult DefaultInstanceForType {
        get { return global::com.garratia.trash.TOCombatResult.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only so later setters copy instead of altering the returned message.
      /// </summary>
      public override TOCombatResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOCombatResult) {
          return MergeFrom((TOCombatResult) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOCombatResult other) {
        // Reference equality with the default skips the copy when there is nothing to merge.
        if (other == global::com.garratia.trash.TOCombatResult.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasWin) {
          Win = other.Win;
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
        // A zero tag with a name is resolved through the ordinal-sorted name array; a name not
        // found is skipped as unknown.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOCombatResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOCombatResultFieldTags[field_ordinal];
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
              // An end-group tag ends this message's fields when it is nested inside a group.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool reports success, which becomes hasWin; a later field 1 overwrites an
              // earlier one.
              result.hasWin = input.ReadBool(ref result.win_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasWin {
        get { return result.hasWin; }
      }
      public bool Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      public Builder SetWin(bool value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        // Resets win_ to false so the stored value matches the unset state.
        result.win_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBBattle.Descriptor forces that class's static initialization before this type is
    /// first used.
    /// </summary>
    static TOCombatResult() {
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
