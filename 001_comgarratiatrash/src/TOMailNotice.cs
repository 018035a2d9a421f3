/*
 * Carries a repeated list of TOMail messages and converts it to and from the protocol buffers wire
 * format; it can also travel inside a TOMessage as an extension numbered 380. The mails sit in a
 * freezable list that MakeReadOnly locks when the Builder hands a notice out, so any later edit
 * goes through a fresh copy the builder makes first. Merging from another notice or from a stream
 * appends mails rather than replacing them, and a notice counts as initialized only when every
 * mail does.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOMailNotice : pb::GeneratedMessageLite<TOMailNotice, TOMailNotice.Builder> {
    /// <summary>
    /// Msg is the typed handle for carrying a TOMailNotice inside a TOMessage under field number
    /// 380.
    /// </summary>
    public const int MsgFieldNumber = 380;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOMailNotice> Msg;
    public const int MailsFieldNumber = 1;
    private static readonly TOMailNotice defaultInstance = new TOMailNotice().MakeReadOnly();
    private static readonly string[] _tOMailNoticeFieldNames = new string[] { "mails" };
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, length-delimited: 1*8+2 = 10, the form every embedded
    /// message uses.
    /// </summary>
    private static readonly uint[] _tOMailNoticeFieldTags = new uint[] { 10 };
    /// <summary>
    /// Each new instance starts with its own empty list; MakeReadOnly freezes it once the notice is
    /// built.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOMail> mails_ = new pbc::PopsicleList<global::com.garratia.trash.TOMail>();
    private int memoizedSerializedSize = -1;
    
    private TOMailNotice() {
    }
    
    public static TOMailNotice DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOMailNotice DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOMailNotice ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Returns the list itself, not a copy; on a built notice that list is frozen.
    /// </summary>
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
    /// An empty list counts as initialized; otherwise the first mail that is not initialized makes
    /// the whole notice false.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOMail element in MailsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tOMailNoticeFieldNames;
      // Nothing is written for an empty list, so the empty notice encodes to zero bytes.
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each mail costs a tag byte, a varint length and its body: a 3-byte mail adds 1+1+3 = 5
      // bytes, and a 200-byte mail adds 1+2+200 = 203.
      foreach (global::com.garratia.trash.TOMail element in MailsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // XOR over elements ignores order while Equals compares position by position, so two
      // reordered lists hash alike yet remain unequal.
      foreach(global::com.garratia.trash.TOMail i in mails_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOMailNotice other = obj as TOMailNotice;
      if (other == null) return false;
      // Equal only with the same length and an equal mail at every index.
      if(mails_.Count != other.mails_.Count) return false;
      for (int ix=0; ix < mails_.Count; ix++)
        if(!mails_[ix].Equals(other.mails_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("mails", mails_, writer);
    }
    
    /// <summary>
    /// Freezing the list is what keeps a built notice unchanged once the builder has handed it out.
    /// </summary>
    private TOMailNotice MakeReadOnly() {
      mails_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOMailNotice prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Copy-on-write builder: result may be a shared, frozen notice while resultIsReadOnly is true,
    /// and is swapped for a private, editable copy on the first change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOMailNotice, Builder> {
      private bool resultIsReadOnly;
      private TOMailNotice result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOMailNotice.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOMailNotice cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is cleared first because MergeFrom calls back into PrepareBuilder; MergeFrom then
      /// appends the original's mails to the new empty list, giving an unfrozen copy.
      /// </summary>
      private TOMailNotice PrepareBuilder() {
        if (resultIsReadOnly) {
          TOMailNotice original = result;
          result = new TOMailNotice();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOMailNotice MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOMailNotice.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared because either builder copies before editing; an editable
      /// one is copied so the two builders never share a live list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOMailNotice DefaultInstanceForType {
        get { return global::com.garratia.trash.TOMailNotice.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list and marks the result read-only; the next edit starts a new copy, leaving
      /// the returned notice untouched.
      /// </summary>
      public override TOMailNotice BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOMailNotice) {
          return MergeFrom((TOMailNotice) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOMailNotice other) {
        // The reference check skips merging the empty default; otherwise the other notice's mails
        // are appended after existing ones, so 2 mails merged with 3 gives 5, in that order.
        if (other == global::com.garratia.trash.TOMailNotice.DefaultInstance) return this;
        PrepareBuilder();
        if (other.mails_.Count != 0) {
          result.mails_.Add(other.mails_);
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
          // A zero tag with a name comes from name-keyed input: the name is binary-searched in the
          // sorted names and replaced by its tag, and an unknown name goes to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOMailNoticeFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOMailNoticeFieldTags[field_ordinal];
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
              // An end-group tag ends this notice when it is parsed as a nested group; other
              // unknown tags go to ParseUnknownField.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each tag-10 entry is parsed against TOMail.DefaultInstance and appended, so mails
              // spread across several entries all accumulate in stream order.
              input.ReadMessageArray(tag, field_name, result.mails_, global::com.garratia.trash.TOMail.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public pbc::IPopsicleList<global::com.garratia.trash.TOMail> MailsList {
        // PrepareBuilder runs first, so the caller gets this builder's own editable list, never
        // the frozen list of a shared notice; edits through it change the builder directly.
        get { return PrepareBuilder().mails_; }
      }
      /// <summary>
      /// Reading needs no copy, so it looks at result as it stands.
      /// </summary>
      public int MailsCount {
        get { return result.MailsCount; }
      }
      public global::com.garratia.trash.TOMail GetMails(int index) {
        return result.GetMails(index);
      }
      /// <summary>
      /// Replaces the mail at an existing index without inserting, so index must be below
      /// MailsCount; null is rejected before any copy is made.
      /// </summary>
      public Builder SetMails(int index, global::com.garratia.trash.TOMail value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.mails_[index] = value;
        return this;
      }
      public Builder SetMails(int index, global::com.garratia.trash.TOMail.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The builder is built at this call, and the stored mail is the message it yields now.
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
      /// <summary>
      /// Appends every element of values, in order, after the current mails.
      /// </summary>
      public Builder AddRangeMails(scg::IEnumerable<global::com.garratia.trash.TOMail> values) {
        PrepareBuilder();
        result.mails_.Add(values);
        return this;
      }
      public Builder ClearMails() {
        PrepareBuilder();
        // Empties only this builder's private copy; notices already built keep their mails.
        result.mails_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces that class's static initialization before this type is
    /// used; only the read matters.
    /// </summary>
    static TOMailNotice() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
