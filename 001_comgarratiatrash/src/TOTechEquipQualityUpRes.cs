/*
 * Holds an empty protocol buffer lite message carried in TOMessage as extension field 823, plus
 * its Builder. With no fields, its encoded size is 0, printing writes nothing, and any two
 * instances compare equal. The Builder keeps a reference to the shared default until a change
 * forces a private instance, and BuildPartial returns that instance marked read-only. Parsing
 * hands every tag to the unknown-field handler until the input ends or an end-group tag appears.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTechEquipQualityUpRes : pb::GeneratedMessageLite<TOTechEquipQualityUpRes, TOTechEquipQualityUpRes.Builder> {
    /// <summary>
    /// Field number that links the Msg extension to this message inside TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 823;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOTechEquipQualityUpRes> Msg;
    /// <summary>
    /// Shared read-only default; builders start from it, and Clear returns to it.
    /// </summary>
    private static readonly TOTechEquipQualityUpRes defaultInstance = new TOTechEquipQualityUpRes().MakeReadOnly();
    /// <summary>
    /// No fields, so this array and the tag array below stay empty and any name lookup while
    /// parsing misses.
    /// </summary>
    private static readonly string[] _tOTechEquipQualityUpResFieldNames = new string[] {  };
    private static readonly uint[] _tOTechEquipQualityUpResFieldTags = new uint[] {  };
    /// <summary>
    /// Cache for SerializedSize; -1 means not computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOTechEquipQualityUpRes() {
    }
    
    public static TOTechEquipQualityUpRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOTechEquipQualityUpRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOTechEquipQualityUpRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Without required fields there is nothing that can be missing.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOTechEquipQualityUpResFieldNames;
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Always computes 0 and stores it in the cache.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Depends only on the type, so all instances share one hash, consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// True for any non-null TOTechEquipQualityUpRes because there are no fields to differ; false
    /// for null or another type.
    /// </summary>
    public override bool Equals(object obj) {
      TOTechEquipQualityUpRes other = obj as TOTechEquipQualityUpRes;
      if (other == null) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
    }
    
    private TOTechEquipQualityUpRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTechEquipQualityUpRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTechEquipQualityUpRes, Builder> {
      private bool resultIsReadOnly;
      private TOTechEquipQualityUpRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOTechEquipQualityUpRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOTechEquipQualityUpRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step: a shared result is replaced by a fresh instance before any change. The
      /// flag is set to false before MergeFrom, since MergeFrom calls back into this method.
      /// </summary>
      private TOTechEquipQualityUpRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTechEquipQualityUpRes original = result;
          result = new TOTechEquipQualityUpRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOTechEquipQualityUpRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops any private instance and goes back to the shared default without allocating.
      /// </summary>
      public override Builder Clear() {
        result = TOTechEquipQualityUpRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result may be shared, while a private one is copied through MergeFrom so the
      /// two builders don't affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOTechEquipQualityUpRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTechEquipQualityUpRes.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call, any further change on the builder first makes a new copy.
      /// </summary>
      public override TOTechEquipQualityUpRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTechEquipQualityUpRes) {
          return MergeFrom((TOTechEquipQualityUpRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOTechEquipQualityUpRes other) {
        // Merging the shared default is skipped by reference comparison.
        if (other == global::com.garratia.trash.TOTechEquipQualityUpRes.DefaultInstance) return this;
        PrepareBuilder();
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
          // Tag 0 with a name comes from a reader that identifies fields by name; with an empty
          // name table the name always goes to the unknown-field handler.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTechEquipQualityUpResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTechEquipQualityUpResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 cannot appear as a real field tag.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at an end-group tag so an enclosing message can keep reading the stream.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
          }
        }
        
        return this;
      }
      
      
    }
    /// <summary>
    /// Forces PBMessage's static initialization by reading its Descriptor; the comparison itself
    /// does nothing.
    /// </summary>
    static TOTechEquipQualityUpRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
