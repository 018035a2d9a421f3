/*
 * Carries an int Id and a bool Accept. Each has its own has-flag, so "unset" and "set to the
 * default value" stay distinct in equality, hashing, serialization and merging. Messages are
 * assembled through the nested Builder, which copies a shared instance on its first change
 * (PrepareBuilder) and freezes the result in BuildPartial. On the wire Id is field 1 and Accept is
 * field 2, both varints with tags 8 and 16. Only fields whose flag is set are written or counted.
 * Parsing accepts numeric tags or field names; names become tags through two parallel tables.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOSuperWeaponStrengthenConfirmReq : pb::GeneratedMessageLite<TOSuperWeaponStrengthenConfirmReq, TOSuperWeaponStrengthenConfirmReq.Builder> {
    /// <summary>
    /// Constant paired by name with the Msg extension handle on TOMessage.
    /// </summary>
    public const int MsgFieldNumber = 964;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOSuperWeaponStrengthenConfirmReq> Msg;
    public const int IdFieldNumber = 1;
    public const int AcceptFieldNumber = 2;
    /// <summary>
    /// Shared instance with both flags false. Builders start from it and MergeFrom skips it by
    /// reference, so it must never be modified.
    /// </summary>
    private static readonly TOSuperWeaponStrengthenConfirmReq defaultInstance = new TOSuperWeaponStrengthenConfirmReq().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for the binary search, which puts "accept" before "id". The
    /// tags array follows the same order, and WriteTo indexes names by this order.
    /// </summary>
    private static readonly string[] _tOSuperWeaponStrengthenConfirmReqFieldNames = new string[] { "accept", "id" };
    /// <summary>
    /// Each tag is the field number shifted left by 3, with wire type 0 for varint: field 2 gives
    /// 16 and field 1 gives 8.
    /// </summary>
    private static readonly uint[] _tOSuperWeaponStrengthenConfirmReqFieldTags = new uint[] { 16, 8 };
    /// <summary>
    /// Has-flags are set only by the builder setters or by parsing. A message whose flag is false
    /// omits that field everywhere, even when the value slot holds something.
    /// </summary>
    private bool hasId;
    private int id_;
    private bool hasAccept;
    private bool accept_;
    /// <summary>
    /// -1 marks the size as not computed. The first SerializedSize call caches the real value here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOSuperWeaponStrengthenConfirmReq() {
    }
    
    public static TOSuperWeaponStrengthenConfirmReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOSuperWeaponStrengthenConfirmReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOSuperWeaponStrengthenConfirmReq ThisMessage {
      get { return this; }
    }
    
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public bool HasAccept {
      get { return hasAccept; }
    }
    public bool Accept {
      get { return accept_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize fills the memo before the fields are written.
      int size = SerializedSize;
      string[] field_names = _tOSuperWeaponStrengthenConfirmReqFieldNames;
      if (hasId) {
        // "id" sits at index 1 of the sorted name table, hence field_names[1]; "accept" is at
        // index 0.
        output.WriteInt32(1, field_names[1], Id);
      }
      if (hasAccept) {
        output.WriteBool(2, field_names[0], Accept);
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
    /// Sums the encoded size of each set field. Example: Id = 5 and Accept = true each take 1 tag
    /// byte plus 1 value byte, giving 4. A negative Id is encoded as a 10-byte varint, so that
    /// field alone takes 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasAccept) {
        size += pb::CodedOutputStream.ComputeBoolSize(2, Accept);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // An unset field leaves the hash unchanged. Two messages that differ only in which flags are
      // set can still differ in hash.
      if (hasId) hash ^= id_.GetHashCode();
      if (hasAccept) hash ^= accept_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOSuperWeaponStrengthenConfirmReq other = obj as TOSuperWeaponStrengthenConfirmReq;
      if (other == null) return false;
      // The flags are compared first, so an Id set to 0 is not equal to an Id that was never set.
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasAccept != other.hasAccept || (hasAccept && !accept_.Equals(other.accept_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("accept", hasAccept, accept_, writer);
    }
    
    /// <summary>
    /// Returns the same instance. Immutability comes from the builder's resultIsReadOnly flag,
    /// which forces a copy before any later change.
    /// </summary>
    private TOSuperWeaponStrengthenConfirmReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOSuperWeaponStrengthenConfirmReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOSuperWeaponStrengthenConfirmReq, Builder> {
      private bool resultIsReadOnly;
      private TOSuperWeaponStrengthenConfirmReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOSuperWeaponStrengthenConfirmReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOSuperWeaponStrengthenConfirmReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When result is shared, a new instance is allocated and the old values are merged in. The
      /// flag is cleared first because MergeFrom calls PrepareBuilder again and would otherwise
      /// recurse.
      /// </summary>
      private TOSuperWeaponStrengthenConfirmReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOSuperWeaponStrengthenConfirmReq original = result;
          result = new TOSuperWeaponStrengthenConfirmReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOSuperWeaponStrengthenConfirmReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOSuperWeaponStrengthenConfirmReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone as is. A builder's private instance is copied,
      /// so a change through one builder never shows in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOSuperWeaponStrengthenConfirmReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOSuperWeaponStrengthenConfirmReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Sets the flag before returning, so the next setter on this builder copies the result
      /// instead of changing the message just handed out.
      /// </summary>
      public override TOSuperWeaponStrengthenConfirmReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOSuperWeaponStrengthenConfirmReq) {
          return MergeFrom((TOSuperWeaponStrengthenConfirmReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields that are set in other, through the setters. An unset field in other
      /// leaves this builder's value alone. Example: merging {Accept=false} into {Id=3,
      /// Accept=true} gives {Id=3, Accept=false}.
      /// </summary>
      public override Builder MergeFrom(TOSuperWeaponStrengthenConfirmReq other) {
        if (other == global::com.garratia.trash.TOSuperWeaponStrengthenConfirmReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasAccept) {
          Accept = other.Accept;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until ReadTag reports the end. A zero tag that comes with a name is resolved through
      /// the sorted name table; for example "id" maps to tag 8.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOSuperWeaponStrengthenConfirmReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOSuperWeaponStrengthenConfirmReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no usable name is invalid and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag returns to the reader of the enclosing group without reading
              // further.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Other tags, including unknown field numbers, are handed to ParseUnknownField
              // instead of failing.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 writes the value through the reference, and its return value becomes the
              // has-flag. When a field repeats in the input, the last value wins.
              result.hasId = input.ReadInt32(ref result.id_);
              break;
            }
            case 16: {
              result.hasAccept = input.ReadBool(ref result.accept_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasId {
        get { return result.hasId; }
      }
      public int Id {
        // Getters read result directly without PrepareBuilder, so reading never triggers a copy.
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// PrepareBuilder runs first, so neither the shared default nor a message already returned by
      /// BuildPartial is modified.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value to 0, so the cleared message equals one where Id was
      /// never set.
      /// </summary>
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasAccept {
        get { return result.hasAccept; }
      }
      public bool Accept {
        get { return result.Accept; }
        set { SetAccept(value); }
      }
      public Builder SetAccept(bool value) {
        PrepareBuilder();
        result.hasAccept = true;
        result.accept_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and sets Accept back to false, matching a message where Accept was never
      /// given.
      /// </summary>
      public Builder ClearAccept() {
        PrepareBuilder();
        result.hasAccept = false;
        result.accept_ = false;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class's static setup run before this type is first
    /// used; the result of the comparison is discarded.
    /// </summary>
    static TOSuperWeaponStrengthenConfirmReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
