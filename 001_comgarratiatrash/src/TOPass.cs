/*
 * Holds one optional int32, Index, as an immutable lite protocol buffer message that can be
 * attached to a TOBattleAction as extension field 110. Values are set only through the nested
 * Builder, which shares the default or prototype instance until the first change and then works on
 * its own copy; BuildPartial freezes that copy and returns it. Bytes come in through the Builder's
 * stream MergeFrom loop and go out through WriteTo. The byte count is cached in
 * memoizedSerializedSize, which stays valid because a built message is never changed afterwards.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOPass : pb::GeneratedMessageLite<TOPass, TOPass.Builder> {
    public const int ActionFieldNumber = 110;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOBattleAction, global::com.garratia.trash.TOPass> Action;
    public const int IndexFieldNumber = 1;
    private static readonly TOPass defaultInstance = new TOPass().MakeReadOnly();
    /// <summary>
    /// Sorted by ordinal order so MergeFrom can BinarySearch it, with _tOPassFieldTags kept at
    /// matching positions; tag 8 is field 1 shifted left by three, with wire type 0 (varint).
    /// </summary>
    private static readonly string[] _tOPassFieldNames = new string[] { "index" };
    private static readonly uint[] _tOPassFieldTags = new uint[] { 8 };
    private bool hasIndex;
    private int index_;
    private int memoizedSerializedSize = -1;
    
    private TOPass() {
    }
    
    public static TOPass DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOPass DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOPass ThisMessage {
      get { return this; }
    }
    
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOPassFieldNames;
      if (hasIndex) {
        output.WriteInt32(1, field_names[0], Index);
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
    /// Example: Index = 1 costs one tag byte plus one varint byte, 2 in all, and Index = 300 costs
    /// 3. A negative Index is sign-extended to 10 varint bytes, 11 in all, while an unset Index
    /// costs 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOPass other = obj as TOPass;
      if (other == null) return false;
      // Presence must match before values count, so two messages without Index are equal whatever
      // their stored values.
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("index", hasIndex, index_, writer);
    }
    
    private TOPass MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOPass prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOPass, Builder> {
      private bool resultIsReadOnly;
      private TOPass result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOPass.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOPass cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: while result is the shared default or a prototype, the first change swaps
      /// in a new TOPass and merges the old one into it. The flag is cleared before MergeFrom
      /// because MergeFrom calls back here, and a set flag would recurse without end.
      /// </summary>
      private TOPass PrepareBuilder() {
        if (resultIsReadOnly) {
          TOPass original = result;
          result = new TOPass();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOPass MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOPass.DefaultInstance;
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
      
      public override TOPass DefaultInstanceForType {
        get { return global::com.garratia.trash.TOPass.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before handing it out, so any later setter copies it first and the
      /// returned message keeps its value.
      /// </summary>
      public override TOPass BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOPass) {
          return MergeFrom((TOPass) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOPass other) {
        if (other == global::com.garratia.trash.TOPass.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIndex) {
          Index = other.Index;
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
        // ReadTag returns false at end of input. A zero tag with a name comes from input that
        // names its fields; the name is looked up to get the numeric tag, and unknown names go to
        // ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOPassFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOPassFieldTags[field_ordinal];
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
            case 8: {
              // ReadInt32 writes index_ in place, and its return value becomes the presence flag;
              // if field 1 appears twice, the later value wins.
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }
      
    }
    static TOPass() {
      // Reading PBBattle.Descriptor forces PBBattle's static initialization to run before TOPass
      // is first used; the comparison result is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBBattle.Descriptor, null);
    }
  }
  
}
