/*
 * Defines a lite protocol buffer message that wraps one required nested TOMail and is tied to
 * extension field 549 of TOMessage through the static Msg field. Built messages are not changed in
 * place. The nested Builder shares an existing instance until its first change, then works on a
 * private copy. Unlike a scalar field, mail is merged rather than replaced: MergeFrom, and any
 * repeat of the field in parsed input, combine their contents with the mail already present.
 * Serialization caches the encoded size and writes the nested message as a length-delimited field.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  #region Reflection
  [global::System.Diagnostics.DebuggerNonUserCode]
  public sealed class TOGuildQuitNotice : pb::GeneratedMessageLite<TOGuildQuitNotice, TOGuildQuitNotice.Builder> {
    private TOGuildQuitNotice() { }
    
    public const int MsgFieldNumber = 549;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildQuitNotice> Msg;
    
    private static readonly TOGuildQuitNotice defaultInstance = new TOGuildQuitNotice().MakeReadOnly();
    
    public static TOGuildQuitNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildQuitNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildQuitNotice ThisMessage {
      get { return this; }
    }

    public const int MailFieldNumber = 1;
    private bool hasMail;
    /// <summary>
    /// Null whenever the field is unset. Readers go through Mail, which substitutes
    /// TOMail.DefaultInstance so they never see null.
    /// </summary>
    private global::com.garratia.trash.TOMail mail_;
    public bool HasMail {
      get { return hasMail; }
    }
    public global::com.garratia.trash.TOMail Mail {
      get { return mail_ ?? global::com.garratia.trash.TOMail.DefaultInstance; }
    }
    
    /// <summary>
    /// Besides being present, the nested mail must itself be complete, so validity also depends on
    /// TOMail's own required fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasMail) return false;
        if (!Mail.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed first so memoizedSerializedSize is set. The mail is written as tag 10
    /// followed by its length and bytes, and nothing is written when it is unset.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildQuitNoticeFieldNames;
      if (hasMail) {
        output.WriteMessage(1, field_names[0], Mail);
      }
    }
    
    /// <summary>
    /// -1 means not yet computed; after that, the cached value is returned without measuring the
    /// nested message again.
    /// </summary>
    private int memoizedSerializedSize = -1;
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
      if (hasMail) {
        // ComputeMessageSize counts the tag byte, the varint length prefix and the nested
        // message's own size; for example, a 20-byte mail gives 1 + 1 + 20 = 22.
        size += pb::CodedOutputStream.ComputeMessageSize(1, Mail);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs the nested mail's hash into the type hash only when mail is set; an unset field leaves
    /// the type hash alone.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasMail) hash ^= mail_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal when neither message has mail set, or when both do and the nested messages compare
    /// equal through TOMail.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildQuitNotice other = obj as TOGuildQuitNotice;
      if (other == null) return false;
      if (hasMail != other.hasMail || (hasMail && !mail_.Equals(other.mail_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mail", hasMail, mail_, writer);
    }

    /// <summary>
    /// Each ParseFrom variant creates a builder, merges the input and returns BuildParsed's result.
    /// The delimited variants first read a length prefix so several messages can share one stream.
    /// </summary>
    public static TOGuildQuitNotice ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildQuitNotice ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildQuitNotice ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildQuitNotice ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildQuitNotice ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildQuitNotice ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildQuitNotice ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildQuitNotice ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildQuitNotice ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildQuitNotice ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same object. Read-only status is tracked by the builder, which stops writing to
    /// a result after handing it out.
    /// </summary>
    private TOGuildQuitNotice MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildQuitNotice prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildQuitNotice, Builder> {
      private bool resultIsReadOnly;
      private TOGuildQuitNotice result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildQuitNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs before each mutation. It swaps the shared result for a new instance and copies the
      /// set fields over through MergeFrom. The flag is cleared first because MergeFrom itself
      /// calls PrepareBuilder. Because the new instance has no mail, MergeMail stores the same
      /// TOMail reference rather than a duplicate.
      /// </summary>
      private TOGuildQuitNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildQuitNotice original = result;
          result = new TOGuildQuitNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildQuitNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without allocating; the next write makes a fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A shared result can be reused by the clone. A private one is copied so the two builders do
      /// not edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOGuildQuitNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildQuitNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result with no completeness check. Later edits through
      /// this builder start a new copy.
      /// </summary>
      public override TOGuildQuitNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildQuitNotice) {
          return MergeFrom((TOGuildQuitNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the empty default by reference. Otherwise, a set mail is merged into the current one
      /// instead of replacing it.
      /// </summary>
      public override Builder MergeFrom(TOGuildQuitNotice other) {
        if (other == global::com.garratia.trash.TOGuildQuitNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMail) {
          MergeMail(other.Mail);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads until the end of input or an end-group tag. The mail field is length-delimited, so
      /// its tag is 1 &lt;&lt; 3 | 2 = 10.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A name-only tag is resolved through the sorted name array into the tag at the same
          // index of the parallel tag array; names that are not found go to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildQuitNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildQuitNoticeFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is invalid and stops parsing with an exception.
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
              // Seeds the sub-builder with the existing mail so that a repeated mail field in the
              // input is merged on top of what was read before. The partial result is then stored
              // through the Mail setter, which marks the field present.
              global::com.garratia.trash.TOMail.Builder subBuilder = global::com.garratia.trash.TOMail.CreateBuilder();
              if (result.hasMail) {
                subBuilder.MergeFrom(Mail);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Mail = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        
        return this;
      }
      
      
      public bool HasMail {
        get { return result.hasMail; }
      }
      public global::com.garratia.trash.TOMail Mail {
        get { return result.Mail; }
        set { SetMail(value); }
      }
      /// <summary>
      /// Rejects null, because an unset field is expressed by hasMail = false and a null mail_, not
      /// by a null value.
      /// </summary>
      public Builder SetMail(global::com.garratia.trash.TOMail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMail = true;
        result.mail_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given TOMail builder right away, so later changes to that builder do not reach
      /// this message.
      /// </summary>
      public Builder SetMail(global::com.garratia.trash.TOMail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMail = true;
        result.mail_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// If a mail other than the default is already set, it is combined with value through a new
      /// TOMail builder. Otherwise value is stored as it is, and the field is marked present in
      /// both cases.
      /// </summary>
      public Builder MergeMail(global::com.garratia.trash.TOMail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMail &&
            result.mail_ != global::com.garratia.trash.TOMail.DefaultInstance) {
            result.mail_ = global::com.garratia.trash.TOMail.CreateBuilder(result.mail_).MergeFrom(value).BuildPartial();
        } else {
          result.mail_ = value;
        }
        result.hasMail = true;
        return this;
      }
      /// <summary>
      /// Sets mail_ back to null with the flag off, so Mail then reads as TOMail.DefaultInstance.
      /// </summary>
      public Builder ClearMail() {
        PrepareBuilder();
        result.hasMail = false;
        result.mail_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes PBMessage's static initialization run before this type is
    /// used; the result is discarded.
    /// </summary>
    static TOGuildQuitNotice() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    /// <summary>
    /// Kept sorted for the ordinal BinarySearch in MergeFrom and index-aligned with the tag array
    /// below.
    /// </summary>
    private static readonly string[] _tOGuildQuitNoticeFieldNames = new string[] { "mail" };
    private static readonly uint[] _tOGuildQuitNoticeFieldTags = new uint[] { 10 };
  }
  
  #endregion
  
}
