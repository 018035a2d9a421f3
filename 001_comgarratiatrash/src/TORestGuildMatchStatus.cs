/*
 * Defines a protocol buffer message with one optional string field, Info (field 1), carried as an
 * extension of TOGuildMatchStatus under RestFieldNumber. A has-flag records whether Info was set,
 * and it controls serializing, hashing, equality, printing and merging. The nested Builder shares
 * a read-only message until PrepareBuilder copies it on the first setter, merge or parse call.
 * Parsing maps tag 10 to Info and sends any other tag to ParseUnknownField. The static constructor
 * makes PBGuild initialize before this type is used.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TORestGuildMatchStatus : pb::GeneratedMessageLite<TORestGuildMatchStatus, TORestGuildMatchStatus.Builder> {
    public const int RestFieldNumber = 101;
    /// <summary>
    /// Extension handle through which a TOGuildMatchStatus carries this message under
    /// RestFieldNumber.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOGuildMatchStatus, global::com.garratia.trash.TORestGuildMatchStatus> Rest;
    public const int InfoFieldNumber = 1;
    private static readonly TORestGuildMatchStatus defaultInstance = new TORestGuildMatchStatus().MakeReadOnly();
    /// <summary>
    /// Single-entry name table, paired by index with the tag table and searched with ordinal
    /// comparison during parsing.
    /// </summary>
    private static readonly string[] _tORestGuildMatchStatusFieldNames = new string[] { "info" };
    /// <summary>
    /// Tag 10 is field 1 shifted left by three, plus wire type 2, which marks a length-delimited
    /// value such as a string.
    /// </summary>
    private static readonly uint[] _tORestGuildMatchStatusFieldTags = new uint[] { 10 };
    private bool hasInfo;
    /// <summary>
    /// Starts as the empty string, so Info is never null, even when it was never set.
    /// </summary>
    private string info_ = "";
    private int memoizedSerializedSize = -1;
    
    private TORestGuildMatchStatus() {
    }
    
    public static TORestGuildMatchStatus DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TORestGuildMatchStatus DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TORestGuildMatchStatus ThisMessage {
      get { return this; }
    }
    
    public bool HasInfo {
      get { return hasInfo; }
    }
    public string Info {
      get { return info_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Primes the size cache, then writes Info only when its has-flag is set. An Info explicitly
      // set to "" is still written.
      int size = SerializedSize;
      string[] field_names = _tORestGuildMatchStatusFieldNames;
      if (hasInfo) {
        output.WriteString(1, field_names[0], Info);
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
    /// Counts the tag, the length prefix and the string's UTF-8 bytes when Info is set, then caches
    /// the total. Example: "abc" takes 1 + 1 + 3 = 5 bytes, and an unset Info takes 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasInfo) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Info);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // A set Info XORs its string hash into the type hash; an unset Info leaves the type hash
      // alone.
      if (hasInfo) hash ^= info_.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TORestGuildMatchStatus other = obj as TORestGuildMatchStatus;
      if (other == null) return false;
      // The has-flags must match before the strings are compared ordinally. An Info explicitly set
      // to "" therefore differs from an unset Info.
      if (hasInfo != other.hasInfo || (hasInfo && !info_.Equals(other.info_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("info", hasInfo, info_, writer);
    }
    
    private TORestGuildMatchStatus MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TORestGuildMatchStatus prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TORestGuildMatchStatus, Builder> {
      private bool resultIsReadOnly;
      private TORestGuildMatchStatus result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TORestGuildMatchStatus.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TORestGuildMatchStatus cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When result is shared, swaps in a new instance and merges the old content into it. The
      /// flag is cleared first so that the PrepareBuilder call inside MergeFrom returns at once
      /// instead of recursing.
      /// </summary>
      private TORestGuildMatchStatus PrepareBuilder() {
        if (resultIsReadOnly) {
          TORestGuildMatchStatus original = result;
          result = new TORestGuildMatchStatus();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TORestGuildMatchStatus MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TORestGuildMatchStatus.DefaultInstance;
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
      
      public override TORestGuildMatchStatus DefaultInstanceForType {
        get { return global::com.garratia.trash.TORestGuildMatchStatus.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so later setters copy before writing and the returned
      /// message keeps its Info.
      /// </summary>
      public override TORestGuildMatchStatus BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TORestGuildMatchStatus) {
          return MergeFrom((TORestGuildMatchStatus) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the default instance. Otherwise Info is copied only if it is set on other, so an
      /// unset Info never wipes an existing value here.
      /// </summary>
      public override Builder MergeFrom(TORestGuildMatchStatus other) {
        if (other == global::com.garratia.trash.TORestGuildMatchStatus.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasInfo) {
          Info = other.Info;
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
        // Reads tags until the end of input. A field named with tag 0 is found by binary search in
        // the name table: "info" becomes tag 10, and any other name goes to ParseUnknownField.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tORestGuildMatchStatusFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tORestGuildMatchStatusFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag that the name lookup did not replace is invalid, and parsing throws.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag finishes this message when it is nested as a group and leaves the
              // rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // ReadString fills info_ in place, and its return value becomes the has-flag. If tag
              // 10 appears twice, the later string wins.
              result.hasInfo = input.ReadString(ref result.info_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasInfo {
        get { return result.hasInfo; }
      }
      public string Info {
        get { return result.Info; }
        set { SetInfo(value); }
      }
      /// <summary>
      /// A null value throws before PrepareBuilder runs, so a rejected call leaves the builder
      /// exactly as it was. Otherwise the value is written to the private copy.
      /// </summary>
      public Builder SetInfo(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInfo = true;
        result.info_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty-string default and clears the flag, so Info is again left out of the
      /// wire form, of equality and of the hash.
      /// </summary>
      public Builder ClearInfo() {
        PrepareBuilder();
        result.hasInfo = false;
        result.info_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBGuild.Descriptor forces that class's static initialization to run before this type
    /// is used. The comparison result is discarded.
    /// </summary>
    static TORestGuildMatchStatus() {
      object.ReferenceEquals(global::com.garratia.trash.PBGuild.Descriptor, null);
    }
  }
  
}
