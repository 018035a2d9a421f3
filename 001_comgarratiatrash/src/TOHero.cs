/*
 * Defines an immutable hero record in the lite protocol buffer runtime, together with a mutable
 * Builder that produces it. Data comes in through Builder setters or through ParseFrom. ParseFrom
 * creates a builder, merges wire bytes into it with MergeFrom(ICodedInputStream), then builds the
 * message. Data goes out through WriteTo, whose byte count SerializedSize computes once and
 * caches. The Builder holds a single TOHero and copies it before its first write, so builder calls
 * made after a build do not alter the message already returned. IsInitialized requires six int
 * fields to be set, and it checks nested equipment and tech equip messages recursively.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
    /// <summary>
    /// The message type itself. Every field sits behind a getter, and only the nested Builder
    /// writes the private fields, so an instance handed out by a build is read-only in practice.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class TOHero : pb::GeneratedMessageLite<TOHero, TOHero.Builder> {
        /// <summary>Field number for the "character" extension.</summary>
        public const int CharacterFieldNumber = 100;
        /// <summary>Field number for the "level" field.</summary>
        public const int LevelFieldNumber = 1;
        /// <summary>Field number for the "exp" field.</summary>
        public const int ExpFieldNumber = 2;
        /// <summary>Field number for the "star" field.</summary>
        public const int StarFieldNumber = 3;
        /// <summary>Field number for the "quality" field.</summary>
        public const int QualityFieldNumber = 4;
        /// <summary>Field number for the "skillLevel" field.</summary>
        public const int SkillLevelFieldNumber = 5;
        /// <summary>Field number for the "weapon" field.</summary>
        public const int WeaponFieldNumber = 6;
        /// <summary>Field number for the "top" field.</summary>
        public const int TopFieldNumber = 7;
        /// <summary>Field number for the "bottom" field.</summary>
        public const int BottomFieldNumber = 8;
        /// <summary>Field number for the "jewelry" field.</summary>
        public const int JewelryFieldNumber = 9;
        /// <summary>Field number for the "hw_level" field.</summary>
        public const int HwLevelFieldNumber = 10;
        /// <summary>Field number for the "hw_exp" field.</summary>
        public const int HwExpFieldNumber = 11;
        /// <summary>Field number for the "tech_equips" field.</summary>
        public const int TechEquipsFieldNumber = 12;

        /// <summary>
        /// Instances come only from the static default or from the Builder, which fills a fresh
        /// instance directly through the private fields.
        /// </summary>
        private TOHero() { }
        /// <summary>
        /// Shared empty instance whose lists are frozen. New builders point at it, and
        /// MergeFrom(TOHero) treats a reference to it as having nothing to merge.
        /// </summary>
        private static readonly TOHero defaultInstance = new TOHero().MakeReadOnly();
        /// <summary>
        /// Names are kept in ordinal sorted order so that MergeFrom can binary-search a name read
        /// from the stream. WriteTo indexes this array by position, so adding a name shifts those
        /// indices.
        /// </summary>
        private static readonly string[] _tOHeroFieldNames = new string[] { "bottom", "exp", "hwExp", "hwLevel", "jewelry", "level", "quality", "skillLevel", "star", "techEquips", "top", "weapon" };
        /// <summary>
        /// Wire tags parallel to the names: entry i is the tag for name i, equal to the field
        /// number times 8 plus the wire type. For example, bottom is field 8 and length-delimited
        /// (type 2), giving 66.
        /// </summary>
        private static readonly uint[] _tOHeroFieldTags = new uint[] { 66, 16, 88, 80, 74, 8, 32, 40, 24, 98, 58, 50 };
        /// <summary>
        /// Extension handle linking TOCharacter, the extended message, to TOHero as the value
        /// carried; CharacterFieldNumber gives its field number.
        /// </summary>
        public static pb::GeneratedExtensionLite<global::com.garratia.trash.TOCharacter, global::com.garratia.trash.TOHero> Character;
        /// <summary>
        /// Reading PBCharacter.Descriptor makes that type's static initializer run before TOHero is
        /// first used; the comparison result itself is thrown away.
        /// </summary>
        static TOHero() {
            object.ReferenceEquals(global::com.garratia.trash.PBCharacter.Descriptor, null);
        }
        public static TOHero DefaultInstance {
            get { return defaultInstance; }
        }
        
        /// <summary>
        /// Lets base-class code reach the shared empty instance through any TOHero reference.
        /// </summary>
        public override TOHero DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        /// <summary>
        /// Gives the generic base class a typed reference to this message.
        /// </summary>
        protected override TOHero ThisMessage {
            get { return this; }
        }
        
        /// <summary>
        /// The has flags are stored apart from the values because an unset int still reads as 0.
        /// Only the flag tells an explicit 0 from an absent field, and WriteTo, Equals and
        /// IsInitialized all go by the flag.
        /// </summary>
        public bool HasLevel {
            get { return hasLevel; }
        }
        private bool hasLevel;
        private int level_;
        public int Level {
            get { return level_; }
        }
        
        public bool HasExp {
            get { return hasExp; }
        }
        private bool hasExp;
        private int exp_;
        public int Exp {
            get { return exp_; }
        }
        
        public bool HasStar {
            get { return hasStar; }
        }
        private bool hasStar;
        private int star_;
        public int Star {
            get { return star_; }
        }
        
        public bool HasQuality {
            get { return hasQuality; }
        }
        private bool hasQuality;
        private int quality_;
        public int Quality {
            get { return quality_; }
        }
        
        /// <summary>
        /// Repeated skill levels. Outside code sees only a read-only view, and MakeReadOnly freezes
        /// the list itself once the message is built.
        /// </summary>
        private pbc::PopsicleList<int> skillLevel_ = new pbc::PopsicleList<int>();
        public scg::IList<int> SkillLevelList {
            get { return pbc::Lists.AsReadOnly(skillLevel_); }
        }
        public int SkillLevelCount {
            get { return skillLevel_.Count; }
        }
        /// <summary>
        /// Indexes the list directly, so an index outside 0 to SkillLevelCount minus 1 throws from
        /// the list.
        /// </summary>
        public int GetSkillLevel(int index) {
            return skillLevel_[index];
        }
        
        public bool HasWeapon {
            get { return hasWeapon; }
        }
        private bool hasWeapon;
        /// <summary>
        /// Null while the slot is unset. The getter below substitutes TOEquip's empty default, so
        /// callers never receive null and HasWeapon is the only way to tell the two apart.
        /// </summary>
        private global::com.garratia.trash.TOEquip weapon_;
        public global::com.garratia.trash.TOEquip Weapon {
            get { return weapon_ ?? global::com.garratia.trash.TOEquip.DefaultInstance; }
        }
        
        public bool HasTop {
            get { return hasTop; }
        }
        private bool hasTop;
        private global::com.garratia.trash.TOEquip top_;
        public global::com.garratia.trash.TOEquip Top {
            get { return top_ ?? global::com.garratia.trash.TOEquip.DefaultInstance; }
        }
        
        public bool HasBottom {
            get { return hasBottom; }
        }
        private bool hasBottom;
        private global::com.garratia.trash.TOEquip bottom_;
        public global::com.garratia.trash.TOEquip Bottom {
            get { return bottom_ ?? global::com.garratia.trash.TOEquip.DefaultInstance; }
        }
        
        public bool HasJewelry {
            get { return hasJewelry; }
        }
        private bool hasJewelry;
        private global::com.garratia.trash.TOEquip jewelry_;
        public global::com.garratia.trash.TOEquip Jewelry {
            get { return jewelry_ ?? global::com.garratia.trash.TOEquip.DefaultInstance; }
        }
        
        public bool HasHwLevel {
            get { return hasHwLevel; }
        }
        private bool hasHwLevel;
        private int hwLevel_;
        public int HwLevel {
            get { return hwLevel_; }
        }
        
        public bool HasHwExp {
            get { return hasHwExp; }
        }
        private bool hasHwExp;
        private int hwExp_;
        public int HwExp {
            get { return hwExp_; }
        }
        
        /// <summary>
        /// Repeated tech equipment entries, kept in insertion order and frozen by MakeReadOnly when
        /// the message is built.
        /// </summary>
        private pbc::PopsicleList<global::com.garratia.trash.TOTechEquip> techEquips_ = new pbc::PopsicleList<global::com.garratia.trash.TOTechEquip>();
        public scg::IList<global::com.garratia.trash.TOTechEquip> TechEquipsList {
            // Returns the list object itself rather than a read-only wrapper; once built, the list
            // is frozen.
            get { return techEquips_; }
        }
        public int TechEquipsCount {
            get { return techEquips_.Count; }
        }
        public global::com.garratia.trash.TOTechEquip GetTechEquips(int index) {
            return techEquips_[index];
        }
        
        /// <summary>
        /// True only when level, exp, star, quality, hwLevel and hwExp are all set, every present
        /// equipment slot is initialized, and every tech equip entry is initialized. An absent
        /// equipment slot or an empty list passes without a check.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasLevel) return false;
                if (!hasExp) return false;
                if (!hasStar) return false;
                if (!hasQuality) return false;
                if (!hasHwLevel) return false;
                if (!hasHwExp) return false;
                if (HasWeapon) {
                    if (!Weapon.IsInitialized) return false;
                }
                if (HasTop) {
                    if (!Top.IsInitialized) return false;
                }
                if (HasBottom) {
                    if (!Bottom.IsInitialized) return false;
                }
                if (HasJewelry) {
                    if (!Jewelry.IsInitialized) return false;
                }
                foreach (global::com.garratia.trash.TOTechEquip element in TechEquipsList) {
                    if (!element.IsInitialized) return false;
                }
                return true;
            }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
            int size = SerializedSize;
            string[] field_names = _tOHeroFieldNames;
            // Present fields are written in field-number order. Each call passes the field number,
            // the name taken from the sorted names array (index 5 is "level", index 1 is "exp")
            // and the value. Absent fields produce no bytes.
            if (hasLevel) {
                output.WriteInt32(1, field_names[5], Level);
            }
            if (hasExp) {
                output.WriteInt32(2, field_names[1], Exp);
            }
            if (hasStar) {
                output.WriteInt32(3, field_names[8], Star);
            }
            if (hasQuality) {
                output.WriteInt32(4, field_names[6], Quality);
            }
            // Each skill level goes out as its own tagged varint rather than as one packed block.
            // This matches CalcSerializedSize, which counts one tag byte per element.
            if (skillLevel_.Count > 0) {
                output.WriteInt32Array(5, field_names[7], skillLevel_);
            }
            if (hasWeapon) {
                output.WriteMessage(6, field_names[11], Weapon);
            }
            if (hasTop) {
                output.WriteMessage(7, field_names[10], Top);
            }
            if (hasBottom) {
                output.WriteMessage(8, field_names[0], Bottom);
            }
            if (hasJewelry) {
                output.WriteMessage(9, field_names[4], Jewelry);
            }
            if (hasHwLevel) {
                output.WriteInt32(10, field_names[3], HwLevel);
            }
            if (hasHwExp) {
                output.WriteInt32(11, field_names[2], HwExp);
            }
            // Each tech equip becomes a separate length-delimited field 12 record, in list order.
            if (techEquips_.Count > 0) {
                output.WriteMessageArray<global::com.garratia.trash.TOTechEquip>(12, field_names[9], techEquips_);
            }
        }
        
        /// <summary>
        /// A value of -1 means the size has not been computed yet. Any real size, including 0 for
        /// an empty message, is cached once it is calculated.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
            get {
                // Returns the cached size when present; otherwise it walks the fields once through
                // CalcSerializedSize.
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                return CalcSerializedSize();
            }
        }
        
        /// <summary>
        /// Sums the tag bytes plus the value bytes of every present field. For example, Level = 5
        /// costs one tag byte and one value byte, 2 in all. A negative int32 such as -1 is
        /// sign-extended to a 10-byte varint, so it costs 11.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasLevel) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Level);
            }
            if (hasExp) {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Exp);
            }
            if (hasStar) {
                size += pb::CodedOutputStream.ComputeInt32Size(3, Star);
            }
            if (hasQuality) {
                size += pb::CodedOutputStream.ComputeInt32Size(4, Quality);
            }
            {
                // Skill levels cost the varint length of each value plus one tag byte per element,
                // since field 5's tag fits in one byte. For [1, 300] that is 1 + 2 value bytes
                // plus 2 tag bytes, 5 in all; an empty list adds 0.
                int dataSize = 0;
                foreach (int element in SkillLevelList) {
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                size += 1 * skillLevel_.Count;
            }
            // A nested message costs its tag, a length prefix and its own serialized size, which
            // it caches in turn.
            if (hasWeapon) {
                size += pb::CodedOutputStream.ComputeMessageSize(6, Weapon);
            }
            if (hasTop) {
                size += pb::CodedOutputStream.ComputeMessageSize(7, Top);
            }
            if (hasBottom) {
                size += pb::CodedOutputStream.ComputeMessageSize(8, Bottom);
            }
            if (hasJewelry) {
                size += pb::CodedOutputStream.ComputeMessageSize(9, Jewelry);
            }
            if (hasHwLevel) {
                size += pb::CodedOutputStream.ComputeInt32Size(10, HwLevel);
            }
            if (hasHwExp) {
                size += pb::CodedOutputStream.ComputeInt32Size(11, HwExp);
            }
            // Each tech equip adds its tag, its length prefix and its own size.
            foreach (global::com.garratia.trash.TOTechEquip element in TechEquipsList) {
                size += pb::CodedOutputStream.ComputeMessageSize(12, element);
            }
            // Stored so that later SerializedSize calls skip the walk.
            memoizedSerializedSize = size;
            return size;
        }
        
        /// <summary>
        /// Starts from the type's hash and XORs in each present field and each list element.
        /// Because XOR ignores order, [1, 2] and [2, 1] hash alike while Equals separates them.
        /// Equal pairs also cancel, so skill levels [3, 3] add nothing. Equal messages still always
        /// get equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasLevel) hash ^= level_.GetHashCode();
            if (hasExp) hash ^= exp_.GetHashCode();
            if (hasStar) hash ^= star_.GetHashCode();
            if (hasQuality) hash ^= quality_.GetHashCode();
            foreach(int i in skillLevel_) hash ^= i.GetHashCode();
            // weapon_ is non-null whenever hasWeapon is true, because every path that raises the
            // flag stores a non-null message; the same holds for top, bottom and jewelry.
            if (hasWeapon) hash ^= weapon_.GetHashCode();
            if (hasTop) hash ^= top_.GetHashCode();
            if (hasBottom) hash ^= bottom_.GetHashCode();
            if (hasJewelry) hash ^= jewelry_.GetHashCode();
            if (hasHwLevel) hash ^= hwLevel_.GetHashCode();
            if (hasHwExp) hash ^= hwExp_.GetHashCode();
            foreach(global::com.garratia.trash.TOTechEquip i in techEquips_) hash ^= i.GetHashCode();
            return hash;
        }
        
        /// <summary>
        /// Single fields are compared only when set, so two messages that both lack level are equal
        /// here whatever level_ holds. Lists must match in length and element by element in order,
        /// and sub-messages use their own Equals. A null or non-TOHero argument gives false.
        /// </summary>
        public override bool Equals(object obj) {
            TOHero other = obj as TOHero;
            if (other == null) return false;
            if (hasLevel != other.hasLevel || (hasLevel && !level_.Equals(other.level_))) return false;
            if (hasExp != other.hasExp || (hasExp && !exp_.Equals(other.exp_))) return false;
            if (hasStar != other.hasStar || (hasStar && !star_.Equals(other.star_))) return false;
            if (hasQuality != other.hasQuality || (hasQuality && !quality_.Equals(other.quality_))) return false;
            if(skillLevel_.Count != other.skillLevel_.Count) return false;
            for (int ix=0; ix < skillLevel_.Count; ix++)
              if(!skillLevel_[ix].Equals(other.skillLevel_[ix])) return false;
            if (hasWeapon != other.hasWeapon || (hasWeapon && !weapon_.Equals(other.weapon_))) return false;
            if (hasTop != other.hasTop || (hasTop && !top_.Equals(other.top_))) return false;
            if (hasBottom != other.hasBottom || (hasBottom && !bottom_.Equals(other.bottom_))) return false;
            if (hasJewelry != other.hasJewelry || (hasJewelry && !jewelry_.Equals(other.jewelry_))) return false;
            if (hasHwLevel != other.hasHwLevel || (hasHwLevel && !hwLevel_.Equals(other.hwLevel_))) return false;
            if (hasHwExp != other.hasHwExp || (hasHwExp && !hwExp_.Equals(other.hwExp_))) return false;
            if(techEquips_.Count != other.techEquips_.Count) return false;
            for (int ix=0; ix < techEquips_.Count; ix++)
              if(!techEquips_[ix].Equals(other.techEquips_[ix])) return false;
            return true;
        }
        
        /// <summary>
        /// Prints each field by name through the base class's PrintField, in field-number order.
        /// Single fields are passed with their has flag, and repeated fields are passed as whole
        /// lists.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("level", hasLevel, level_, writer);
            PrintField("exp", hasExp, exp_, writer);
            PrintField("star", hasStar, star_, writer);
            PrintField("quality", hasQuality, quality_, writer);
            PrintField("skillLevel", skillLevel_, writer);
            PrintField("weapon", hasWeapon, weapon_, writer);
            PrintField("top", hasTop, top_, writer);
            PrintField("bottom", hasBottom, bottom_, writer);
            PrintField("jewelry", hasJewelry, jewelry_, writer);
            PrintField("hwLevel", hasHwLevel, hwLevel_, writer);
            PrintField("hwExp", hasHwExp, hwExp_, writer);
            PrintField("techEquips", techEquips_, writer);
        }

        /// <summary>
        /// Every ParseFrom and ParseDelimitedFrom overload runs the same chain: a fresh builder, a
        /// merge of the input into it, then BuildParsed on that builder.
        /// </summary>
        public static TOHero ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        /// <summary>
        /// The registry is passed down so that extension fields found in the data can be recognized
        /// during the merge.
        /// </summary>
        public static TOHero ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static TOHero ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static TOHero ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static TOHero ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static TOHero ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads a single message preceded by its length, as when several messages are stored back
        /// to back in one stream.
        /// </summary>
        public static TOHero ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static TOHero ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        /// <summary>
        /// Reads from an already open coded stream; without a registry, the Builder uses
        /// ExtensionRegistry.Empty.
        /// </summary>
        public static TOHero ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static TOHero ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        
        /// <summary>
        /// Freezes both repeated lists. Scalar and sub-message fields need no freezing, because
        /// only the Builder writes them and it copies the message first once it has been built.
        /// </summary>
        private TOHero MakeReadOnly() {
            skillLevel_.MakeReadOnly();
            techEquips_.MakeReadOnly();
            return this;
        }
        
        /// <summary>
        /// Returns an empty builder. ToBuilder and CreateBuilder(prototype) start from an existing
        /// message instead, sharing it until the first write.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(TOHero prototype) {
            return new Builder(prototype);
        }
        
        /// <summary>
        /// Mutable builder around one TOHero. While resultIsReadOnly is true, result may be shared
        /// with the default or with a built message, so every mutating call first goes through
        /// PrepareBuilder to get a private copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<TOHero, Builder> {
            private bool resultIsReadOnly;
            private TOHero result;
            
            protected override Builder ThisBuilder {
                get { return this; }
            }

            /// <summary>Constructs a new builder instance.</summary>
            public Builder() {
                // Starts on the shared default without allocating; the first write makes the copy.
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            /// <summary>
            /// Shares the prototype; it is copied only when this builder first writes.
            /// </summary>
            internal Builder(TOHero cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            /// <summary>
            /// Copy on write: if result may be shared, a fresh TOHero replaces it and the old
            /// contents are merged in. The flag must be cleared before MergeFrom, because MergeFrom
            /// calls PrepareBuilder itself and would otherwise recurse without end. When the old
            /// result is the default, MergeFrom returns at once and the new instance stays empty.
            /// </summary>
            private TOHero PrepareBuilder() {
                if (resultIsReadOnly) {
                    TOHero original = result;
                    result = new TOHero();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            /// <summary>
            /// Reads result without copying; a check never needs a private copy.
            /// </summary>
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            /// <summary>
            /// Base-class code that writes into the message reaches it here, so it always gets a
            /// private copy.
            /// </summary>
            protected override TOHero MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            /// <summary>
            /// Drops all contents by pointing back at the shared default; nothing is allocated
            /// until the next write.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            /// <summary>
            /// A read-only result can be shared by two builders, because each copies before it
            /// writes.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    // If this is being reused, avoid cloning the message.
                    return new Builder(result);
                } else {
                    // A private result is merged into a new builder, so later writes on either
                    // builder stay separate.
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override TOHero DefaultInstanceForType {
                get { return global::com.garratia.trash.TOHero.DefaultInstance; }
            }
            
            /// <summary>
            /// Freezes and returns result without checking IsInitialized. Marking it read-only
            /// makes this builder's next write copy first, so the returned message stays as it is.
            /// Repeated calls with no writes in between return the same instance.
            /// </summary>
            public override TOHero BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            public override Builder MergeFrom(pb::IMessageLite other) {
                // A TOHero takes the typed merge below; any other message goes to the base class.
                if (other is TOHero) {
                    return MergeFrom((TOHero) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            /// <summary>
            /// Scalars set in other overwrite this builder's values, repeated lists append other's
            /// elements after the current ones, and present equipment slots merge field by field
            /// through MergeWeapon and its siblings. Unset fields in other change nothing. For
            /// example, skill levels [1] merged with [2, 3] give [1, 2, 3]. The reference check
            /// skips even the copy when other is the default.
            /// </summary>
            public override Builder MergeFrom(TOHero other) {
                if (other == global::com.garratia.trash.TOHero.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasLevel) {
                    Level = other.Level;
                }
                if (other.HasExp) {
                    Exp = other.Exp;
                }
                if (other.HasStar) {
                    Star = other.Star;
                }
                if (other.HasQuality) {
                    Quality = other.Quality;
                }
                if (other.skillLevel_.Count != 0) {
                    result.skillLevel_.Add(other.skillLevel_);
                }
                if (other.HasWeapon) {
                    MergeWeapon(other.Weapon);
                }
                if (other.HasTop) {
                    MergeTop(other.Top);
                }
                if (other.HasBottom) {
                    MergeBottom(other.Bottom);
                }
                if (other.HasJewelry) {
                    MergeJewelry(other.Jewelry);
                }
                if (other.HasHwLevel) {
                    HwLevel = other.HwLevel;
                }
                if (other.HasHwExp) {
                    HwExp = other.HwExp;
                }
                if (other.techEquips_.Count != 0) {
                    result.techEquips_.Add(other.techEquips_);
                }
                return this;
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }
            /// <summary>
            /// Reads tags until the input ends or an end-group tag appears, writing straight into
            /// result's fields. A field seen twice keeps the last scalar, appends list elements and
            /// merges sub-messages.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a name comes from input that names its fields. The name is
                    // mapped through the sorted arrays to the binary tag, so the switch below
                    // serves both forms. Unknown names go to ParseUnknownField.
                    if(tag == 0 && field_name != null) {
                        // The ordinal comparer matches the order the names array is sorted in;
                        // under any other order the search can miss names that are present.
                        int field_ordinal = global::System.Array.BinarySearch(_tOHeroFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if (field_ordinal >= 0)
                            tag = _tOHeroFieldTags[field_ordinal];
                        else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            // A zero tag with no name is not a valid field, so the parse stops
                            // with an exception.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag closes the group this message was read from, so
                            // control returns to the enclosing reader. Any other unknown tag is
                            // passed to ParseUnknownField.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        case 8: {
                            // ReadInt32 fills the field through the reference, and its return
                            // value becomes the has flag.
                            result.hasLevel = input.ReadInt32(ref result.level_);
                            break;
                        }
                        case 16: {
                            result.hasExp = input.ReadInt32(ref result.exp_);
                            break;
                        }
                        case 24: {
                            result.hasStar = input.ReadInt32(ref result.star_);
                            break;
                        }
                        case 32: {
                            result.hasQuality = input.ReadInt32(ref result.quality_);
                            break;
                        }
                        // Field 5 is accepted both packed, as tag 42 (a length, then many
                        // varints), and unpacked, as tag 40 (one varint per tag). ReadInt32Array
                        // uses the tag to tell which form it is reading.
                        case 42:
                        case 40: {
                            input.ReadInt32Array(tag, field_name, result.skillLevel_);
                            break;
                        }
                        case 50: {
                            // If a weapon is already set, the new bytes are merged into a builder
                            // seeded with the old value rather than replacing it, so two weapon
                            // records in one stream combine.
                            global::com.garratia.trash.TOEquip.Builder subBuilder = global::com.garratia.trash.TOEquip.CreateBuilder();
                            if (result.hasWeapon) {
                                subBuilder.MergeFrom(Weapon);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            // Stored through the Weapon setter, which also raises hasWeapon.
                            Weapon = subBuilder.BuildPartial();
                            break;
                        }
                        case 58: {
                            // Same merge-into-existing handling as weapon, for the top slot, field
                            // 7.
                            global::com.garratia.trash.TOEquip.Builder subBuilder = global::com.garratia.trash.TOEquip.CreateBuilder();
                            if (result.hasTop) {
                                subBuilder.MergeFrom(Top);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            Top = subBuilder.BuildPartial();
                            break;
                        }
                        case 66: {
                            // Same merge-into-existing handling, for the bottom slot, field 8.
                            global::com.garratia.trash.TOEquip.Builder subBuilder = global::com.garratia.trash.TOEquip.CreateBuilder();
                            if (result.hasBottom) {
                                subBuilder.MergeFrom(Bottom);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            Bottom = subBuilder.BuildPartial();
                            break;
                        }
                        case 74: {
                            // Same merge-into-existing handling, for the jewelry slot, field 9.
                            global::com.garratia.trash.TOEquip.Builder subBuilder = global::com.garratia.trash.TOEquip.CreateBuilder();
                            if (result.hasJewelry) {
                                subBuilder.MergeFrom(Jewelry);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            Jewelry = subBuilder.BuildPartial();
                            break;
                        }
                        case 80: {
                            result.hasHwLevel = input.ReadInt32(ref result.hwLevel_);
                            break;
                        }
                        case 88: {
                            result.hasHwExp = input.ReadInt32(ref result.hwExp_);
                            break;
                        }
                        case 98: {
                            // Reads the field 12 record and appends the parsed TOTechEquip, built
                            // against TOTechEquip's default, to the list; earlier entries stay.
                            input.ReadMessageArray<global::com.garratia.trash.TOTechEquip>(tag, field_name, result.techEquips_, global::com.garratia.trash.TOTechEquip.DefaultInstance, extensionRegistry);
                            break;
                        }
                    }
                }
                
                return this;
            }
            
            
            /// <summary>
            /// Builder getters read result directly; only setters, clearers and the list accessors
            /// call PrepareBuilder.
            /// </summary>
            public bool HasLevel {
                get { return result.hasLevel; }
            }
            public int Level {
                get { return result.Level; }
                set { SetLevel(value); }
            }
            /// <summary>
            /// Copies result first if it is shared, then sets the value and the flag together;
            /// returning this lets calls chain.
            /// </summary>
            public Builder SetLevel(int value) {
                PrepareBuilder();
                result.hasLevel = true;
                result.level_ = value;
                return this;
            }
            /// <summary>
            /// Resets both the flag and the stored value, so HasLevel becomes false and Level reads
            /// 0.
            /// </summary>
            public Builder ClearLevel() {
                PrepareBuilder();
                result.hasLevel = false;
                result.level_ = 0;
                return this;
            }
            
            public bool HasExp {
                get { return result.hasExp; }
            }
            public int Exp {
                get { return result.Exp; }
                set { SetExp(value); }
            }
            /// <summary>
            /// Same copy-then-set pattern as SetLevel, for exp.
            /// </summary>
            public Builder SetExp(int value) {
                PrepareBuilder();
                result.hasExp = true;
                result.exp_ = value;
                return this;
            }
            public Builder ClearExp() {
                PrepareBuilder();
                result.hasExp = false;
                result.exp_ = 0;
                return this;
            }
            
            public bool HasStar {
                get { return result.hasStar; }
            }
            public int Star {
                get { return result.Star; }
                set { SetStar(value); }
            }
            /// <summary>
            /// Same copy-then-set pattern, for star.
            /// </summary>
            public Builder SetStar(int value) {
                PrepareBuilder();
                result.hasStar = true;
                result.star_ = value;
                return this;
            }
            public Builder ClearStar() {
                PrepareBuilder();
                result.hasStar = false;
                result.star_ = 0;
                return this;
            }
            
            public bool HasQuality {
                get { return result.hasQuality; }
            }
            public int Quality {
                get { return result.Quality; }
                set { SetQuality(value); }
            }
            /// <summary>
            /// Same copy-then-set pattern, for quality.
            /// </summary>
            public Builder SetQuality(int value) {
                PrepareBuilder();
                result.hasQuality = true;
                result.quality_ = value;
                return this;
            }
            public Builder ClearQuality() {
                PrepareBuilder();
                result.hasQuality = false;
                result.quality_ = 0;
                return this;
            }
            
            /// <summary>
            /// Returns the builder's own list after copying, so edits made through it change the
            /// message being built; it is not a snapshot.
            /// </summary>
            public pbc::IPopsicleList<int> SkillLevelList {
                get { return PrepareBuilder().skillLevel_; }
            }
            public int SkillLevelCount {
                // Counts without copying, because reading does not need a private result.
                get { return result.SkillLevelCount; }
            }
            public int GetSkillLevel(int index) {
                return result.GetSkillLevel(index);
            }
            /// <summary>
            /// Replaces an existing element; the index must already be in range, because the list
            /// does not grow here.
            /// </summary>
            public Builder SetSkillLevel(int index, int value) {
                PrepareBuilder();
                result.skillLevel_[index] = value;
                return this;
            }
            public Builder AddSkillLevel(int value) {
                PrepareBuilder();
                result.skillLevel_.Add(value);
                return this;
            }
            /// <summary>
            /// Appends every value in order after any existing ones.
            /// </summary>
            public Builder AddRangeSkillLevel(scg::IEnumerable<int> values) {
                PrepareBuilder();
                result.skillLevel_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties the list in place after copying, so messages built earlier keep their skill
            /// levels.
            /// </summary>
            public Builder ClearSkillLevel() {
                PrepareBuilder();
                result.skillLevel_.Clear();
                return this;
            }
            
            public bool HasWeapon {
                get { return result.hasWeapon; }
            }
            public global::com.garratia.trash.TOEquip Weapon {
                get { return result.Weapon; }
                set { SetWeapon(value); }
            }
            /// <summary>
            /// Replaces any current weapon outright, unlike MergeWeapon. A null value throws before
            /// anything is changed.
            /// </summary>
            public Builder SetWeapon(global::com.garratia.trash.TOEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasWeapon = true;
                result.weapon_ = value;
                return this;
            }
            /// <summary>
            /// Stores the message returned by builderForValue.Build(); a null builder throws before
            /// anything is changed.
            /// </summary>
            public Builder SetWeapon(global::com.garratia.trash.TOEquip.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasWeapon = true;
                result.weapon_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// When a non-default weapon is already set, a TOEquip builder seeded with it merges
            /// value's set fields on top, so fields that value leaves unset survive. When no weapon
            /// is set, or the current one is the shared default, value is stored as it is.
            /// </summary>
            public Builder MergeWeapon(global::com.garratia.trash.TOEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasWeapon &&
                    result.weapon_ != global::com.garratia.trash.TOEquip.DefaultInstance) {
                        result.weapon_ = global::com.garratia.trash.TOEquip.CreateBuilder(result.weapon_).MergeFrom(value).BuildPartial();
                } else {
                    result.weapon_ = value;
                }
                result.hasWeapon = true;
                return this;
            }
            /// <summary>
            /// Null plus a false flag; the Weapon getter then returns TOEquip's default again.
            /// </summary>
            public Builder ClearWeapon() {
                PrepareBuilder();
                result.hasWeapon = false;
                result.weapon_ = null;
                return this;
            }
            
            public bool HasTop {
                get { return result.hasTop; }
            }
            public global::com.garratia.trash.TOEquip Top {
                get { return result.Top; }
                set { SetTop(value); }
            }
            /// <summary>
            /// Same as SetWeapon, for the top slot.
            /// </summary>
            public Builder SetTop(global::com.garratia.trash.TOEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasTop = true;
                result.top_ = value;
                return this;
            }
            public Builder SetTop(global::com.garratia.trash.TOEquip.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasTop = true;
                result.top_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Same seeded merge as MergeWeapon, for the top slot.
            /// </summary>
            public Builder MergeTop(global::com.garratia.trash.TOEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasTop &&
                    result.top_ != global::com.garratia.trash.TOEquip.DefaultInstance) {
                        result.top_ = global::com.garratia.trash.TOEquip.CreateBuilder(result.top_).MergeFrom(value).BuildPartial();
                } else {
                    result.top_ = value;
                }
                result.hasTop = true;
                return this;
            }
            public Builder ClearTop() {
                PrepareBuilder();
                result.hasTop = false;
                result.top_ = null;
                return this;
            }
            
            public bool HasBottom {
                get { return result.hasBottom; }
            }
            public global::com.garratia.trash.TOEquip Bottom {
                get { return result.Bottom; }
                set { SetBottom(value); }
            }
            /// <summary>
            /// Same as SetWeapon, for the bottom slot.
            /// </summary>
            public Builder SetBottom(global::com.garratia.trash.TOEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasBottom = true;
                result.bottom_ = value;
                return this;
            }
            public Builder SetBottom(global::com.garratia.trash.TOEquip.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasBottom = true;
                result.bottom_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Same seeded merge as MergeWeapon, for the bottom slot.
            /// </summary>
            public Builder MergeBottom(global::com.garratia.trash.TOEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasBottom &&
                    result.bottom_ != global::com.garratia.trash.TOEquip.DefaultInstance) {
                        result.bottom_ = global::com.garratia.trash.TOEquip.CreateBuilder(result.bottom_).MergeFrom(value).BuildPartial();
                } else {
                    result.bottom_ = value;
                }
                result.hasBottom = true;
                return this;
            }
            public Builder ClearBottom() {
                PrepareBuilder();
                result.hasBottom = false;
                result.bottom_ = null;
                return this;
            }
            
            public bool HasJewelry {
                get { return result.hasJewelry; }
            }
            public global::com.garratia.trash.TOEquip Jewelry {
                get { return result.Jewelry; }
                set { SetJewelry(value); }
            }
            /// <summary>
            /// Same as SetWeapon, for the jewelry slot.
            /// </summary>
            public Builder SetJewelry(global::com.garratia.trash.TOEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasJewelry = true;
                result.jewelry_ = value;
                return this;
            }
            public Builder SetJewelry(global::com.garratia.trash.TOEquip.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasJewelry = true;
                result.jewelry_ = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Same seeded merge as MergeWeapon, for the jewelry slot.
            /// </summary>
            public Builder MergeJewelry(global::com.garratia.trash.TOEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasJewelry &&
                    result.jewelry_ != global::com.garratia.trash.TOEquip.DefaultInstance) {
                        result.jewelry_ = global::com.garratia.trash.TOEquip.CreateBuilder(result.jewelry_).MergeFrom(value).BuildPartial();
                } else {
                    result.jewelry_ = value;
                }
                result.hasJewelry = true;
                return this;
            }
            /// <summary>
            /// Nulls the jewelry slot and lowers its flag; the getter falls back to TOEquip's
            /// default.
            /// </summary>
            public Builder ClearJewelry() {
                PrepareBuilder();
                result.hasJewelry = false;
                result.jewelry_ = null;
                return this;
            }
            
            public bool HasHwLevel {
                get { return result.hasHwLevel; }
            }
            public int HwLevel {
                get { return result.HwLevel; }
                set { SetHwLevel(value); }
            }
            /// <summary>
            /// Same copy-then-set pattern as SetLevel, for hwLevel, which IsInitialized also
            /// requires.
            /// </summary>
            public Builder SetHwLevel(int value) {
                PrepareBuilder();
                result.hasHwLevel = true;
                result.hwLevel_ = value;
                return this;
            }
            public Builder ClearHwLevel() {
                PrepareBuilder();
                result.hasHwLevel = false;
                result.hwLevel_ = 0;
                return this;
            }
            
            public bool HasHwExp {
                get { return result.hasHwExp; }
            }
            public int HwExp {
                get { return result.HwExp; }
                set { SetHwExp(value); }
            }
            /// <summary>
            /// Same copy-then-set pattern, for hwExp, also required by IsInitialized.
            /// </summary>
            public Builder SetHwExp(int value) {
                PrepareBuilder();
                result.hasHwExp = true;
                result.hwExp_ = value;
                return this;
            }
            public Builder ClearHwExp() {
                PrepareBuilder();
                result.hasHwExp = false;
                result.hwExp_ = 0;
                return this;
            }
            
            /// <summary>
            /// Live list of the message being built, copied first if shared; edits through it go
            /// straight into result.
            /// </summary>
            public pbc::IPopsicleList<global::com.garratia.trash.TOTechEquip> TechEquipsList {
                get { return PrepareBuilder().techEquips_; }
            }
            public int TechEquipsCount {
                get { return result.TechEquipsCount; }
            }
            public global::com.garratia.trash.TOTechEquip GetTechEquips(int index) {
                return result.GetTechEquips(index);
            }
            /// <summary>
            /// Replaces the entry at index, which must be in range; a null value throws before
            /// anything is changed.
            /// </summary>
            public Builder SetTechEquips(int index, global::com.garratia.trash.TOTechEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.techEquips_[index] = value;
                return this;
            }
            public Builder SetTechEquips(int index, global::com.garratia.trash.TOTechEquip.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.techEquips_[index] = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Appends one entry at the end, after a null check.
            /// </summary>
            public Builder AddTechEquips(global::com.garratia.trash.TOTechEquip value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.techEquips_.Add(value);
                return this;
            }
            /// <summary>
            /// Appends the message returned by builderForValue.Build().
            /// </summary>
            public Builder AddTechEquips(global::com.garratia.trash.TOTechEquip.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.techEquips_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends each element of values in order after the existing entries.
            /// </summary>
            public Builder AddRangeTechEquips(scg::IEnumerable<global::com.garratia.trash.TOTechEquip> values) {
                PrepareBuilder();
                result.techEquips_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties the list in place after copying, so messages built earlier keep their
            /// entries.
            /// </summary>
            public Builder ClearTechEquips() {
                PrepareBuilder();
                result.techEquips_.Clear();
                return this;
            }
        }
    }
    
}
