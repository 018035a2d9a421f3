/*
 * Keeps an ordered list of TOMail messages as an immutable protocol buffers lite message, with a
 * nested Builder that assembles or parses it. The static ParseFrom overloads each create a
 * Builder, merge input into it and freeze the result. WriteTo emits every mail under field 1. The
 * Builder shares a read-only message until its first change, then copies it, so a message it has
 * already built is not altered. The serialized size is computed once per instance and cached.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TOMailData : pb::GeneratedMessageLite<TOMailData, TOMailData.Builder> {
    /// <summary>
    /// An empty, frozen instance; Builder.MergeFrom recognises it by reference and skips it.
    /// </summary>
    private static readonly TOMailData defaultInstance = new TOMailData().MakeReadOnly();
    /// <summary>
    /// Parallel to the tags array below: the name at index i maps to the tag at index i, and
    /// BinarySearch in MergeFrom needs the names in ordinal order.
    /// </summary>
    private static readonly string[] _tOMailDataFieldNames = new string[] { "mails" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, with wire type 2 (length-delimited) in the
    /// low bits: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOMailDataFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// The Builder adds to this list only before MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOMail> mails_ = new pbc::PopsicleList<global::com.garratia.trash.TOMail>();
    /// <summary>
    /// -1 marks the size as not yet computed; any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private TOMailData() { }
    
    public static TOMailData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOMailData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOMailData ThisMessage {
      get { return this; }
    }
    
    public const int MailsFieldNumber = 1;
    public scg::IList<global::com.garratia.trash.TOMail> MailsList {
      get { return mails_; }
    }
    public int MailsCount {
      get { return mails_.Count; }
    }
    public global::com.garratia.trash.TOMail GetMails(int index) {
      return mails_[index];
    }
    
    /// <summary>
    /// An empty list counts as initialized; otherwise every mail must be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (com.garratia.trash.TOMail element in MailsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// The size is calculated first so the cache is filled before writing; an empty list writes
    /// nothing at all.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOMailDataFieldNames;
      if (mails_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], mails_);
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
    /// Each mail adds its tag, length prefix and body size. For example, two mails of 3 and 5 body
    /// bytes give (1+1+3) + (1+1+5) = 12.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (com.garratia.trash.TOMail element in MailsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// XOR makes the hash independent of order. It stays consistent with Equals, because lists that
    /// are equal element by element produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(TOMail i in mails_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Mails are compared pairwise in order, so the same mails in a different order are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      TOMailData other = obj as TOMailData;
      if (other == null) return false;
      if (mails_.Count != other.mails_.Count) return false;
      for (int ix=0; ix < mails_.Count; ix++)
        if (!mails_[ix].Equals(other.mails_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mails", mails_, writer);
    }
    
    /// <summary>
    /// Each ParseFrom overload merges the whole input into a fresh builder and builds the result
    /// through BuildParsed.
    /// </summary>
    public static TOMailData ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOMailData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOMailData ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOMailData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOMailData ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOMailData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix first and then only that many bytes, so several
    /// messages can follow each other in one stream.
    /// </summary>
    public static TOMailData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOMailData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOMailData ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOMailData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the list in place and returns the same instance so it can be used in field
    /// initializers.
    /// </summary>
    private TOMailData MakeReadOnly() {
      mails_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOMailData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<TOMailData, Builder> {
      private bool resultIsReadOnly;
      private TOMailData result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // A new builder shares the default instance; nothing is copied until the first change.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOMailData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: while result is still a shared read-only message, a fresh mutable message
      /// is created and the original's mails are merged into it. Every mutator calls this first.
      /// </summary>
      private TOMailData PrepareBuilder() {
        if (resultIsReadOnly) {
          TOMailData original = result;
          result = new TOMailData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOMailData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default, so any working copy is dropped.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a mutable one is merged into a new builder
      /// so the two builders never share a list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOMailData DefaultInstanceForType {
        get { return global::com.garratia.trash.TOMailData.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and hands out the working message. The flag is set so a later change copies it
      /// first, leaving the returned message untouched.
      /// </summary>
      public override TOMailData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOMailData) {
          return MergeFrom((TOMailData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends rather than replaces: a builder holding 2 mails merged with a message of 3 ends up
      /// with 5.
      /// </summary>
      public override Builder MergeFrom(TOMailData other) {
        if (other == global::com.garratia.trash.TOMailData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.mails_.Count != 0) {
          result.mails_.Add(other.mails_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports end of input. Each field-1 occurrence appends mails, and
      /// unrecognised fields go to ParseUnknownField.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identifies fields by name; the name is mapped
          // back to its numeric tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOMailDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOMailDataFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid on the wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence of field 1 is parsed against the TOMail default and appended to
              // result.mails_.
              input.ReadMessageArray(tag, field_name, result.mails_, global::com.garratia.trash.TOMail.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      /// <summary>
      /// Returns the mutable working list, so reading it through this property forces the copy.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOMail> MailsList {
        get { return PrepareBuilder().mails_; }
      }
      public int MailsCount {
        // The count and indexed reads use result directly and do not trigger a copy.
        get { return result.MailsCount; }
      }
      public global::com.garratia.trash.TOMail GetMails(int index) {
        return result.GetMails(index);
      }
      public Builder SetMails(int index, global::com.garratia.trash.TOMail value) {
        // A null mail is rejected before any copy is made.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_[index] = value;
        return this;
      }
      public Builder SetMails(int index, global::com.garratia.trash.TOMail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mails_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddMails(global::com.garratia.trash.TOMail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_.Add(value);
        return this;
      }
      public Builder AddMails(global::com.garratia.trash.TOMail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.mails_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeMails(scg::IEnumerable<global::com.garratia.trash.TOMail> values) {
        PrepareBuilder();
        result.mails_.Add(values);
        return this;
      }
      public Builder ClearMails() {
        PrepareBuilder();
        result.mails_.Clear();
        return this;
      }
    }
    static TOMailData() {
      // Reading PBRole.Descriptor runs PBRole's static initializer before this type is used.
      object.ReferenceEquals(global::com.garratia.trash.PBRole.Descriptor, null);
    }
  }
  
}
