/*
 * Defines a response message with two optional fields, a string resultsKey (field 1) and an int32
 * countdown (field 2), which can be attached to a TOMessage as extension field 595. Each field has
 * its own presence flag, and that flag controls writing, sizing, equality, hashing and printing,
 * so an unset field is distinguished from one holding the default value. The Builder shares a
 * read-only instance until its first change, then edits a private copy that BuildPartial freezes.
 * Merging another message or a stream overwrites each field the source has.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchResultsRes : pb::GeneratedMessageLite<TOGuildMatchResultsRes, TOGuildMatchResultsRes.Builder> {
    public const int MsgFieldNumber = 595;
    /// <summary>
    /// Extension handle for TOMessage at field MsgFieldNumber; it is declared without an
    /// initializer, so it is null until assigned.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMatchResultsRes> Msg;
    public const int ResultsKeyFieldNumber = 1;
    public const int CountdownFieldNumber = 2;
    private static readonly TOGuildMatchResultsRes defaultInstance = new TOGuildMatchResultsRes().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order for the binary search, so countdown comes first. The tags line up
    /// by index: 16 is field 2 as a varint, and 10 is field 1 as length-delimited.
    /// </summary>
    private static readonly string[] _tOGuildMatchResultsResFieldNames = new string[] { "countdown", "resultsKey" };
    private static readonly uint[] _tOGuildMatchResultsResFieldTags = new uint[] { 16, 10 };
    private bool hasResultsKey;
    /// <summary>
    /// Defaults to the empty string, not null, so ResultsKey never returns null.
    /// </summary>
    private string resultsKey_ = "";
    private bool hasCountdown;
    /// <summary>
    /// Defaults to 0; hasCountdown, not the value, says whether it was set.
    /// </summary>
    private int countdown_;
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchResultsRes() {
    }
    
    public static TOGuildMatchResultsRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchResultsRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchResultsRes ThisMessage {
      get { return this; }
    }
    
    public bool HasResultsKey {
      get { return hasResultsKey; }
    }
    public string ResultsKey {
      get { return resultsKey_; }
    }
    
    public bool HasCountdown {
      get { return hasCountdown; }
    }
    public int Countdown {
      get { return countdown_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the memoized size before anything is written.
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchResultsResFieldNames;
      if (hasResultsKey) {
        // field_names[1] is resultsKey because the names array is sorted by name, not by field
        // number.
        output.WriteString(1, field_names[1], ResultsKey);
      }
      if (hasCountdown) {
        output.WriteInt32(2, field_names[0], Countdown);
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
      // Example: resultsKey "abc" and countdown 30 cost (1 tag + 1 length + 3) + (1 tag + 1 value)
      // = 7 bytes; a negative countdown takes 10 value bytes because int32 is sign-extended to 64
      // bits.
      if (hasResultsKey) {
        size += pb::CodedOutputStream.ComputeStringSize(1, ResultsKey);
      }
      if (hasCountdown) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Countdown);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Each field joins the hash only when present, matching the presence rules in Equals.
      if (hasResultsKey) hash ^= resultsKey_.GetHashCode();
      if (hasCountdown) hash ^= countdown_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TOGuildMatchResultsRes other = obj as TOGuildMatchResultsRes;
      if (other == null) return false;
      // A field's value is compared only when both sides have it; differing presence alone makes
      // the messages unequal.
      if (hasResultsKey != other.hasResultsKey || (hasResultsKey && !resultsKey_.Equals(other.resultsKey_))) return false;
      if (hasCountdown != other.hasCountdown || (hasCountdown && !countdown_.Equals(other.countdown_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("resultsKey", hasResultsKey, resultsKey_, writer);
      PrintField("countdown", hasCountdown, countdown_, writer);
    }
    
    private TOGuildMatchResultsRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchResultsRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchResultsRes, Builder> {
      private bool resultIsReadOnly;
      private TOGuildMatchResultsRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchResultsRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchResultsRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a fresh instance replaces the shared read-only one before any edit. The
      /// flag is cleared before MergeFrom because MergeFrom calls PrepareBuilder again.
      /// </summary>
      private TOGuildMatchResultsRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchResultsRes original = result;
          result = new TOGuildMatchResultsRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchResultsRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchResultsRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Sharing is possible only while the result is read-only; otherwise the copy gets its own
      /// merged instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchResultsRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchResultsRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result frozen for this builder, so the next edit copies it first.
      /// </summary>
      public override TOGuildMatchResultsRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchResultsRes) {
          return MergeFrom((TOGuildMatchResultsRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOGuildMatchResultsRes other) {
        // Merging the default instance changes nothing, which also keeps PrepareBuilder's copy
        // cheap for fresh builders.
        if (other == global::com.garratia.trash.TOGuildMatchResultsRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasResultsKey) {
          // Assignment goes through SetResultsKey, which rejects null and sets the presence flag.
          ResultsKey = other.ResultsKey;
        }
        if (other.HasCountdown) {
          Countdown = other.Countdown;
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
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchResultsResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchResultsResFieldTags[field_ordinal];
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
              // The return value of ReadString becomes the presence flag; if field 1 repeats, the
              // last key read wins.
              result.hasResultsKey = input.ReadString(ref result.resultsKey_);
              break;
            }
            case 16: {
              // The same pattern for countdown: the last value read wins, and the return value
              // sets hasCountdown.
              result.hasCountdown = input.ReadInt32(ref result.countdown_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasResultsKey {
        get { return result.hasResultsKey; }
      }
      public string ResultsKey {
        get { return result.ResultsKey; }
        set { SetResultsKey(value); }
      }
      /// <summary>
      /// A null key throws before the builder is changed.
      /// </summary>
      public Builder SetResultsKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResultsKey = true;
        result.resultsKey_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty string as well as the flag, so the message looks as if the key had
      /// never been set.
      /// </summary>
      public Builder ClearResultsKey() {
        PrepareBuilder();
        result.hasResultsKey = false;
        result.resultsKey_ = "";
        return this;
      }
      
      public bool HasCountdown {
        get { return result.hasCountdown; }
      }
      public int Countdown {
        get { return result.Countdown; }
        set { SetCountdown(value); }
      }
      /// <summary>
      /// Any int is accepted, including negative numbers.
      /// </summary>
      public Builder SetCountdown(int value) {
        PrepareBuilder();
        result.hasCountdown = true;
        result.countdown_ = value;
        return this;
      }
      /// <summary>
      /// Resets countdown to 0 and marks it absent, so it is no longer written or compared.
      /// </summary>
      public Builder ClearCountdown() {
        PrepareBuilder();
        result.hasCountdown = false;
        result.countdown_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor forces PBMessage's static initialization to run before this
    /// type is used.
    /// </summary>
    static TOGuildMatchResultsRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
