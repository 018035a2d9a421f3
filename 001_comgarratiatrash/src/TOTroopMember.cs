/*
 * Holds one troop member record, made of integers position and win, a name string and a nested
 * TOHeroSummary, as an immutable message in the protocol buffer wire format. Outside the class,
 * instances come only from the nested Builder, which edits a private result copy-on-write and
 * hands it out from BuildPartial, after which further edits copy it first. Parsing runs through
 * Builder.MergeFrom, which reads tags from a coded input stream and stores each field together
 * with a has-flag. WriteTo and CalcSerializedSize emit and measure only fields whose has-flag is
 * set, and IsInitialized is true only when all four fields are set and the hero is itself
 * initialized.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TOTroopMember : pb::GeneratedMessageLite<TOTroopMember, TOTroopMember.Builder>  {
    /// <summary>
    /// A private constructor, so new instances come from the static default or from
    /// Builder.PrepareBuilder.
    /// </summary>
    private TOTroopMember() { }

    /// <summary>
    /// Shared empty instance with every has-flag false; builders start from it and only copy it
    /// once they are first modified.
    /// </summary>
    private static readonly TOTroopMember defaultInstance = new TOTroopMember().MakeReadOnly();

    /// <summary>
    /// Field names are kept in ordinal alphabetical order so that MergeFrom can look them up with
    /// Array.BinarySearch, which requires a sorted array.
    /// </summary>
    private static readonly string[] _tOTroopMemberFieldNames = new string[] { "hero", "name", "position", "win" };
    /// <summary>
    /// Tags parallel to the names above, each being field number * 8 + wire type; for example hero
    /// is field 4 with length-delimited type 2, giving 4 * 8 + 2 = 34, and position is field 1 with
    /// varint type 0, giving 8.
    /// </summary>
    private static readonly uint[] _tOTroopMemberFieldTags = new uint[] { 34, 18, 8, 24 };

    public static TOTroopMember DefaultInstance {
      get { return defaultInstance; }
    }

    public override TOTroopMember DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override TOTroopMember ThisMessage {
      get { return this; }
    }

    public const int PositionFieldNumber = 1;
    private bool hasPosition;
    private int position_ = 0;
    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position {
      get { return position_; }
    }

    public const int NameFieldNumber = 2;
    private bool hasName;
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
    }

    public const int WinFieldNumber = 3;
    private bool hasWin;
    private int win_ = 0;
    public bool HasWin {
      get { return hasWin; }
    }
    public int Win {
      get { return win_; }
    }

    public const int HeroFieldNumber = 4;
    private bool hasHero;
    private com.garratia.trash.TOHeroSummary hero_;
    public bool HasHero {
      get { return hasHero; }
    }
    public com.garratia.trash.TOHeroSummary Hero {
      // When no hero was set, the shared TOHeroSummary default is returned, so this getter does
      // not return null.
      get { return hero_ ?? global::com.garratia.trash.TOHeroSummary.DefaultInstance; }
    }

    /// <summary>
    /// All four fields must be present, and the nested hero must pass its own IsInitialized check
    /// as well.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasPosition) return false;
        if (!hasName) return false;
        if (!hasWin) return false;
        if (!hasHero) return false;
        if (!Hero.IsInitialized) return false;
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the cached size before writing; field names are then indexed through the
      // alphabetical array, so index 2 is "position", not the first field.
      CalcSerializedSize();
      string[] field_names = _tOTroopMemberFieldNames;
      if (hasPosition) {
        output.WriteInt32(1, field_names[2], Position);
      }
      if (hasName) {
        output.WriteString(2, field_names[1], Name);
      }
      if (hasWin) {
        output.WriteInt32(3, field_names[3], Win);
      }
      if (hasHero) {
        output.WriteMessage(4, field_names[0], Hero);
      }
    }

    /// <summary>
    /// The value -1 means the size has not been computed yet; once set it is returned without
    /// recounting.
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
    /// Adds the encoded size of each present field, tag included; absent fields contribute 0, so an
    /// empty message has size 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasPosition) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Position);
      }
      if (hasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (hasWin) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Win);
      }
      if (hasHero) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, Hero);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the type's hash and XORs in only the present fields, so two messages that
      // differ only in unset fields hash alike.
      int hash = GetType().GetHashCode();
      if (hasPosition) hash ^= position_.GetHashCode();
      if (hasName) hash ^= name_.GetHashCode();
      if (hasWin) hash ^= win_.GetHashCode();
      if (hasHero) hash ^= hero_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      TOTroopMember other = obj as TOTroopMember;
      if (other == null) return false;
      // Each field matches only when both sides agree on presence and, if present, on value, so an
      // unset position differs from a position explicitly set to 0.
      if (hasPosition != other.hasPosition || (hasPosition && !position_.Equals(other.position_))) return false;
      if (hasName != other.hasName || (hasName && !name_.Equals(other.name_))) return false;
      if (hasWin != other.hasWin || (hasWin && !win_.Equals(other.win_))) return false;
      if (hasHero != other.hasHero || (hasHero && !hero_.Equals(other.hero_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("position", hasPosition, position_, writer);
      PrintField("name", hasName, name_, writer);
      PrintField("win", hasWin, win_, writer);
      PrintField("hero", hasHero, hero_, writer);
    }

    public static TOTroopMember ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload merges the input into a fresh builder and finishes with
      // BuildParsed from the base builder class.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTroopMember ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTroopMember ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TOTroopMember ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TOTroopMember ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTroopMember ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOTroopMember ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static TOTroopMember ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TOTroopMember ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TOTroopMember ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the instance unchanged; read-only status is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private TOTroopMember MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TOTroopMember prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilderLite<TOTroopMember, Builder> {
      /// <summary>
      /// True while result may be shared with other callers (the default instance, a prototype or
      /// an already built message), in which case it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private TOTroopMember result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      /// <summary>
      /// Starts on the shared default instance without copying; the first setter triggers the copy
      /// in PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Wraps an existing message without copying it; the message stays unchanged until a setter
      /// forces a copy.
      /// </summary>
      internal Builder(TOTroopMember cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: if result is shared, a new instance is created and the old fields are
      /// merged into it, so for example CreateBuilder(m).SetWin(5) leaves m untouched.
      /// </summary>
      private TOTroopMember PrepareBuilder() {
        if (resultIsReadOnly) {
          TOTroopMember original = result;
          result = new TOTroopMember();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override TOTroopMember MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default rather than clearing fields in place, which would alter
      /// a message already handed out.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared between both builders, while a writable one is copied
      /// field by field so that the two builders do not edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override TOTroopMember DefaultInstanceForType {
        get { return global::com.garratia.trash.TOTroopMember.DefaultInstance; }
      }

      /// <summary>
      /// Marks result as shared before returning it, so later edits through this builder copy first
      /// and cannot change the returned message; no initialization check is made here.
      /// </summary>
      public override TOTroopMember BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// A message of this type goes to the typed overload; any other kind is passed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is TOTroopMember) {
          return MergeFrom((TOTroopMember) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(TOTroopMember other) {
        // Merging the default instance is a no-op; otherwise scalar fields present in other
        // overwrite, and the hero is merged field by field instead of replaced.
        if (other == global::com.garratia.trash.TOTroopMember.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasPosition) {
          Position = other.Position;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.HasWin) {
          Win = other.Win;
        }
        if (other.HasHero) {
          MergeHero(other.Hero);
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
        // Reads tags until the input ends; a tag of 0 paired with a field name comes from
        // named-field input, and the name is turned into its numeric tag through the sorted name
        // array.
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tOTroopMemberFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tOTroopMemberFieldTags[field_ordinal];
            else {
              // An unrecognised field name is handed to ParseUnknownField and parsing moves on to
              // the next tag.
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag left after name lookup is not a valid field tag, so parsing stops with
              // an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message's part of the stream and returns control to the
              // enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 returns whether a value was read, and that result becomes the has-flag.
              result.hasPosition = input.ReadInt32(ref result.position_);

              break;
            }
            case 18: {
              result.hasName = input.ReadString(ref result.name_);

              break;
            }
            case 24: {
              result.hasWin = input.ReadInt32(ref result.win_);

              break;
            }
            // If a hero is already present it is merged with the incoming one, so when field 4
            // appears twice the two occurrences combine rather than the later one replacing the
            // earlier.
            case 34: {
              global::com.garratia.trash.TOHeroSummary.Builder subBuilder = global::com.garratia.trash.TOHeroSummary.CreateBuilder();
              if (result.hasHero) {
                subBuilder.MergeFrom(Hero);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Hero = subBuilder.BuildPartial();
              break;
            }
          }
        }

        return this;
      }


      public bool HasPosition {
        get { return result.hasPosition; }
      }
      public int Position {
        get { return result.Position; }
        set { SetPosition(value); }
      }
      public Builder SetPosition(int value) {
        PrepareBuilder();
        result.hasPosition = true;
        result.position_ = value;
        return this;
      }
      public Builder ClearPosition() {
        PrepareBuilder();
        result.hasPosition = false;
        result.position_ = 0;
        return this;
      }

      public bool HasName {
        get { return result.hasName; }
      }
      public string Name {
        get { return result.Name; }
        set { SetName(value); }
      }
      public Builder SetName(string value) {
        // A null name is rejected before the copy-on-write step, so a failed call leaves the
        // builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasName = true;
        result.name_ = value;
        return this;
      }
      public Builder ClearName() {
        PrepareBuilder();
        result.hasName = false;
        result.name_ = "";
        return this;
      }

      public bool HasWin {
        get { return result.hasWin; }
      }
      public int Win {
        get { return result.Win; }
        set { SetWin(value); }
      }
      public Builder SetWin(int value) {
        PrepareBuilder();
        result.hasWin = true;
        result.win_ = value;
        return this;
      }
      public Builder ClearWin() {
        PrepareBuilder();
        result.hasWin = false;
        result.win_ = 0;
        return this;
      }

      public bool HasHero {
        get { return result.hasHero; }
      }
      public com.garratia.trash.TOHeroSummary Hero {
        get { return result.Hero; }
        set { SetHero(value); }
      }
      public Builder SetHero(com.garratia.trash.TOHeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = value;
        return this;
      }
      /// <summary>
      /// Uses Build on the supplied builder, unlike the parse path, which uses BuildPartial.
      /// </summary>
      public Builder SetHero(com.garratia.trash.TOHeroSummary.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHero = true;
        result.hero_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With a hero already set and not the shared default, the two are merged through a
      /// TOHeroSummary builder; otherwise value is stored as it is, and in both cases the has-flag
      /// is set.
      /// </summary>
      public Builder MergeHero(com.garratia.trash.TOHeroSummary value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHero &&
            result.hero_ != global::com.garratia.trash.TOHeroSummary.DefaultInstance) {
            result.hero_ = global::com.garratia.trash.TOHeroSummary.CreateBuilder(result.hero_).MergeFrom(value).BuildPartial();
        } else {
          result.hero_ = value;
        }
        result.hasHero = true;
        return this;
      }
      /// <summary>
      /// Stores null, and the Hero getter then returns the shared default instance in its place.
      /// </summary>
      public Builder ClearHero() {
        PrepareBuilder();
        result.hasHero = false;
        result.hero_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reads PBTroop.Descriptor when this type is first used, so that class's static initialization
    /// runs first; the result of the comparison is discarded.
    /// </summary>
    static TOTroopMember() {
      object.ReferenceEquals(global::com.garratia.trash.PBTroop.Descriptor, null);
    }
  }


  #endregion
  
}
