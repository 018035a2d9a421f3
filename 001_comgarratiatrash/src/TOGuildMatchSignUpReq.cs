/*
 * Defines an immutable protocol buffer message that carries a repeated list of TOGuildMatchTeam
 * messages in field 1 and is attached to TOMessage as an extension through Msg. A nested Builder
 * creates and edits it. The builder keeps a shared frozen message until the first change, when
 * PrepareBuilder swaps in a private copy, and BuildPartial freezes that copy and returns it.
 * MergeFrom decodes from a coded input stream and WriteTo encodes, and both use the static name
 * and tag tables.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOGuildMatchSignUpReq : pb::GeneratedMessageLite<TOGuildMatchSignUpReq, TOGuildMatchSignUpReq.Builder> {
    /// <summary>
    /// Field number under which this message is an extension of TOMessage, used through the Msg
    /// handle below; it is separate from the numbering of this message's own fields.
    /// </summary>
    public const int MsgFieldNumber = 592;
    public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage, global::com.garratia.trash.TOGuildMatchSignUpReq> Msg;
    public const int TeamsFieldNumber = 1;
    private static readonly TOGuildMatchSignUpReq defaultInstance = new TOGuildMatchSignUpReq().MakeReadOnly();
    /// <summary>
    /// The name and tag tables run in parallel, and the names must stay in ordinal order for the
    /// parser's binary search; tag 10 is field 1 with the length-delimited wire type, (1 &lt;&lt;
    /// 3) | 2.
    /// </summary>
    private static readonly string[] _tOGuildMatchSignUpReqFieldNames = new string[] { "teams" };
    private static readonly uint[] _tOGuildMatchSignUpReqFieldTags = new uint[] { 10 };
    private pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchTeam> teams_ = new pbc::PopsicleList<global::com.garratia.trash.TOGuildMatchTeam>();
    private int memoizedSerializedSize = -1;
    
    private TOGuildMatchSignUpReq() {
    }
    
    public static TOGuildMatchSignUpReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOGuildMatchSignUpReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TOGuildMatchSignUpReq ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOGuildMatchTeam> TeamsList {
      get { return teams_; }
    }
    public int TeamsCount {
      get { return teams_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchTeam GetTeams(int index) {
      return teams_[index];
    }
    
    /// <summary>
    /// A message with no teams counts as initialized; otherwise every team must be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.garratia.trash.TOGuildMatchTeam element in TeamsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here caches this message's size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _tOGuildMatchSignUpReqFieldNames;
      if (teams_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], teams_);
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
    /// Sums the tag, length prefix and body of each team; three teams of 10 bytes each give 3 × (1
    /// + 1 + 10) = 36 bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOGuildMatchTeam element in TeamsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    /// <summary>
    /// XOR of the type hash and every team's hash, so it does not depend on team order.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.garratia.trash.TOGuildMatchTeam i in teams_)
        hash ^= i.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Compares teams pairwise by index, so the same teams in a different order are not equal.
    /// </summary>
    public override bool Equals(object obj) {
      TOGuildMatchSignUpReq other = obj as TOGuildMatchSignUpReq;
      if (other == null) return false;
      if(teams_.Count != other.teams_.Count) return false;
      for (int ix=0; ix < teams_.Count; ix++)
        if(!teams_[ix].Equals(other.teams_[ix])) return false;
      return true;
    }
    
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("teams", teams_, writer);
    }
    
    private TOGuildMatchSignUpReq MakeReadOnly() {
      teams_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOGuildMatchSignUpReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOGuildMatchSignUpReq, Builder> {
      /// <summary>
      /// Set whenever result may be seen outside this builder and has to be copied before an edit.
      /// </summary>
      private bool resultIsReadOnly;
      private TOGuildMatchSignUpReq result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = TOGuildMatchSignUpReq.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TOGuildMatchSignUpReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Runs before every change. The flag is cleared before the old message is merged in, so the
      /// nested PrepareBuilder call inside MergeFrom returns at once.
      /// </summary>
      private TOGuildMatchSignUpReq PrepareBuilder() {
        if (resultIsReadOnly) {
          TOGuildMatchSignUpReq original = result;
          result = new TOGuildMatchSignUpReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TOGuildMatchSignUpReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = TOGuildMatchSignUpReq.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result is shared by the clone because neither builder will edit it; an editable
      /// result is merged into a new builder so the two do not share a list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override TOGuildMatchSignUpReq DefaultInstanceForType {
        get { return global::com.garratia.trash.TOGuildMatchSignUpReq.DefaultInstance; }
      }
      
      /// <summary>
      /// If the builder made its own copy, that copy is frozen and the flag set, so a later edit
      /// through this builder starts a new copy instead of changing the returned message.
      /// </summary>
      public override TOGuildMatchSignUpReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOGuildMatchSignUpReq) {
          return MergeFrom((TOGuildMatchSignUpReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Appends the other message's teams after this builder's teams; merging the default instance
      /// changes nothing and does not even copy.
      /// </summary>
      public override Builder MergeFrom(TOGuildMatchSignUpReq other) {
        if (other == global::com.garratia.trash.TOGuildMatchSignUpReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.teams_.Count != 0) {
          result.teams_.Add(other.teams_);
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
          // Input that names its fields gives a zero tag; the name is turned into its numeric tag
          // through the tables above, or handed to ParseUnknownField if it is not listed.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOGuildMatchSignUpReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOGuildMatchSignUpReqFieldTags[field_ordinal];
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
              // An end-group tag stops this message's parse and returns control to the enclosing
              // reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Decodes the teams of each occurrence of field 1 and appends them in order.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.teams_, global::com.garratia.trash.TOGuildMatchTeam.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        return this;
      }
      
      
      /// <summary>
      /// Returns the builder's own mutable list after the copy step, so edits through it never
      /// reach a message that was already built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchTeam> TeamsList {
        get { return PrepareBuilder().teams_; }
      }
      public int TeamsCount {
        get { return result.TeamsCount; }
      }
      public global::com.garratia.trash.TOGuildMatchTeam GetTeams(int index) {
        return result.GetTeams(index);
      }
      /// <summary>
      /// The index must already be inside the list; the value replaces the team stored there.
      /// </summary>
      public Builder SetTeams(int index, global::com.garratia.trash.TOGuildMatchTeam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.teams_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns at the time of the call.
      /// </summary>
      public Builder SetTeams(int index, global::com.garratia.trash.TOGuildMatchTeam.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.teams_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddTeams(global::com.garratia.trash.TOGuildMatchTeam value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.teams_.Add(value);
        return this;
      }
      public Builder AddTeams(global::com.garratia.trash.TOGuildMatchTeam.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.teams_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeTeams(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchTeam> values) {
        PrepareBuilder();
        result.teams_.Add(values);
        return this;
      }
      public Builder ClearTeams() {
        PrepareBuilder();
        result.teams_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that class run its static initialization first; the
    /// comparison result itself is unused.
    /// </summary>
    static TOGuildMatchSignUpReq() {
      object.ReferenceEquals(global::com.garratia.trash.PBMessage.Descriptor, null);
    }
  }
  
}
