/*
 * Defines a Protocol Buffers lite message for a mail record: two int32 fields, three strings, a
 * repeated list of TOArticle messages, an int64 and a bool, each with a field number from 1 to 8.
 * TOMail instances are built through the nested Builder, which shares a frozen message until the
 * first change and then edits a private copy. Parsing runs through Builder.MergeFrom and then
 * BuildParsed. Serialization computes and memoizes the encoded size before writing fields in
 * field-number order. Equality and hashing consider only fields whose presence flags are set, plus
 * the attachment list.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  #region Messages
  /// <summary>
  /// Immutable once handed out: scalar fields change only through Builder, which writes the private
  /// fields directly, and the attachment list is frozen by MakeReadOnly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOMail : pb::GeneratedMessageLite<TOMail, TOMail.Builder> {
    private TOMail() { }
    /// <summary>
    /// Shared empty, frozen instance. Builders start from it, and MergeFrom(TOMail) skips it by
    /// reference comparison.
    /// </summary>
    private static readonly TOMail defaultInstance = new TOMail().MakeReadOnly();
    /// <summary>
    /// Must stay in ordinal sort order for the BinarySearch in MergeFrom, and index-aligned with
    /// _tOMailFieldTags; for example, "id" at index 3 maps to tag 8.
    /// </summary>
    private static readonly string[] _tOMailFieldNames = new string[] { "attachment", "body", "head", "id", "readMarked", "sender", "time", "title" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type. For example, 34 = 4 &lt;&lt; 3 | 2 is
    /// title as a length-delimited string, and 64 = 8 &lt;&lt; 3 | 0 is readMarked as a varint.
    /// </summary>
    private static readonly uint[] _tOMailFieldTags = new uint[] { 50, 42, 16, 8, 64, 26, 56, 34 };
    public static TOMail DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOMail DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOMail ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reading PBMail.Descriptor forces that type's static initializer to run before TOMail is
    /// first used; the comparison result itself is discarded.
    /// </summary>
    static TOMail() {
      object.ReferenceEquals(global::com.garratia.trash.PBMail.Descriptor, null);
    }
    
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Presence flag: a message with hasId false and id_ 0 differs from one explicitly set to 0.
    /// Only the former skips id when writing, sizing, hashing and comparing.
    /// </summary>
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
    }
    
    public const int HeadFieldNumber = 2;
    private bool hasHead;
    private int head_;
    public bool HasHead {
      get { return hasHead; }
    }
    public int Head {
      get { return head_; }
    }
    
    public const int SenderFieldNumber = 3;
    private bool hasSender;
    private string sender_ = "";
    public bool HasSender {
      get { return hasSender; }
    }
    public string Sender {
      get { return sender_; }
    }
    
    public const int TitleFieldNumber = 4;
    private bool hasTitle;
    private string title_ = "";
    public bool HasTitle {
      get { return hasTitle; }
    }
    public string Title {
      get { return title_; }
    }
    
    public const int BodyFieldNumber = 5;
    private bool hasBody;
    private string body_ = "";
    public bool HasBody {
      get { return hasBody; }
    }
    public string Body {
      get { return body_; }
    }
    
    public const int AttachmentFieldNumber = 6;
    /// <summary>
    /// Stays mutable while a Builder owns this instance and becomes read-only in MakeReadOnly. The
    /// public list getter exposes it as IList, but after freezing it cannot be changed through that
    /// view.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOArticle> attachment_ = new pbc::PopsicleList<global::com.garratia.trash.TOArticle>();
    public scg::IList<global::com.garratia.trash.TOArticle> AttachmentList {
      get { return attachment_; }
    }
    public int AttachmentCount {
      get { return attachment_.Count; }
    }
    public global::com.garratia.trash.TOArticle GetAttachment(int index) {
      return attachment_[index];
    }
    
    public const int TimeFieldNumber = 7;
    private bool hasTime;
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
    }
    
    public const int ReadMarkedFieldNumber = 8;
    private bool hasReadMarked;
    private bool readMarked_;
    public bool HasReadMarked {
      get { return hasReadMarked; }
    }
    public bool ReadMarked {
      get { return readMarked_; }
    }
    
    /// <summary>
    /// Every scalar field counts as required, so any missing one fails the check. Attachments are
    /// optional, but each present element must itself be initialized, and an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasId) return false;
        if (!hasHead) return false;
        if (!hasSender) return false;
        if (!hasTitle) return false;
        if (!hasBody) return false;
        if (!hasTime) return false;
        if (!hasReadMarked) return false;
        foreach (TOArticle element in AttachmentList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Sizes are computed first so the memoized size is filled in before any bytes are written.
    /// Fields go out in ascending field number, and unset fields are omitted.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // The names array is sorted alphabetically, not by field number, so each write picks its
      // name by index; for example, field 1 uses field_names[3], which is "id".
      string[] field_names = _tOMailFieldNames;
      if (hasId) {
        output.WriteInt32(1, field_names[3], Id);
      }
      if (hasHead) {
        output.WriteInt32(2, field_names[2], Head);
      }
      if (hasSender) {
        output.WriteString(3, field_names[5], Sender);
      }
      if (hasTitle) {
        output.WriteString(4, field_names[7], Title);
      }
      if (hasBody) {
        output.WriteString(5, field_names[1], Body);
      }
      // An empty attachment list writes nothing at all rather than an empty array entry.
      if (attachment_.Count > 0) {
        output.WriteMessageArray<global::com.garratia.trash.TOArticle>(6, field_names[0], attachment_);
      }
      if (hasTime) {
        output.WriteInt64(7, field_names[6], Time);
      }
      if (hasReadMarked) {
        output.WriteBool(8, field_names[4], ReadMarked);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed". The cached value is only valid because the message is frozen
    /// once built.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds tag plus payload sizes for each present field and for every attachment, then caches the
    /// total. For example, a message with only id set to 1 totals 2 bytes: one tag byte and one
    /// varint byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (hasHead) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Head);
      }
      if (hasSender) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Sender);
      }
      if (hasTitle) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Title);
      }
      if (hasBody) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Body);
      }
      // Each attachment contributes its own tag, length prefix and body, so the total grows
      // linearly with the list.
      foreach (TOArticle element in AttachmentList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      if (hasTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, Time);
      }
      if (hasReadMarked) {
        size += pb::CodedOutputStream.ComputeBoolSize(8, ReadMarked);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in each present field and each attachment. Attachment
    /// order therefore does not change the hash, which stays consistent with Equals because equal
    /// messages hash equally.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasId) hash ^= id_.GetHashCode();
      if (hasHead) hash ^= head_.GetHashCode();
      if (hasSender) hash ^= sender_.GetHashCode();
      if (hasTitle) hash ^= title_.GetHashCode();
      if (hasBody) hash ^= body_.GetHashCode();
      foreach(TOArticle i in attachment_)
        hash ^= i.GetHashCode();
      if (hasTime) hash ^= time_.GetHashCode();
      if (hasReadMarked) hash ^= readMarked_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Two messages are equal only if they agree on every presence flag, every present value, and
    /// the attachments pairwise in the same order. Values behind unset flags are ignored.
    /// </summary>
    public override bool Equals(object obj) {
      TOMail other = obj as TOMail;
      if (other == null) return false;
      if (hasId != other.hasId || (hasId && !id_.Equals(other.id_))) return false;
      if (hasHead != other.hasHead || (hasHead && !head_.Equals(other.head_))) return false;
      if (hasSender != other.hasSender || (hasSender && !sender_.Equals(other.sender_))) return false;
      if (hasTitle != other.hasTitle || (hasTitle && !title_.Equals(other.title_))) return false;
      if (hasBody != other.hasBody || (hasBody && !body_.Equals(other.body_))) return false;
      if (attachment_.Count != other.attachment_.Count) return false;
      for (int ix=0; ix < attachment_.Count; ix++)
        if (!attachment_[ix].Equals(other.attachment_[ix])) return false;
      if (hasTime != other.hasTime || (hasTime && !time_.Equals(other.time_))) return false;
      if (hasReadMarked != other.hasReadMarked || (hasReadMarked && !readMarked_.Equals(other.readMarked_))) return false;
      return true;
    }

    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("id", hasId, id_, writer);
      PrintField("head", hasHead, head_, writer);
      PrintField("sender", hasSender, sender_, writer);
      PrintField("title", hasTitle, title_, writer);
      PrintField("body", hasBody, body_, writer);
      PrintField("attachment", attachment_, writer);
      PrintField("time", hasTime, time_, writer);
      PrintField("readMarked", hasReadMarked, readMarked_, writer);
    }
    
    /// <summary>
    /// Each overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed. Data from several sources can instead be combined by calling MergeFrom on one
    /// Builder repeatedly.
    /// </summary>
    public static TOMail ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOMail ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOMail ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOMail ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOMail ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOMail ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first, so several messages can follow one
    /// another on one stream.
    /// </summary>
    public static TOMail ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOMail ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOMail ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOMail ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the attachment list and returns this. Scalar fields need no freezing because only
    /// Builder code writes them.
    /// </summary>
    private TOMail MakeReadOnly() {
      attachment_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance until its first change, so ToBuilder itself copies
    /// nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOMail prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result is either a shared read-only message or a private copy this
    /// builder may mutate, and resultIsReadOnly records which.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOMail, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts on the shared default instance. The first mutating call triggers PrepareBuilder,
      /// which replaces it with a fresh empty message.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOMail cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with other builders or callers, so it must not be written
      /// to.
      /// </summary>
      private bool resultIsReadOnly;
      private TOMail result;
      /// <summary>
      /// On the first write, swaps a shared result for a new TOMail and copies the old values into
      /// it with MergeFrom. Later calls just return the private copy.
      /// </summary>
      private TOMail PrepareBuilder() {
        if (resultIsReadOnly) {
          TOMail original = result;
          result = new TOMail();
          // The flag is cleared before MergeFrom runs because MergeFrom itself calls
          // PrepareBuilder. Leaving the flag set would start the copy again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOMail MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by the clone. A private, mutable one is copied through
      /// MergeFrom so the two builders never edit the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOMail DefaultInstanceForType {
        get { return global::com.garratia.trash.TOMail.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and marks it shared, so the returned message cannot change through this
      /// builder. A later setter call copies it first. The required-field check is not applied
      /// here.
      /// </summary>
      public override TOMail BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Dispatches to the typed overload when given a TOMail, and otherwise leaves handling to the
      /// base builder.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOMail) {
          return MergeFrom((TOMail) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Present scalar fields in other overwrite those here, and absent ones leave this builder's
      /// values alone. Merging the default instance is skipped entirely.
      /// </summary>
      public override Builder MergeFrom(TOMail other) {
        if (other == global::com.garratia.trash.TOMail.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasId) {
          Id = other.Id;
        }
        if (other.HasHead) {
          Head = other.Head;
        }
        if (other.HasSender) {
          Sender = other.Sender;
        }
        if (other.HasTitle) {
          Title = other.Title;
        }
        if (other.HasBody) {
          Body = other.Body;
        }
        // Attachments are appended, not replaced: merging a message with two attachments into a
        // builder holding one leaves three.
        if (other.attachment_.Count != 0) {
          result.attachment_.Add(other.attachment_);
        }
        if (other.HasTime) {
          Time = other.Time;
        }
        if (other.HasReadMarked) {
          ReadMarked = other.ReadMarked;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the input ends or an end-group tag appears, and stores each
      /// known field into the private result.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
        // Inputs that identify fields by name report tag 0 with a name. The name is mapped to its
        // binary tag through the sorted name table, and unknown names go to ParseUnknownField.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_tOMailFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _tOMailFieldTags[field_ordinal];
          else {
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A tag of 0 without a field name is never valid on the wire and aborts parsing.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // Returning on an end-group tag lets this message be parsed as a group nested inside
            // an enclosing message.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              return this;
            }
            ParseUnknownField(input, extensionRegistry, tag, field_name);
            break;
          }
          case 8: {
            // The read method returns whether a value was read, and that result becomes the
            // presence flag.
            result.hasId = input.ReadInt32(ref result.id_);
            break;
          }
          case 16: {
            result.hasHead = input.ReadInt32(ref result.head_);
            break;
          }
          case 26: {
            result.hasSender = input.ReadString(ref result.sender_);
            break;
          }
          case 34: {
            result.hasTitle = input.ReadString(ref result.title_);
            break;
          }
          case 42: {
            result.hasBody = input.ReadString(ref result.body_);
            break;
          }
          case 50: {
            // Parsed attachments are appended to the existing list, matching the append behaviour
            // of MergeFrom(TOMail).
            input.ReadMessageArray<global::com.garratia.trash.TOArticle>(tag, field_name, result.attachment_, global::com.garratia.trash.TOArticle.DefaultInstance, extensionRegistry);
            break;
          }
          case 56: {
            result.hasTime = input.ReadInt64(ref result.time_);
            break;
          }
          case 64: {
            result.hasReadMarked = input.ReadBool(ref result.readMarked_);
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
        get { return result.Id; }
        set { SetId(value); }
      }
      /// <summary>
      /// Each setter calls PrepareBuilder first so that writes never land on a shared, frozen
      /// message.
      /// </summary>
      public Builder SetId(int value) {
        PrepareBuilder();
        result.hasId = true;
        result.id_ = value;
        return this;
      }
      public Builder ClearId() {
        PrepareBuilder();
        result.hasId = false;
        result.id_ = 0;
        return this;
      }
      
      public bool HasHead {
        get { return result.hasHead; }
      }
      public int Head {
        get { return result.Head; }
        set { SetHead(value); }
      }
      public Builder SetHead(int value) {
        PrepareBuilder();
        result.hasHead = true;
        result.head_ = value;
        return this;
      }
      public Builder ClearHead() {
        PrepareBuilder();
        result.hasHead = false;
        result.head_ = 0;
        return this;
      }
      
      public bool HasSender {
        get { return result.hasSender; }
      }
      public string Sender {
        get { return result.Sender; }
        set { SetSender(value); }
      }
      public Builder SetSender(string value) {
        // Null strings are rejected before any copy is made. An empty string is allowed and still
        // counts as present.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSender = true;
        result.sender_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the presence flag and the stored value, so the field is again omitted
      /// from output and comparison.
      /// </summary>
      public Builder ClearSender() {
        PrepareBuilder();
        result.hasSender = false;
        result.sender_ = "";
        return this;
      }
      
      public bool HasTitle {
        get { return result.hasTitle; }
      }
      public string Title {
        get { return result.Title; }
        set { SetTitle(value); }
      }
      public Builder SetTitle(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTitle = true;
        result.title_ = value;
        return this;
      }
      public Builder ClearTitle() {
        PrepareBuilder();
        result.hasTitle = false;
        result.title_ = "";
        return this;
      }
      
      public bool HasBody {
        get { return result.hasBody; }
      }
      public string Body {
        get { return result.Body; }
        set { SetBody(value); }
      }
      public Builder SetBody(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBody = true;
        result.body_ = value;
        return this;
      }
      public Builder ClearBody() {
        PrepareBuilder();
        result.hasBody = false;
        result.body_ = "";
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the caller gets the builder's private, still-mutable list. Edits
      /// through it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOArticle> AttachmentList {
        get { return PrepareBuilder().attachment_; }
      }
      public int AttachmentCount {
        get { return result.AttachmentCount; }
      }
      public global::com.garratia.trash.TOArticle GetAttachment(int index) {
        return result.GetAttachment(index);
      }
      public Builder SetAttachment(int index, global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.attachment_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from the given builder at the time of the call, not the builder
      /// itself.
      /// </summary>
      public Builder SetAttachment(int index, global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.attachment_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAttachment(global::com.garratia.trash.TOArticle value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.attachment_.Add(value);
        return this;
      }
      public Builder AddAttachment(global::com.garratia.trash.TOArticle.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.attachment_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item in values to the end of the existing list.
      /// </summary>
      public Builder AddRangeAttachment(scg::IEnumerable<global::com.garratia.trash.TOArticle> values) {
        PrepareBuilder();
        result.attachment_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy, so messages built earlier keep their attachments.
      /// </summary>
      public Builder ClearAttachment() {
        PrepareBuilder();
        result.attachment_.Clear();
        return this;
      }
      
      public bool HasTime {
        get { return result.hasTime; }
      }
      public long Time {
        get { return result.Time; }
        set { SetTime(value); }
      }
      /// <summary>
      /// Any long value is accepted, and the field is encoded as int64 under field number 7.
      /// </summary>
      public Builder SetTime(long value) {
        PrepareBuilder();
        result.hasTime = true;
        result.time_ = value;
        return this;
      }
      public Builder ClearTime() {
        PrepareBuilder();
        result.hasTime = false;
        result.time_ = 0L;
        return this;
      }
      
      public bool HasReadMarked {
        get { return result.hasReadMarked; }
      }
      public bool ReadMarked {
        get { return result.ReadMarked; }
        set { SetReadMarked(value); }
      }
      public Builder SetReadMarked(bool value) {
        PrepareBuilder();
        result.hasReadMarked = true;
        result.readMarked_ = value;
        return this;
      }
      /// <summary>
      /// Resets readMarked to false and marks it absent. IsInitialized then reports false until the
      /// field is set again.
      /// </summary>
      public Builder ClearReadMarked() {
        PrepareBuilder();
        result.hasReadMarked = false;
        result.readMarked_ = false;
        return this;
      }
    }
  }
  
  #endregion
  
}
