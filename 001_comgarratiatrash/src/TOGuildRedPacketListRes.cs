/*
 * Holds a response made of three repeated lists (TOGuildRedPacket, TORedPacketHistory and
 * TORedPacketSummary elements) and reads and writes it in the protocol buffer wire format. Built
 * instances are immutable. The nested Builder keeps a shared read-only result, copies it into a
 * fresh mutable message on the first edit, and freezes it again in BuildPartial. The static
 * ParseFrom methods create a Builder, merge the input into it and build. WriteTo,
 * CalcSerializedSize, Equals, GetHashCode and PrintTo all walk the same three lists in field
 * order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildRedPacketListRes : pb::GeneratedMessageLite<TOGuildRedPacketListRes, TOGuildRedPacketListRes.Builder> {
    private TOGuildRedPacketListRes() {
    }
    /// <summary>
    /// The empty message, frozen once and shared: a new or cleared Builder points at it instead of
    /// allocating, and Builder.MergeFrom treats it as nothing to merge.
    /// </summary>
    private static readonly TOGuildRedPacketListRes defaultInstance = new TOGuildRedPacketListRes().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so MergeFrom can binary-search a field name; each entry lines up with
    /// the tag at the same index in the next array, so both arrays must change together.
    /// </summary>
    private static readonly string[] _tOGuildRedPacketListResFieldNames = new string[] { "guildPackets", "historys", "packets" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 2 for length-delimited
    /// data: field 1 gives 1*8+2 = 10, field 2 gives 18 and field 3 gives 26, matching the cases in
    /// MergeFrom.
    /// </summary>
    private static readonly uint[] _tOGuildRedPacketListResFieldTags = new uint[] { 10, 18, 26 };
    
    /// <summary>
    /// Field number and extension handle under which this message is carried inside a TOMessage;
    /// Msg is not assigned anywhere in this class.
    /// </summary>
    public const int MsgFieldNumber = 587;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildRedPacketListRes> Msg;

    public static TOGuildRedPacketListRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildRedPacketListRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildRedPacketListRes ThisMessage {
      get { return this; }
    }
    
    /// <summary>Field number for the "guildPackets" field.</summary>
    public const int GuildPacketsFieldNumber = 1;
    /// <summary>
    /// Repeated field 1; the list is mutable only while a Builder owns the message, and
    /// MakeReadOnly freezes it.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildRedPacket> guildPackets_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildRedPacket>();
    /// <summary>
    /// Returns the list itself rather than a copy; on a built message that list is frozen.
    /// </summary>
    public scg::IList<global::com.garratia.trash.TOGuildRedPacket> GuildPacketsList {
      get { return guildPackets_; }
    }
    public int GuildPacketsCount {
      get { return guildPackets_.Count; }
    }
    /// <summary>
    /// Valid indexes run from 0 to GuildPacketsCount - 1; anything else fails in the list indexer.
    /// </summary>
    public global::com.garratia.trash.TOGuildRedPacket GetGuildPackets(int index) {
      return guildPackets_[index];
    }

    /// <summary>Field number for the "historys" field.</summary>
    public const int HistorysFieldNumber = 2;
    /// <summary>
    /// Repeated field 2, handled exactly like guildPackets_.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TORedPacketHistory> historys_ = new pbc::PopsicleList<global::com.garratia.trash.TORedPacketHistory>();
    public scg::IList<global::com.garratia.trash.TORedPacketHistory> HistorysList {
      get { return historys_; }
    }
    public int HistorysCount {
      get { return historys_.Count; }
    }
    public global::com.garratia.trash.TORedPacketHistory GetHistorys(int index) {
      return historys_[index];
    }

    /// <summary>Field number for the "packets" field.</summary>
    public const int PacketsFieldNumber = 3;
    /// <summary>
    /// Repeated field 3, handled exactly like guildPackets_.
    /// </summary>
    private pbc::PopsicleList<global::com.garratia.trash.TORedPacketSummary> packets_ = new pbc::PopsicleList<global::com.garratia.trash.TORedPacketSummary>();
    public scg::IList<global::com.garratia.trash.TORedPacketSummary> PacketsList {
      get { return packets_; }
    }
    public int PacketsCount {
      get { return packets_.Count; }
    }
    public global::com.garratia.trash.TORedPacketSummary GetPackets(int index) {
      return packets_[index];
    }
    
    /// <summary>
    /// Stops at the first element that reports itself uninitialized; empty lists pass, so an empty
    /// message counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOGuildRedPacket element in GuildPacketsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TORedPacketHistory element in HistorysList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TORedPacketSummary element in PacketsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes the lists in ascending field number order, and an empty list adds no bytes; each
    /// element goes out with its own tag and length prefix.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize computes and caches the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOGuildRedPacketListResFieldNames;
      if (guildPackets_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], guildPackets_);
      }
      if (historys_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], historys_);
      }
      if (packets_.Count > 0) {
        output.WriteMessageArray(3, field_names[2], packets_);
      }
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; once set, the value is returned unchanged, so the
    /// message must not change after the first size request.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get { return CalcSerializedSize(); }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private int CalcSerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        
        size = 0;
        foreach (global::com.garratia.trash.TOGuildRedPacket element in GuildPacketsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(1, element);
        }
        foreach (global::com.garratia.trash.TORedPacketHistory element in HistorysList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        foreach (global::com.garratia.trash.TORedPacketSummary element in PacketsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
        }
        memoizedSerializedSize = size;
        
        return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each element's hash; XOR ignores element order while
    /// Equals compares by position, so equal messages still hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOGuildRedPacket element in GuildPacketsList)
        hash ^= element.GetHashCode();
      foreach(global::com.garratia.trash.TORedPacketHistory element in HistorysList)
        hash ^= element.GetHashCode();
      foreach(global::com.garratia.trash.TORedPacketSummary element in PacketsList)
        hash ^= element.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only to another TOGuildRedPacketListRes whose three lists have the same lengths and
    /// pairwise equal elements in the same order; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildRedPacketListRes other = obj as TOGuildRedPacketListRes;
      if (other == null) return false;
      if (guildPackets_.Count != other.guildPackets_.Count) return false;
      for(int ix = 0; ix < guildPackets_.Count; ix++)
        if (!guildPackets_[ix].Equals(other.guildPackets_[ix])) return false;
      if (historys_.Count != other.historys_.Count) return false;
      for(int ix = 0; ix < historys_.Count; ix++)
        if (!historys_[ix].Equals(other.historys_[ix])) return false;
      if (packets_.Count != other.packets_.Count) return false;
      for(int ix = 0; ix < packets_.Count; ix++)
        if (!packets_[ix].Equals(other.packets_[ix])) return false;
      return true;
    }

    /// <summary>
    /// Prints each list under its field name, in field order.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("guildPackets", guildPackets_, writer);
      PrintField("historys", historys_, writer);
      PrintField("packets", packets_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload follows one path: a fresh Builder merges the input, then
    /// BuildParsed returns the frozen message. The overloads taking an ExtensionRegistry pass it on
    /// so extension fields can be recognised.
    /// </summary>
    public static TOGuildRedPacketListRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildRedPacketListRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildRedPacketListRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOGuildRedPacketListRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOGuildRedPacketListRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildRedPacketListRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static TOGuildRedPacketListRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOGuildRedPacketListRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOGuildRedPacketListRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOGuildRedPacketListRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezes all three lists in place and returns the same instance; used for the shared default
    /// and by BuildPartial.
    /// </summary>
    private TOGuildRedPacketListRes MakeReadOnly() {
      guildPackets_.MakeReadOnly();
      historys_.MakeReadOnly();
      packets_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder starts a Builder that shares this message read-only until the first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildRedPacketListRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildRedPacketListRes, Builder> {
      /// <summary>
      /// While true, result may be shared with built messages or the default instance and must not
      /// be modified.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildRedPacketListRes result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildRedPacketListRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write: on the first edit after construction, Clear or BuildPartial, replaces the
      /// shared result with a new message and appends the old message's lists into it. Later calls
      /// return the same mutable result. Every mutating method calls this first.
      /// </summary>
      private TOGuildRedPacketListRes PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildRedPacketListRes original = result;
          result = new TOGuildRedPacketListRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder so base-class code always receives a mutable message.
      /// </summary>
      protected override TOGuildRedPacketListRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Leaves the current result untouched and points back at the shared empty message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied through
      /// MergeFrom so the two builders never edit the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildRedPacketListRes DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildRedPacketListRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result, then marks it read-only so the next edit on this
      /// builder makes a copy instead of changing the returned message; IsInitialized is not
      /// checked here.
      /// </summary>
      public override TOGuildRedPacketListRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildRedPacketListRes) {
          return MergeFrom((TOGuildRedPacketListRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends each non-empty list of other to the matching list here: merging a message with two
      /// histories into one holding one history gives three. Merging the default instance returns
      /// at once without copying.
      /// </summary>
      public override Builder MergeFrom(TOGuildRedPacketListRes other) {
        if (other == global::com.garratia.trash.TOGuildRedPacketListRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.guildPackets_.Count != 0) {
          result.guildPackets_.Add(other.guildPackets_);
        }
        if (other.historys_.Count != 0) {
          result.historys_.Add(other.historys_);
        }
        if (other.packets_.Count != 0) {
          result.packets_.Add(other.packets_);
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag marks the close of an enclosing group;
      /// each known tag appends one element to its list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name, not number; the
          // name is mapped through the sorted name array, so "historys" is found at index 1 and
          // becomes tag 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildRedPacketListResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildRedPacketListResFieldTags[field_ordinal];
            else {
              // Unrecognised names are passed on, and the loop moves to the next field.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is not a valid field tag in the wire format, so parsing stops with an error.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Any other field number is passed on rather than rejected, so input with extra
              // fields still parses.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Reads the element at this tag and appends it; the default instance tells the
              // reader which message type to build.
              input.ReadMessageArray(tag, field_name, result.guildPackets_, global::com.garratia.trash.TOGuildRedPacket.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.historys_, global::com.garratia.trash.TORedPacketHistory.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              input.ReadMessageArray(tag, field_name, result.packets_, global::com.garratia.trash.TORedPacketSummary.DefaultInstance, extensionRegistry);
              break;
            }
          }
          
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder, so even reading through this list copies a shared result; the
      /// returned list is the live one inside result, and edits through it change the message.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildRedPacket> GuildPacketsList {
        get { return PrepareBuilder().guildPackets_; }
      }
      public int GuildPacketsCount {
        // Reads result directly without triggering a copy.
        get { return result.GuildPacketsCount; }
      }
      public global::com.garratia.trash.TOGuildRedPacket GetGuildPackets(int index) {
        return result.GetGuildPackets(index);
      }
      /// <summary>
      /// Rejects null before touching the message; the index must already exist, because this
      /// replaces an element instead of inserting one.
      /// </summary>
      public Builder SetGuildPackets(int index, global::com.garratia.trash.TOGuildRedPacket value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guildPackets_[index] = value;
        return this;
      }
      public Builder SetGuildPackets(int index, global::com.garratia.trash.TOGuildRedPacket.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The element is built at this moment; later changes to builderForValue do not reach this
        // list.
        result.guildPackets_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGuildPackets(global::com.garratia.trash.TOGuildRedPacket value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.guildPackets_.Add(value);
        return this;
      }
      public Builder AddGuildPackets(global::com.garratia.trash.TOGuildRedPacket.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.guildPackets_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the values in enumeration order after any existing elements.
      /// </summary>
      public Builder AddRangeGuildPackets(scg::IEnumerable<global::com.garratia.trash.TOGuildRedPacket> values) {
        PrepareBuilder();
        result.guildPackets_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this list; the other two fields keep their elements.
      /// </summary>
      public Builder ClearGuildPackets() {
        PrepareBuilder();
        result.guildPackets_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same live-list access as GuildPacketsList, for field 2.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TORedPacketHistory> HistorysList {
        get { return PrepareBuilder().historys_; }
      }
      public int HistorysCount {
        get { return result.HistorysCount; }
      }
      public global::com.garratia.trash.TORedPacketHistory GetHistorys(int index) {
        return result.GetHistorys(index);
      }
      /// <summary>
      /// Replaces an existing history entry; the index must already be within HistorysCount.
      /// </summary>
      public Builder SetHistorys(int index, global::com.garratia.trash.TORedPacketHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.historys_[index] = value;
        return this;
      }
      public Builder SetHistorys(int index, global::com.garratia.trash.TORedPacketHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.historys_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHistorys(global::com.garratia.trash.TORedPacketHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.historys_.Add(value);
        return this;
      }
      public Builder AddHistorys(global::com.garratia.trash.TORedPacketHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.historys_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the histories in enumeration order.
      /// </summary>
      public Builder AddRangeHistorys(scg::IEnumerable<global::com.garratia.trash.TORedPacketHistory> values) {
        PrepareBuilder();
        result.historys_.Add(values);
        return this;
      }
      public Builder ClearHistorys() {
        PrepareBuilder();
        result.historys_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same live-list access as GuildPacketsList, for field 3.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TORedPacketSummary> PacketsList {
        get { return PrepareBuilder().packets_; }
      }
      public int PacketsCount {
        get { return result.PacketsCount; }
      }
      public global::com.garratia.trash.TORedPacketSummary GetPackets(int index) {
        return result.GetPackets(index);
      }
      /// <summary>
      /// Replaces an existing summary; the index must already be within PacketsCount.
      /// </summary>
      public Builder SetPackets(int index, global::com.garratia.trash.TORedPacketSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.packets_[index] = value;
        return this;
      }
      public Builder SetPackets(int index, global::com.garratia.trash.TORedPacketSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.packets_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddPackets(global::com.garratia.trash.TORedPacketSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.packets_.Add(value);
        return this;
      }
      public Builder AddPackets(global::com.garratia.trash.TORedPacketSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.packets_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the summaries in enumeration order.
      /// </summary>
      public Builder AddRangePackets(scg::IEnumerable<global::com.garratia.trash.TORedPacketSummary> values) {
        PrepareBuilder();
        result.packets_.Add(values);
        return this;
      }
      public Builder ClearPackets() {
        PrepareBuilder();
        result.packets_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes the runtime run PBMessage's static initialisation before
    /// this type is first used; the comparison result is discarded.
    /// </summary>
    static TOGuildRedPacketListRes() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}

#endregion


#endregion Designer generated code
