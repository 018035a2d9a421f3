/*
 * Holds one optional int32, Popcorn, as an immutable lite protocol buffer message that can be
 * attached to a TOArticle as extension field 102. The nested Builder shares the default or
 * prototype instance until the first change, then copies it; BuildPartial freezes and returns the
 * copy. Input passes through the Builder's tag loop and output through WriteTo, which writes
 * Popcorn only when it is present. The size is cached after the first computation.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOPopcorn : pb::GeneratedMessageLite<TOPopcorn, TOPopcorn.Builder> {
    public const int AtcFieldNumber = 102;
    /// <summary>
    /// Extension descriptor for carrying a TOPopcorn inside a TOArticle under field number 102.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOArticle, global::com.garratia.trash.TOPopcorn> Atc;
    public const int PopcornFieldNumber = 1;
    private static readonly TOPopcorn defaultInstance = new TOPopcorn().MakeReadOnly();
    private static readonly string[] _tOPopcornFieldNames = new string[] { "popcorn" };
    /// <summary>
    /// Parallel to _tOPopcornFieldNames: "popcorn" maps to tag 8, which is field 1 with the varint
    /// wire type.
    /// </summary>
    private static readonly uint[] _tOPopcornFieldTags = new uint[] { 8 };
    private bool hasPopcorn;
    private int popcorn_;
    private int memoizedSerializedSize = -1;
    
    private TOPopcorn() {
    }
    
    public static TOPopcorn DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOPopcorn DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOPopcorn ThisMessage {
      get { return this; }
    }
    
    public bool HasPopcorn {
      get { return hasPopcorn; }
    }
    public int Popcorn {
      get { return popcorn_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Reading SerializedSize first fills the cache. An unset Popcorn writes nothing, so the empty
    /// message is zero bytes long.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOPopcornFieldNames;
      if (hasPopcorn) {
        output.WriteInt32(1, field_names[0], Popcorn);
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
    /// Returns the cached count when it is already filled. Example: Popcorn = 50 needs one tag byte
    /// plus one varint byte, 2 in all; Popcorn = 200 needs 3, because values of 128 or more take
    /// two varint bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasPopcorn) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Popcorn);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash so messages of different types with the same value tend to
    /// differ; an unset Popcorn adds nothing.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasPopcorn) hash ^= popcorn_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOPopcorn other = obj as TOPopcorn;
      if (other == null) return false;
      if (hasPopcorn != other.hasPopcorn || (hasPopcorn && !popcorn_.Equals(other.popcorn_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("popcorn", hasPopcorn, popcorn_, writer);
    }
    
    private TOPopcorn MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOPopcorn prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOPopcorn, Builder> {
      private bool resultIsReadOnly;
      private TOPopcorn result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOPopcorn.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOPopcorn cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step used by every mutator. The flag is cleared before MergeFrom, because
      /// MergeFrom calls back in here and would otherwise recurse; the shared original is left
      /// unchanged.
      /// </summary>
      private TOPopcorn PrepareBuilder() {
        if (resultIsReadOnly) {
          TOPopcorn original = result;
          result = new TOPopcorn();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOPopcorn MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of allocating; the next setter copies it through
      /// PrepareBuilder.
      /// </summary>
      public override Builder Clear() {
        result = TOPopcorn.DefaultInstance;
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
      
      public override TOPopcorn DefaultInstanceForType {
        get { return global::com.garratia.trash.TOPopcorn.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns it. Because the flag is set again, further changes on this
      /// builder go to a new copy rather than to the returned message.
      /// </summary>
      public override TOPopcorn BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOPopcorn) {
          return MergeFrom((TOPopcorn) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A reference check against the shared empty instance skips work; otherwise Popcorn is
      /// copied only when the other message has it set.
      /// </summary>
      public override Builder MergeFrom(TOPopcorn other) {
        if (other == global::com.garratia.trash.TOPopcorn.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPopcorn) {
          Popcorn = other.Popcorn;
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
          // Input that names fields yields tag 0 with a name. BinarySearch on the one-entry name
          // array turns "popcorn" into tag 8; any other name is passed to ParseUnknownField and
          // the loop continues.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOPopcornFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOPopcornFieldTags[field_ordinal];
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
              // ReadInt32 stores straight into popcorn_ and reports presence. If tag 8 occurs
              // twice, the later value overwrites the first.
              result.hasPopcorn = input.ReadInt32(ref result.popcorn_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasPopcorn {
        get { return result.hasPopcorn; }
      }
      public int Popcorn {
        get { return result.Popcorn; }
        set { SetPopcorn(value); }
      }
      public Builder SetPopcorn(int value) {
        PrepareBuilder();
        result.hasPopcorn = true;
        result.popcorn_ = value;
        return this;
      }
      public Builder ClearPopcorn() {
        PrepareBuilder();
        result.hasPopcorn = false;
        result.popcorn_ = 0;
        return this;
      }
      
    }
    static TOPopcorn() {
      // Reading PBArticle.Descriptor forces PBArticle's static initialization to run before
      // TOPopcorn is first used; the result of the comparison is discarded.
      object.ReferenceEquals(global::com.garratia.trash.PBArticle.Descriptor, null);
    }
  }
  
}
