/*
 * Carries a repeated list of facebookids strings and converts it to and from protocol-buffer wire
 * format; it rides inside TKMessage as extension 107 through Msg. There is no presence flag: an
 * empty list is the unset state and produces no output. The list is a PopsicleList that
 * MakeReadOnly freezes when a message is built. The nested Builder edits its own list after a
 * copy-on-write step, so ids added through a builder never reach a message already handed out.
 * Merging appends rather than replaces, and the static constructor touches PBMessage so that Msg
 * gets assigned.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.chat.protocol.protobuf {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TKFacebookBroad : pb::GeneratedMessageLite<TKFacebookBroad, TKFacebookBroad.Builder> {
    public const int MsgFieldNumber = 107;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.chat.protocol.protobuf.TKMessage, global::com.zenvovex.chat.protocol.protobuf.TKFacebookBroad> Msg;
    public const int FacebookidsFieldNumber = 1;
    private static readonly TKFacebookBroad defaultInstance = new TKFacebookBroad().MakeReadOnly();
    private static readonly string[] _tKFacebookBroadFieldNames = new string[] { "facebookids" };
    /// <summary>
    /// Field 1, length-delimited: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _tKFacebookBroadFieldTags = new uint[] { 10 };
    /// <summary>
    /// Starts mutable; MakeReadOnly freezes it once the owning message is built or serves as the
    /// default instance.
    /// </summary>
    private pbc::PopsicleList<string> facebookids_ = new pbc::PopsicleList<string>();
    private int memoizedSerializedSize = -1;
    
    private TKFacebookBroad() {
    }
    
    public static TKFacebookBroad DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TKFacebookBroad DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TKFacebookBroad ThisMessage {
      get { return this; }
    }
    
    public scg::IList<string> FacebookidsList {
      // A read-only view, so callers holding a built message cannot add to its list.
      get { return pbc::Lists.AsReadOnly(facebookids_); }
    }
    public int FacebookidsCount {
      get { return facebookids_.Count; }
    }
    public string GetFacebookids(int index) {
      // An index outside 0 to count - 1 throws from the list indexer.
      return facebookids_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _tKFacebookBroadFieldNames;
      // Each id is written as its own tag-10 entry; an empty list writes nothing.
      if (facebookids_.Count > 0) {
        output.WriteStringArray(1, field_names[0], facebookids_);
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
    /// Example: ids "ab" and "cde" give length-prefixed sizes 1 + 2 = 3 and 1 + 3 = 4. Adding one
    /// tag byte each gives 3 + 4 + 2 = 9 bytes; the factor 1 is the tag size, since tag 10 fits in
    /// one byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (string element in FacebookidsList) {
          dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
        }
        size += dataSize;
        size += 1 * facebookids_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      // Order does not affect the hash and equal strings cancel, so ["a", "a"] hashes like an
      // empty list. Equals still compares element by element in order, so equal lists always share
      // a hash.
      foreach(string i in facebookids_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    public override bool Equals(object obj) {
      TKFacebookBroad other = obj as TKFacebookBroad;
      if (other == null) return false;
      // Lists must have the same length and the same strings at each index.
      if(facebookids_.Count != other.facebookids_.Count) return false;
      for (int ix=0; ix < facebookids_.Count; ix++)
        if(!facebookids_[ix].Equals(other.facebookids_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("facebookids", facebookids_, writer);
    }
    
    /// <summary>
    /// Freezing the list is what keeps a built message fixed. The default instance is frozen when
    /// the class loads.
    /// </summary>
    private TKFacebookBroad MakeReadOnly() {
      facebookids_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TKFacebookBroad prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TKFacebookBroad, Builder> {
      private bool resultIsReadOnly;
      private TKFacebookBroad result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TKFacebookBroad.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TKFacebookBroad cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The fresh instance has its own empty list, and merging the original appends the old ids
      /// into it, so the original's frozen list is never written.
      /// </summary>
      private TKFacebookBroad PrepareBuilder() {
        if (resultIsReadOnly) {
          TKFacebookBroad original = result;
          result = new TKFacebookBroad();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TKFacebookBroad MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TKFacebookBroad.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result may be shared by the clone; a private one is merged into a new builder so
      /// the two lists stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TKFacebookBroad DefaultInstanceForType {
        get { return global::com.zenvovex.chat.protocol.protobuf.TKFacebookBroad.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the list this builder has been editing and marks the result shared, so a later
      /// change starts a new list instead of writing to the frozen one.
      /// </summary>
      public override TKFacebookBroad BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TKFacebookBroad) {
          return MergeFrom((TKFacebookBroad) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TKFacebookBroad other) {
        if (other == global::com.zenvovex.chat.protocol.protobuf.TKFacebookBroad.DefaultInstance) return this;
        PrepareBuilder();
        // Appends: a builder holding ["a"] merged with ["b", "c"] ends with ["a", "b", "c"], and
        // duplicates are kept.
        if (other.facebookids_.Count != 0) {
          result.facebookids_.Add(other.facebookids_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tKFacebookBroadFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tKFacebookBroadFieldTags[field_ordinal];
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
              // Appends each id read to the builder's list, so repeated tag-10 entries accumulate
              // in stream order.
              input.ReadStringArray(tag, field_name, result.facebookids_);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own mutable list after any needed copy. After BuildPartial, fetch it
      /// again: a reference taken earlier is the list now frozen inside the built message.
      /// </summary>
      public pbc::IPopsicleList<string> FacebookidsList {
        get { return PrepareBuilder().facebookids_; }
      }
      public int FacebookidsCount {
        get { return result.FacebookidsCount; }
      }
      public string GetFacebookids(int index) {
        return result.GetFacebookids(index);
      }
      /// <summary>
      /// Replaces an existing entry in place; the index must already exist, since the indexer does
      /// not grow the list.
      /// </summary>
      public Builder SetFacebookids(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.facebookids_[index] = value;
        return this;
      }
      public Builder AddFacebookids(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.facebookids_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends all values in enumeration order to this builder's copy.
      /// </summary>
      public Builder AddRangeFacebookids(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.facebookids_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this builder's copy; a message built earlier keeps its ids.
      /// </summary>
      public Builder ClearFacebookids() {
        PrepareBuilder();
        result.facebookids_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor runs PBMessage's static constructor, which is what assigns Msg
    /// above.
    /// </summary>
    static TKFacebookBroad() {
      object.ReferenceEquals(global::com.zenvovex.chat.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
  
}
