/*
 * Defines an immutable protocol-buffers lite message holding three repeated lists (roles, opposing
 * roles, rounds), a required end flag and a required remaining-roles count, plus its mutable
 * Builder. Data enters through the static ParseFrom overloads or the Builder setters, both of
 * which funnel into a private result instance that the Builder edits copy-on-write. Building
 * freezes that instance, and any later Builder edit first copies it, so a built message is not
 * changed in place. WriteTo and SerializedSize share one memoized size, and the parse loop maps
 * wire tags or, for name-keyed input, field names back to the same five fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOPointsGuildMatchResults : Google.ProtocolBuffers.GeneratedMessageLite<TOPointsGuildMatchResults, TOPointsGuildMatchResults.Builder> {
    #region Static variables & Extensions registration
    /// <summary>
    /// Extension field number under which this message attaches to TOGuildMatchResults, as the type
    /// of Results below shows; the other constants are this message's own field numbers.
    /// </summary>
    public const int ResultsFieldNumber = 100;
    public const int RolesFieldNumber = 1;
    public const int OppRolesFieldNumber = 2;
    public const int EndFieldNumber = 3;
    public const int RoundsFieldNumber = 4;
    public const int RemainRolesFieldNumber = 5;
    private static readonly TOPointsGuildMatchResults defaultInstance;
    /// <summary>
    /// Sorted ordinally ("end" &lt; "oppRoles" &lt; "remainRoles" &lt; "roles" &lt; "rounds") so
    /// the parser can binary-search it; WriteTo indexes into it by position, so reordering breaks
    /// both.
    /// </summary>
    private static readonly string[] _tOPointsGuildMatchResultsFieldNames;
    /// <summary>
    /// Parallel to the names array, each tag is (field number &lt;&lt; 3) | wire type: roles is
    /// 1&lt;&lt;3|2 = 10, oppRoles 2&lt;&lt;3|2 = 18, end 3&lt;&lt;3|0 = 24, rounds 4&lt;&lt;3|2 =
    /// 34, remainRoles 5&lt;&lt;3|0 = 40.
    /// </summary>
    private static readonly uint[] _tOPointsGuildMatchResultsFieldTags;

    static TOPointsGuildMatchResults() {
      // The shared default is frozen at once, so builders can point at it until their first edit
      // without ever altering it.
      defaultInstance = new TOPointsGuildMatchResults().MakeReadOnly();
      _tOPointsGuildMatchResultsFieldNames = new string[] { "end", "oppRoles", "remainRoles", "roles", "rounds" };
      _tOPointsGuildMatchResultsFieldTags = new uint[] { 24, 18, 40, 10, 34 };
      // Touching PBGuild.Descriptor forces that type's static initialization to run before this
      // one is used; the comparison result itself is discarded.
      object.ReferenceEquals(com.garratia.trash.PBGuild.Descriptor, null);}
    public static global::Google.ProtocolBuffers.GeneratedExtensionLite<global::com.garratia.trash.TOGuildMatchResults, global::com.garratia.trash.TOPointsGuildMatchResults> Results;
    #endregion
    
    #region Properties
    /// <summary>
    /// Each has-flag records whether its scalar was explicitly set, which a default value alone
    /// cannot show, since false and 0 are also the unset values.
    /// </summary>
    private bool hasEnd;
    private bool end_;
    private bool hasRemainRoles;
    private int remainRoles_;
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOGuildMatchRole> roles_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOGuildMatchRole>();
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOGuildMatchRole> oppRoles_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOGuildMatchRole>();
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOGuildMatchRound> rounds_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.garratia.trash.TOGuildMatchRound>();
    
    private TOPointsGuildMatchResults() { }
    
    public static TOPointsGuildMatchResults DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TOPointsGuildMatchResults DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOPointsGuildMatchResults ThisMessage {
      get { return this; }
    }
    
    public scg::IList<global::com.garratia.trash.TOGuildMatchRole> RolesList {
      get { return roles_; }
    }
    public int RolesCount {
      get { return roles_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchRole GetRoles(int index) {
      return roles_[index];
    }    
    
    public scg::IList<global::com.garratia.trash.TOGuildMatchRole> OppRolesList {
      get { return oppRoles_; }
    }
    public int OppRolesCount {
      get { return oppRoles_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchRole GetOppRoles(int index) {
      return oppRoles_[index];
    }    
    
    public bool HasEnd {
      get { return hasEnd; }
    }
    public bool End {
      get { return end_; }
    }
    
    public scg::IList<global::com.garratia.trash.TOGuildMatchRound> RoundsList {
      get { return rounds_; }
    }
    public int RoundsCount {
      get { return rounds_.Count; }
    }
    public global::com.garratia.trash.TOGuildMatchRound GetRounds(int index) {
      return rounds_[index];
    }    
    
    public bool HasRemainRoles {
      get { return hasRemainRoles; }
    }
    public int RemainRoles {
      get { return remainRoles_; }
    }
    
    /// <summary>
    /// True only when both scalars carry their has-flag and every element of all three lists is
    /// itself initialized; an empty list passes.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasEnd) return false;
        if (!hasRemainRoles) return false;
        foreach (global::com.garratia.trash.TOGuildMatchRole element in RolesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOGuildMatchRole element in OppRolesList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::com.garratia.trash.TOGuildMatchRound element in RoundsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    #endregion
    
    #region Methods
    /// <summary>
    /// Fields are written in field-number order 1 to 5; the field_names indices (3, 1, 0, 4, 2) are
    /// the positions of each name in the sorted array, not field numbers.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Called first so the memoized size, and through it each nested element's size, is computed
      // before writing; its return value is not needed here.
      CalcSerializedSize();
      string[] field_names = _tOPointsGuildMatchResultsFieldNames;
      // Empty repeated fields and unset scalars produce no bytes at all.
      if (roles_.Count > 0) {
        output.WriteMessageArray(1, field_names[3], roles_);
      }
      if (oppRoles_.Count > 0) {
        output.WriteMessageArray(2, field_names[1], oppRoles_);
      }
      if (hasEnd) {
        output.WriteBool(3, field_names[0], End);
      }
      if (rounds_.Count > 0) {
        output.WriteMessageArray(4, field_names[4], rounds_);
      }
      if (hasRemainRoles) {
        output.WriteInt32(5, field_names[2], RemainRoles);
      }
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; once set it is never recomputed.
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
    /// Sums each field's tag, length prefix and payload. Example: one role whose body is 5 bytes
    /// costs 1 tag + 1 length + 5 = 7 bytes; a set end flag adds 2; remainRoles = 7 adds 2, while a
    /// negative int32 is encoded as a 10-byte varint, so it costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.garratia.trash.TOGuildMatchRole element in RolesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      foreach (global::com.garratia.trash.TOGuildMatchRole element in OppRolesList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      if (hasEnd) {
        size += pb::CodedOutputStream.ComputeBoolSize(3, End);
      }
      foreach (global::com.garratia.trash.TOGuildMatchRound element in RoundsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasRemainRoles) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, RemainRoles);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override int GetHashCode() {
      // Starting from the type's hash and XOR-ing each part makes the result independent of list
      // order, and two equal elements in the same list cancel each other out; equal messages still
      // get equal hashes.
      int hash = GetType().GetHashCode();
      foreach (global::com.garratia.trash.TOGuildMatchRole i in roles_)
        hash ^= i.GetHashCode();
      foreach (global::com.garratia.trash.TOGuildMatchRole i in oppRoles_)
        hash ^= i.GetHashCode();
      if (hasEnd) hash ^= end_.GetHashCode();
      foreach (global::com.garratia.trash.TOGuildMatchRound i in rounds_)
        hash ^= i.GetHashCode();
      if (hasRemainRoles) hash ^= remainRoles_.GetHashCode();
      return hash;
    }
    
    /// <summary>
    /// Lists must match element by element in order, and a scalar counts as equal only when both
    /// sides agree on whether it is set and, if set, on its value.
    /// </summary>
    public override bool Equals(object obj) {
      TOPointsGuildMatchResults other = obj as TOPointsGuildMatchResults;
      if (other == null) return false;
      if (roles_.Count != other.roles_.Count) return false;
      for (int ix = 0; ix < roles_.Count; ix++) {
        if (!roles_[ix].Equals(other.roles_[ix])) return false;
      }
      if (oppRoles_.Count != other.oppRoles_.Count) return false;
      for (int ix = 0; ix < oppRoles_.Count; ix++) {
        if (!oppRoles_[ix].Equals(other.oppRoles_[ix])) return false;
      }
      if (hasEnd != other.hasEnd || (hasEnd && !end_.Equals(other.end_))) return false;
      if (rounds_.Count != other.rounds_.Count) return false;
      for (int ix = 0; ix < rounds_.Count; ix++) {
        if (!rounds_[ix].Equals(other.rounds_[ix])) return false;
      }
      if (hasRemainRoles != other.hasRemainRoles || (hasRemainRoles && !remainRoles_.Equals(other.remainRoles_))) return false;
      return true;
    }
    
    /// <summary>
    /// Lists are printed element by element; scalars go through the overload that takes the
    /// has-flag.
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("roles", roles_, writer);
      PrintField("oppRoles", oppRoles_, writer);
      PrintField("end", hasEnd, end_, writer);
      PrintField("rounds", rounds_, writer);
      PrintField("remainRoles", hasRemainRoles, remainRoles_, writer);
    }
    #endregion
    
    #region Lite runtime methods
    /// <summary>
    /// Each ParseFrom starts a fresh builder, merges the input into it and returns the built
    /// message.
    /// </summary>
    public static TOPointsGuildMatchResults ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOPointsGuildMatchResults ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOPointsGuildMatchResults ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOPointsGuildMatchResults ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOPointsGuildMatchResults ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOPointsGuildMatchResults ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then exactly that many bytes, so several messages can share
    /// one stream.
    /// </summary>
    public static TOPointsGuildMatchResults ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOPointsGuildMatchResults ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOPointsGuildMatchResults ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOPointsGuildMatchResults ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the three lists so later edits through them are rejected; the scalars are only
    /// changed through a Builder, which copies first.
    /// </summary>
    private TOPointsGuildMatchResults MakeReadOnly() {
      roles_.MakeReadOnly();
      oppRoles_.MakeReadOnly();
      rounds_.MakeReadOnly();
      return this;
    }
    #endregion
    #region Builder
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance until its first edit, so calling ToBuilder costs no
    /// copy by itself.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOPointsGuildMatchResults prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : Google.ProtocolBuffers.GeneratedBuilderLite<TOPointsGuildMatchResults, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts on the frozen default; resultIsReadOnly = true means the first edit must copy
      /// before writing.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the prototype without copying; the read-only flag defers the copy to the first
      /// edit.
      /// </summary>
      internal Builder(TOPointsGuildMatchResults cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TOPointsGuildMatchResults result;
      
      /// <summary>
      /// Copy-on-write gate used by every mutator. The flag is cleared before MergeFrom(original)
      /// because MergeFrom itself calls PrepareBuilder; with the flag still set that call would
      /// copy again without end. The merge appends the original's lists to the new empty ones and
      /// copies only scalars marked as set.
      /// </summary>
      private TOPointsGuildMatchResults PrepareBuilder() {
        if (resultIsReadOnly) {
          TOPointsGuildMatchResults original = result;
          result = new TOPointsGuildMatchResults();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      #region Properties
      /// <summary>
      /// Reads result directly without copying, so checking state does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Returning through PrepareBuilder hands the base class a writable instance.
      /// </summary>
      protected override TOPointsGuildMatchResults MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops all edits by pointing back at the shared default instead of clearing lists one by
      /// one.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied by merging, so
      /// later edits to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOPointsGuildMatchResults DefaultInstanceForType {
        get { return global::com.garratia.trash.TOPointsGuildMatchResults.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and freezes its lists; the builder keeps the reference, so its
      /// next edit goes through PrepareBuilder and copies instead of changing the returned message.
      /// </summary>
      public override TOPointsGuildMatchResults BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base-class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOPointsGuildMatchResults) {
          return MergeFrom((TOPointsGuildMatchResults) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TOPointsGuildMatchResults other) {
        // Merging the default adds nothing, so it returns early by reference comparison without
        // forcing a copy.
        if (other == global::com.garratia.trash.TOPointsGuildMatchResults.DefaultInstance) return this;
        PrepareBuilder();
        // Lists are appended, not replaced: merging a message with 2 roles into a builder holding
        // 3 leaves 5.
        if (other.roles_.Count != 0) {
          result.roles_.Add(other.roles_);
        }
        if (other.oppRoles_.Count != 0) {
          result.oppRoles_.Add(other.oppRoles_);
        }
        // Scalars overwrite only when set in other; an unset field in other keeps this builder's
        // value.
        if (other.HasEnd) {
          End = other.End;
        }
        if (other.rounds_.Count != 0) {
          result.rounds_.Add(other.rounds_);
        }
        if (other.HasRemainRoles) {
          RemainRoles = other.RemainRoles;
        }
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      /// <summary>
      /// Reads tags until ReadTag reports end of input; repeated fields append to whatever the
      /// builder already holds, so parsing into a non-empty builder merges.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from name-keyed input; the name is turned into its wire
          // tag through the sorted names array and the parallel tags array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOPointsGuildMatchResultsFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOPointsGuildMatchResultsFieldTags[field_ordinal];
            else {
              // An unknown name is passed on as an unknown field and the loop moves to the next
              // entry.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // enclosing message.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              // Unrecognized tags, including a known field number arriving with another wire type,
              // go to the unknown-field handler.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Each occurrence of tag 10 parses one more role, using TOGuildMatchRole's default
              // instance as the prototype, and appends it.
              input.ReadMessageArray(tag, field_name, result.roles_, global::com.garratia.trash.TOGuildMatchRole.DefaultInstance, extensionRegistry);
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.oppRoles_, global::com.garratia.trash.TOGuildMatchRole.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // The has-flag takes ReadBool's return value, so end counts as set only when a value
              // was actually read.
              result.hasEnd = input.ReadBool(ref result.end_);
              break;
            }
            case 34: {
              input.ReadMessageArray(tag, field_name, result.rounds_, global::com.garratia.trash.TOGuildMatchRound.DefaultInstance, extensionRegistry);
              break;
            }
            case 40: {
              // Like end: the flag reflects whether the int32 was read.
              result.hasRemainRoles = input.ReadInt32(ref result.remainRoles_);
              break;
            }
          }
        }
        
        
        return this;
      }
      #endregion
      
      
      #region roles
      /// <summary>
      /// Copies first if needed, so the returned list is the builder's own writable one; edits
      /// through it change the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchRole> RolesList {
        get { return PrepareBuilder().roles_; }
      }
      /// <summary>
      /// Reads without copying; result's count is correct whether or not it is still shared.
      /// </summary>
      public int RolesCount {
        get { return result.RolesCount; }
      }
      public global::com.garratia.trash.TOGuildMatchRole GetRoles(int index) {
        return result.GetRoles(index);
      }
      /// <summary>
      /// index must already exist in the list; this replaces an element and does not grow the list.
      /// </summary>
      public Builder SetRoles(int index, global::com.garratia.trash.TOGuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roles_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built at this call, so later changes to builderForValue do not reach
      /// this list.
      /// </summary>
      public Builder SetRoles(int index, global::com.garratia.trash.TOGuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.roles_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRoles(global::com.garratia.trash.TOGuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.roles_.Add(value);
        return this;
      }
      public Builder AddRoles(global::com.garratia.trash.TOGuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.roles_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends in enumeration order after any existing roles.
      /// </summary>
      public Builder AddRangeRoles(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchRole> values) {
        PrepareBuilder();
        result.roles_.Add(values);
        return this;
      }
      public Builder ClearRoles() {
        PrepareBuilder();
        result.roles_.Clear();
        return this;
      }
      #endregion
      
      #region oppRoles
      /// <summary>
      /// Same copy-on-write access as RolesList, for the opposing roles.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchRole> OppRolesList {
        get { return PrepareBuilder().oppRoles_; }
      }
      public int OppRolesCount {
        get { return result.OppRolesCount; }
      }
      public global::com.garratia.trash.TOGuildMatchRole GetOppRoles(int index) {
        return result.GetOppRoles(index);
      }
      /// <summary>
      /// Replaces an existing element; index must be below OppRolesCount.
      /// </summary>
      public Builder SetOppRoles(int index, global::com.garratia.trash.TOGuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.oppRoles_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder is built now; later changes to it are not seen here.
      /// </summary>
      public Builder SetOppRoles(int index, global::com.garratia.trash.TOGuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.oppRoles_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddOppRoles(global::com.garratia.trash.TOGuildMatchRole value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.oppRoles_.Add(value);
        return this;
      }
      public Builder AddOppRoles(global::com.garratia.trash.TOGuildMatchRole.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.oppRoles_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends after the current opposing roles, in enumeration order.
      /// </summary>
      public Builder AddRangeOppRoles(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchRole> values) {
        PrepareBuilder();
        result.oppRoles_.Add(values);
        return this;
      }
      public Builder ClearOppRoles() {
        PrepareBuilder();
        result.oppRoles_.Clear();
        return this;
      }
      #endregion
      
      #region end
      /// <summary>
      /// Reads the flag straight from result, so a shared result is not copied.
      /// </summary>
      public bool HasEnd {
        get { return result.hasEnd; }
      }
      /// <summary>
      /// The setter goes through SetEnd, so assigning even false marks the field as set.
      /// </summary>
      public bool End {
        get { return result.End; }
        set { SetEnd(value); }
      }
      public Builder SetEnd(bool value) {
        PrepareBuilder();
        result.hasEnd = true;
        result.end_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, leaving the field unset, which makes IsInitialized false
      /// again.
      /// </summary>
      public Builder ClearEnd() {
        PrepareBuilder();
        result.hasEnd = false;
        result.end_ = false;
        return this;
      }
      #endregion
      
      #region rounds
      /// <summary>
      /// Writable view of the rounds after a copy if needed.
      /// </summary>
      public pbc::IPopsicleList<global::com.garratia.trash.TOGuildMatchRound> RoundsList {
        get { return PrepareBuilder().rounds_; }
      }
      public int RoundsCount {
        get { return result.RoundsCount; }
      }
      public global::com.garratia.trash.TOGuildMatchRound GetRounds(int index) {
        return result.GetRounds(index);
      }
      /// <summary>
      /// Replaces an existing round; index must be below RoundsCount.
      /// </summary>
      public Builder SetRounds(int index, global::com.garratia.trash.TOGuildMatchRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_[index] = value;
        return this;
      }
      /// <summary>
      /// Built at call time; the nested builder can change afterwards without affecting this list.
      /// </summary>
      public Builder SetRounds(int index, global::com.garratia.trash.TOGuildMatchRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRounds(global::com.garratia.trash.TOGuildMatchRound value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rounds_.Add(value);
        return this;
      }
      public Builder AddRounds(global::com.garratia.trash.TOGuildMatchRound.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rounds_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends after any existing rounds, in enumeration order.
      /// </summary>
      public Builder AddRangeRounds(scg::IEnumerable<global::com.garratia.trash.TOGuildMatchRound> values) {
        PrepareBuilder();
        result.rounds_.Add(values);
        return this;
      }
      public Builder ClearRounds() {
        PrepareBuilder();
        result.rounds_.Clear();
        return this;
      }
      #endregion
      
      #region remainRoles
      /// <summary>
      /// Reads without copying, like the other getters.
      /// </summary>
      public bool HasRemainRoles {
        get { return result.hasRemainRoles; }
      }
      /// <summary>
      /// The setter marks the field as set, so assigning 0 differs from leaving it unset.
      /// </summary>
      public int RemainRoles {
        get { return result.RemainRoles; }
        set { SetRemainRoles(value); }
      }
      /// <summary>
      /// Any int32 is accepted, negatives included; only presence matters to IsInitialized.
      /// </summary>
      public Builder SetRemainRoles(int value) {
        PrepareBuilder();
        result.hasRemainRoles = true;
        result.remainRoles_ = value;
        return this;
      }
      /// <summary>
      /// Clears flag and value together, returning the field to unset so the message is not
      /// initialized until it is set again.
      /// </summary>
      public Builder ClearRemainRoles() {
        PrepareBuilder();
        result.hasRemainRoles = false;
        result.remainRoles_ = 0;
        return this;
      }
      #endregion
      
    }
    #endregion
    
  }
}
