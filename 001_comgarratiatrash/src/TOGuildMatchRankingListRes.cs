/*
 * Defines a response message with one required string field, rankingKey, together with its
 * Builder. The builder shares a read-only instance until its first write, copies it at that point,
 * and BuildPartial gives the instance out and marks it read-only again. Reads from a stream or
 * byte source go through the builder's tag loop, where field 1 arrives as tag 10 or by the name
 * "rankingKey". Writing emits the key only when its presence flag is set, and the computed byte
 * size is cached on the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages
  /// <summary>
  /// Only the nested Builder writes the private fields; a built message exposes read-only
  /// accessors.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchRankingListRes : pb::GeneratedMessageLite<TOGuildMatchRankingListRes, TOGuildMatchRankingListRes.Builder> {
    /// <summary>
    /// Empty shared message, used as the builder's starting point and as the reference value
    /// MergeFrom skips.
    /// </summary>
    private static readonly TOGuildMatchRankingListRes defaultInstance = new TOGuildMatchRankingListRes().MakeReadOnly();
    /// <summary>
    /// Names are searched with Array.BinarySearch, so this array must stay in ordinal order, paired
    /// by index with the tag array.
    /// </summary>
    private static readonly string[] _tOGuildMatchRankingListResFieldNames = new string[] { "rankingKey" };
    /// <summary>
    /// Field 1 with length-delimited wire type 2 encodes as (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tOGuildMatchRankingListResFieldTags = new uint[] { 10 };
    
    /// <summary>
    /// Field number for carrying this message as an extension of TOMessage; the Msg field is not
    /// assigned anywhere in this class.
    /// </summary>
    public const int MsgFieldNumber = 627;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMatchRankingListRes> Msg;
    public const int RankingKeyFieldNumber = 1;
    /// <summary>
    /// The flag separates a missing key from a key explicitly set to "", which look the same
    /// through RankingKey.
    /// </summary>
    private bool hasRankingKey;
    private string rankingKey_ = "";
    
    private TOGuildMatchRankingListRes() { }
    
    public static TOGuildMatchRankingListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchRankingListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchRankingListRes ThisMessage {
      get { return this; }
    }
    
    public bool HasRankingKey {
      get { return hasRankingKey; }
    }
    public string RankingKey {
      get { return rankingKey_; }
    }
    
    /// <summary>
    /// The key is required; without it the message is reported as incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRankingKey) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The size cache is filled first; with one field the name sits at index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tOGuildMatchRankingListResFieldNames;
      if (hasRankingKey) {
        output.WriteString(1, field_names[0], RankingKey);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed.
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
    /// Size is the encoded key when present, otherwise 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRankingKey) {
        size += pb::CodedOutputStream.ComputeStringSize(1, RankingKey);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// Hashes only what Equals compares: the type, plus the key when present.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasRankingKey) hash ^= rankingKey_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Equal only when presence matches and, if present, both keys are the same string.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchRankingListRes other = obj as TOGuildMatchRankingListRes;
      if (other == null) return false;
      if (hasRankingKey != other.hasRankingKey || (hasRankingKey && !rankingKey_.Equals(other.rankingKey_))) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("rankingKey", hasRankingKey, rankingKey_, writer);
    }
    
    
    /// <summary>
    /// All overloads parse into a new builder and finish with BuildParsed, sharing the builder's
    /// merge logic.
    /// </summary>
    public static TOGuildMatchRankingListRes ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildMatchRankingListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListRes ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static TOGuildMatchRankingListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListRes ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildMatchRankingListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TOGuildMatchRankingListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TOGuildMatchRankingListRes ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static TOGuildMatchRankingListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns this instance; read-only status is tracked by the builder's flag rather than by the
    /// message.
    /// </summary>
    private TOGuildMatchRankingListRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchRankingListRes prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Touching PBMessage.Descriptor makes that type's static initialization run before this type
    /// is used.
    /// </summary>
    static TOGuildMatchRankingListRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchRankingListRes, Builder> {
      /// <summary>
      /// Set while result may be shared with other holders, which forces a copy before the next
      /// change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchRankingListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchRankingListRes.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchRankingListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      
      /// <summary>
      /// Copies the shared message into a new one before the first write. The flag is cleared first
      /// because MergeFrom calls this method again.
      /// </summary>
      private TOGuildMatchRankingListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchRankingListRes original = result;
          result = new TOGuildMatchRankingListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchRankingListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets to the shared default without copying; the next write creates the new instance.
      /// </summary>
      public override Builder Clear() {
        result = TOGuildMatchRankingListRes.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result is shared with the clone; a writable one is merged into a new builder
      /// so the two stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchRankingListRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchRankingListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current instance without checking the required key and makes later edits work
      /// on a copy.
      /// </summary>
      public override TOGuildMatchRankingListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchRankingListRes) {
          return MergeFrom((TOGuildMatchRankingListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance is skipped, and an unset key in the other message leaves this
      /// builder's key as it is.
      /// </summary>
      public override Builder MergeFrom(TOGuildMatchRankingListRes other) {
        if (other == global::com.garratia.trash.TOGuildMatchRankingListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRankingKey) {
          RankingKey = other.RankingKey;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Loops until ReadTag reports the end of input; a repeated key overwrites the earlier value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Input keyed by name gives tag 0 plus a name, so "rankingKey" is mapped to tag 10;
          // unmatched names are handled as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchRankingListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchRankingListResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag is not a valid field and aborts parsing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returning on an end-group tag lets an outer parser resume after this message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // The flag takes ReadString's result, so a failed read leaves the key unmarked.
              result.hasRankingKey = input.ReadString(ref result.rankingKey_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      public bool HasRankingKey {
        get { return result.hasRankingKey; }
      }
      public string RankingKey {
        get { return result.RankingKey; }
        set { SetRankingKey(value); }
      }
      /// <summary>
      /// Null is rejected before the copy-on-write step; an empty key still counts as present.
      /// </summary>
      public Builder SetRankingKey(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRankingKey = true;
        result.rankingKey_ = value;
        return this;
      }
      /// <summary>
      /// Makes the key absent again and resets it to "".
      /// </summary>
      public Builder ClearRankingKey() {
        PrepareBuilder();
        result.hasRankingKey = false;
        result.rankingKey_ = "";
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
