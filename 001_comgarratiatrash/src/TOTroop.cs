/*
 * An immutable protocol buffer lite message for a troop, with a mutable nested Builder that
 * produces it. It holds five required int fields (id, bossId, leader, me, key), an optional bool
 * fastJoin and a repeated list of TOTroopMember messages. Every ParseFrom overload creates a
 * Builder, has MergeFrom read the input into the builder's private result, and returns that result
 * through BuildParsed. The Builder shares its result with the default instance or a prototype
 * until the first write, then copies it; BuildPartial freezes the result again. WriteTo and
 * SerializedSize share one memoized size, and each optional scalar carries a has flag that decides
 * whether it is written, hashed, compared or printed.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.garratia.trash {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class TOTroop : pb::GeneratedMessageLite<TOTroop, TOTroop.Builder> {
		private TOTroop() {}
		
		/// <summary>
		/// The frozen, empty message. Builders start from it, Clear resets to it, and MergeFrom
		/// treats a reference to it as "nothing to merge".
		/// </summary>
		private static readonly TOTroop defaultInstance = new TOTroop().MakeReadOnly();
		/// <summary>
		/// Sorted ordinally so MergeFrom can binary-search a field name. The tag array is aligned
		/// by index, and each tag is field number shifted left 3 ORed with the wire type: "bossId"
		/// at index 0 maps to 16 (field 2, varint), and "members" at index 6 maps to 42 (field 5,
		/// length-delimited).
		/// </summary>
		private static readonly string[] _tOTroopFieldNames = new string[] { "bossId", "fastJoin", "id", "key", "leader", "me", "members" };
		private static readonly uint[] _tOTroopFieldTags = new uint[] { 16, 56, 8, 48, 24, 32, 42 };
		public static TOTroop DefaultInstance {
			get { return defaultInstance; }
		}
		
		public override TOTroop DefaultInstanceForType {
			get { return DefaultInstance; }
		}
		
		protected override TOTroop ThisMessage {
			get { return this; }
		}
		
		public const int IdFieldNumber = 1;
		
		/// <summary>
		/// Each scalar field pairs with a has flag so that a field explicitly set to 0 is told
		/// apart from one never set. Only fields whose flag is true are serialized, hashed,
		/// compared and printed.
		/// </summary>
		private bool hasId;
		private int id_;
		public bool HasId {
			get { return hasId; }
		}
		public int Id {
			get { return id_; }
		}
		public const int BossIdFieldNumber = 2;
		
		private bool hasBossId;
		private int bossId_;
		public bool HasBossId {
			get { return hasBossId; }
		}
		public int BossId {
			get { return bossId_; }
		}
		public const int LeaderFieldNumber = 3;
		
		private bool hasLeader;
		private int leader_;
		public bool HasLeader {
			get { return hasLeader; }
		}
		public int Leader {
			get { return leader_; }
		}
		public const int MeFieldNumber = 4;
		
		private bool hasMe;
		private int me_;
		public bool HasMe {
			get { return hasMe; }
		}
		public int Me {
			get { return me_; }
		}
		public const int MembersFieldNumber = 5;
		/// <summary>
		/// Frozen by MakeReadOnly once a builder finishes. Until then only the owning Builder adds
		/// to it, through its private result.
		/// </summary>
		private pbc::PopsicleList<global::com.garratia.trash.TOTroopMember> members_ = new pbc::PopsicleList<global::com.garratia.trash.TOTroopMember>();
		public scg::IList<global::com.garratia.trash.TOTroopMember> MembersList {
			get { return members_; }
		}
		public int MembersCount {
			get { return members_.Count; }
		}
		public global::com.garratia.trash.TOTroopMember GetMembers(int index) {
			return members_[index];
		}
		
		public const int KeyFieldNumber = 6;
		
		private bool hasKey;
		private int key_;
		public bool HasKey {
			get { return hasKey; }
		}
		public int Key {
			get { return key_; }
		}
		public const int FastJoinFieldNumber = 7;
		
		private bool hasFastJoin;
		private bool fastJoin_;
		public bool HasFastJoin {
			get { return hasFastJoin; }
		}
		public bool FastJoin {
			get { return fastJoin_; }
		}
		
		/// <summary>
		/// Only fastJoin may be absent. The members list may be empty, but every element present
		/// must itself report initialized.
		/// </summary>
		public override bool IsInitialized {
			get {
				if (!hasId) return false;
				if (!hasBossId) return false;
				if (!hasLeader) return false;
				if (!hasMe) return false;
				if (!hasKey) return false;
				foreach (global::com.garratia.trash.TOTroopMember element in MembersList) {
					if (!element.IsInitialized) return false;
				}
				return true;
			}
		}
		
		public override void WriteTo(pb::ICodedOutputStream output) {
			// Fills memoizedSerializedSize before any bytes are written.
			CalcSerializedSize();
			// Names are picked by index into the alphabetically sorted array, not by field number,
			// so "id" is field_names[2] and "key" is field_names[3].
			string[] field_names = _tOTroopFieldNames;
			if (hasId) {
				output.WriteInt32(1, field_names[2], Id);
			}
			if (hasBossId) {
				output.WriteInt32(2, field_names[0], BossId);
			}
			if (hasLeader) {
				output.WriteInt32(3, field_names[4], Leader);
			}
			if (hasMe) {
				output.WriteInt32(4, field_names[5], Me);
			}
			// An empty list writes nothing. Otherwise each element is written under field 5 as a
			// length-delimited message.
			if (members_.Count > 0) {
				output.WriteMessageArray(5, field_names[6], members_);
			}
			if (hasKey) {
				output.WriteInt32(6, field_names[3], Key);
			}
			if (hasFastJoin) {
				output.WriteBool(7, field_names[1], FastJoin);
			}
		}
		
		/// <summary>
		/// -1 means not yet computed. The first computation is cached and returned from then on.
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
		/// Sums tag plus payload for each present field. With only id=1 set, ComputeInt32Size(1, 1)
		/// gives 1 tag byte plus 1 varint byte, so 2. A negative int32 is encoded as a 10-byte
		/// varint, so id=-1 alone gives 11.
		/// </summary>
		private int CalcSerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (hasId) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
			}
			if (hasBossId) {
				size += pb::CodedOutputStream.ComputeInt32Size(2, BossId);
			}
			if (hasLeader) {
				size += pb::CodedOutputStream.ComputeInt32Size(3, Leader);
			}
			if (hasMe) {
				size += pb::CodedOutputStream.ComputeInt32Size(4, Me);
			}
			foreach (global::com.garratia.trash.TOTroopMember element in MembersList) {
				size += pb::CodedOutputStream.ComputeMessageSize(5, element);
			}
			if (hasKey) {
				size += pb::CodedOutputStream.ComputeInt32Size(6, Key);
			}
			if (hasFastJoin) {
				size += pb::CodedOutputStream.ComputeBoolSize(7, FastJoin);
			}
			memoizedSerializedSize = size;
			return size;
		}
		
		public override int GetHashCode() {
			// The type's hash is XORed with each present field. This ignores member order, and
			// equal values cancel: id=5 with leader=5 hashes the same as neither being set.
			int hash = GetType().GetHashCode();
			if (hasId) hash ^= id_.GetHashCode();
			if (hasBossId) hash ^= bossId_.GetHashCode();
			if (hasLeader) hash ^= leader_.GetHashCode();
			if (hasMe) hash ^= me_.GetHashCode();
			foreach(global::com.garratia.trash.TOTroopMember i in members_)
				hash ^= i.GetHashCode();
			if (hasKey) hash ^= key_.GetHashCode();
			if (hasFastJoin) hash ^= fastJoin_.GetHashCode();
			return hash;
		}
		
		/// <summary>
		/// A field must have the same has flag on both sides and, when set, an equal value. Members
		/// must match in count and pairwise in order.
		/// </summary>
		public override bool Equals(object obj) {
			TOTroop other_ = obj as TOTroop;
			if (other_ == null) return false;
			if (hasId != other_.hasId || (hasId && !id_.Equals(other_.id_))) return false;
			if (hasBossId != other_.hasBossId || (hasBossId && !bossId_.Equals(other_.bossId_))) return false;
			if (hasLeader != other_.hasLeader || (hasLeader && !leader_.Equals(other_.leader_))) return false;
			if (hasMe != other_.hasMe || (hasMe && !me_.Equals(other_.me_))) return false;
			if (members_.Count != other_.members_.Count) return false;
			for (int ix = 0; ix < members_.Count; ix++)
				if (!members_[ix].Equals(other_.members_[ix])) return false;
			if (hasKey != other_.hasKey || (hasKey && !key_.Equals(other_.key_))) return false;
			if (hasFastJoin != other_.hasFastJoin || (hasFastJoin && !fastJoin_.Equals(other_.fastJoin_))) return false;
			
			return true;
		}
		
		/// <summary>
		/// Prints fields in field-number order using their wire names. Fields whose has flag is
		/// false are passed along with that flag.
		/// </summary>
		public override void PrintTo(global::System.IO.TextWriter writer) {
			PrintField("id", hasId, id_, writer);
			PrintField("bossId", hasBossId, bossId_, writer);
			PrintField("leader", hasLeader, leader_, writer);
			PrintField("me", hasMe, me_, writer);
			PrintField("members", members_, writer);
			PrintField("key", hasKey, key_, writer);
			PrintField("fastJoin", hasFastJoin, fastJoin_, writer);
		}
		
		/// <summary>
		/// Every overload differs only in its input source. Each merges into a fresh builder,
		/// forwards extensionRegistry when given, and returns BuildParsed's result.
		/// </summary>
		public static TOTroop ParseFrom(pb::ByteString data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static TOTroop ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
		public static TOTroop ParseFrom(byte[] data) {
			return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
		}
		public static TOTroop ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
		}
		public static TOTroop ParseFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static TOTroop ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}
		/// <summary>
		/// The delimited forms read a varint length prefix first and then consume only that many
		/// bytes, so several messages can sit back to back in one stream.
		/// </summary>
		public static TOTroop ParseDelimitedFrom(global::System.IO.Stream input) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
		}
		public static TOTroop ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
		}
		public static TOTroop ParseFrom(pb::ICodedInputStream input) {
			return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
		}
		public static TOTroop ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
			return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
		}
		/// <summary>
		/// Only the list needs freezing, because the message exposes no setters for its scalars.
		/// Called on the static default instance and by BuildPartial.
		/// </summary>
		private TOTroop MakeReadOnly() {
			members_.MakeReadOnly();
			return this;
		}
		
		public static Builder CreateBuilder() { return new Builder(); }
		public override Builder ToBuilder() { return CreateBuilder(this); }
		public override Builder CreateBuilderForType() { return new Builder(); }
		public static Builder CreateBuilder(TOTroop prototype) {
			return new Builder(prototype);
		}
		
		/// <summary>
		/// Copy-on-write builder. While resultIsReadOnly is true, result may be the shared default
		/// instance, a prototype or an already built message, and must not be written.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public sealed class Builder : pb::GeneratedBuilderLite<TOTroop, Builder> {
			private bool resultIsReadOnly;
			private TOTroop result;
			
			protected override Builder ThisBuilder {
				get { return this; }
			}
			
			public Builder() {
				result = global::com.garratia.trash.TOTroop.DefaultInstance;
				resultIsReadOnly = true;
			}
			
			internal Builder(TOTroop cloneFrom) {
				result = cloneFrom;
				resultIsReadOnly = true;
			}
			
			/// <summary>
			/// Every mutating member calls this before touching result. From a read-only result it
			/// makes a new TOTroop and merges the original into it. For new Builder().SetId(3),
			/// merging the default instance returns at once, then hasId and id_ are set on the
			/// fresh copy.
			/// </summary>
			private TOTroop PrepareBuilder() {
				if (resultIsReadOnly) {
					TOTroop original = result;
					result = new TOTroop();
					resultIsReadOnly = false;
					MergeFrom(original);
				}
				return result;
			}

			public override bool IsInitialized {
				// Reads result directly without copying, since checking requires no write.
				get { return result.IsInitialized; }
			}
			
			protected override TOTroop MessageBeingBuilt {
				get { return PrepareBuilder(); }
			}
			
			public override Builder Clear() {
				// Drops the current result rather than clearing its fields, so a message already
				// returned by BuildPartial is left unchanged.
				result = global::com.garratia.trash.TOTroop.DefaultInstance;
				resultIsReadOnly = true;
				return this;
			}
			
			public override Builder Clone() {
				// A read-only result can be shared by the new builder as is. A writable one must
				// be copied, or both builders would mutate the same object.
				if (resultIsReadOnly) {
					return new Builder(result);
				} else {
					return new Builder().MergeFrom(result);
				}
			}
			
			public override TOTroop DefaultInstanceForType {
				get { return global::com.garratia.trash.TOTroop.DefaultInstance; }
			}
			
			/// <summary>
			/// Does not check IsInitialized. Freezing the result and setting the flag means any
			/// later setter copies first, so the returned message stays unchanged.
			/// </summary>
			public override TOTroop BuildPartial() {
				if (resultIsReadOnly) {
					return result;
				}
				resultIsReadOnly = true;
				return result.MakeReadOnly();
			}
			
			/// <summary>
			/// Messages of other types go to the base class merge.
			/// </summary>
			public override Builder MergeFrom(pb::IMessageLite other) {
				if (other is TOTroop) {
					return MergeFrom((TOTroop) other);
				} else {
					base.MergeFrom(other);
					return this;
				}
			}
			
			/// <summary>
			/// Scalars from other overwrite only when set there. Members are appended, not
			/// replaced: [A] merged with [B, C] gives [A, B, C].
			/// </summary>
			public override Builder MergeFrom(TOTroop other) {
				if (other == global::com.garratia.trash.TOTroop.DefaultInstance) return this;
				PrepareBuilder();
				if (other.HasId) {
					Id = other.Id;
				}
				if (other.HasBossId) {
					BossId = other.BossId;
				}
				if (other.HasLeader) {
					Leader = other.Leader;
				}
				if (other.HasMe) {
					Me = other.Me;
				}
				if (other.members_.Count != 0) {
					result.members_.Add(other.members_);
				}
				if (other.HasKey) {
					Key = other.Key;
				}
				if (other.HasFastJoin) {
					FastJoin = other.FastJoin;
				}
				return this;
			}
			
			public override Builder MergeFrom(pb::ICodedInputStream input) {
				return MergeFrom(input, pb::ExtensionRegistry.Empty);
			}
			
			/// <summary>
			/// Reads tags until the input reports no more, then returns. Text-style inputs give tag
			/// 0 with a field name, which is mapped to its binary tag through the sorted name
			/// array. Unknown names are handed to ParseUnknownField and skipped.
			/// </summary>
			public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
				PrepareBuilder();
				uint tag;
				string field_name;
				while (input.ReadTag(out tag, out field_name)) {
					if(tag == 0 && field_name != null) {
						int field_ordinal = global::System.Array.BinarySearch(_tOTroopFieldNames, field_name, global::System.StringComparer.Ordinal);
						if(field_ordinal >= 0)
							tag = _tOTroopFieldTags[field_ordinal];
						else {
							ParseUnknownField(input, extensionRegistry, tag, field_name);
							continue;
						}
					}
					switch (tag) {
						// Tag 0 with no name reaching here is invalid.
						case 0: {
							throw pb::InvalidProtocolBufferException.InvalidTag();
						}
						default: {
							// An end-group tag ends this message, which lets it be parsed as a
							// nested group.
							if (pb::WireFormat.IsEndGroupTag(tag)) {
								return this;
							}
							ParseUnknownField(input, extensionRegistry, tag, field_name);
							break;
						}
						case 8: {
							// Each case matches a full tag, meaning field and wire type together.
							// A field read twice keeps the last value.
							result.hasId = input.ReadInt32(ref result.id_);
							
							break;
						}
						case 16: {
							result.hasBossId = input.ReadInt32(ref result.bossId_);
							
							break;
						}
						case 24: {
							result.hasLeader = input.ReadInt32(ref result.leader_);
							
							break;
						}
						case 32: {
							result.hasMe = input.ReadInt32(ref result.me_);
							
							break;
						}
						case 42: {
							// Appends the parsed members to the existing list.
							input.ReadMessageArray<global::com.garratia.trash.TOTroopMember>(tag, field_name, result.members_, global::com.garratia.trash.TOTroopMember.DefaultInstance, extensionRegistry);
							break;
						}
						case 48: {
							result.hasKey = input.ReadInt32(ref result.key_);
							
							break;
						}
						case 56: {
							result.hasFastJoin = input.ReadBool(ref result.fastJoin_);
							
							break;
						}
					}
				}
				
				return this;
			}
			
			
			public bool HasId {
				get { return result.hasId; }
			}
			public int Id {
				get { return result.Id; }
				set { SetId(value); }
			}
			/// <summary>
			/// Setting a value also sets the has flag, so even 0 is serialized.
			/// </summary>
			public Builder SetId(int value) {
				PrepareBuilder();
				result.hasId = true;
				result.id_ = value;
				return this;
			}
			/// <summary>
			/// Clearing resets both flag and value, so the field drops out of writes, hashes and
			/// equality.
			/// </summary>
			public Builder ClearId() {
				PrepareBuilder();
				result.hasId = false;
				result.id_ = 0;
				return this;
			}
			
			public bool HasBossId {
				get { return result.hasBossId; }
			}
			public int BossId {
				get { return result.BossId; }
				set { SetBossId(value); }
			}
			public Builder SetBossId(int value) {
				PrepareBuilder();
				result.hasBossId = true;
				result.bossId_ = value;
				return this;
			}
			public Builder ClearBossId() {
				PrepareBuilder();
				result.hasBossId = false;
				result.bossId_ = 0;
				return this;
			}
			
			public bool HasLeader {
				get { return result.hasLeader; }
			}
			public int Leader {
				get { return result.Leader; }
				set { SetLeader(value); }
			}
			public Builder SetLeader(int value) {
				PrepareBuilder();
				result.hasLeader = true;
				result.leader_ = value;
				return this;
			}
			public Builder ClearLeader() {
				PrepareBuilder();
				result.hasLeader = false;
				result.leader_ = 0;
				return this;
			}
			
			public bool HasMe {
				get { return result.hasMe; }
			}
			public int Me {
				get { return result.Me; }
				set { SetMe(value); }
			}
			public Builder SetMe(int value) {
				PrepareBuilder();
				result.hasMe = true;
				result.me_ = value;
				return this;
			}
			public Builder ClearMe() {
				PrepareBuilder();
				result.hasMe = false;
				result.me_ = 0;
				return this;
			}
			
			/// <summary>
			/// Calls PrepareBuilder so the caller gets the builder's own writable list. After
			/// BuildPartial, the next access copies first, so the built message's list stays
			/// frozen.
			/// </summary>
			public pbc::IPopsicleList<global::com.garratia.trash.TOTroopMember> MembersList {
				get { return PrepareBuilder().members_; }
			}
			public int MembersCount {
				// A read-only query, so it reads result without copying.
				get { return result.MembersCount; }
			}
			public global::com.garratia.trash.TOTroopMember GetMembers(int index) {
				return result.GetMembers(index);
			}
			/// <summary>
			/// Rejects null. The index must refer to an existing element of the list.
			/// </summary>
			public Builder SetMembers(int index, global::com.garratia.trash.TOTroopMember value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.members_[index] = value;
				return this;
			}
			public Builder SetMembers(int index, global::com.garratia.trash.TOTroopMember.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				// The member is built at the time of this call, and the built message is what gets
				// stored.
				result.members_[index] = builderForValue.Build();
				return this;
			}
			public Builder AddMembers(global::com.garratia.trash.TOTroopMember value) {
				pb::ThrowHelper.ThrowIfNull(value, "value");
				PrepareBuilder();
				result.members_.Add(value);
				return this;
			}
			public Builder AddMembers(global::com.garratia.trash.TOTroopMember.Builder builderForValue) {
				pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
				PrepareBuilder();
				result.members_.Add(builderForValue.Build());
				return this;
			}
			/// <summary>
			/// Appends the given members in enumeration order after any existing ones.
			/// </summary>
			public Builder AddRangeMembers(scg::IEnumerable<global::com.garratia.trash.TOTroopMember> values) {
				PrepareBuilder();
				result.members_.Add(values);
				return this;
			}
			public Builder ClearMembers() {
				PrepareBuilder();
				result.members_.Clear();
				return this;
			}
			
			public bool HasKey {
				get { return result.hasKey; }
			}
			public int Key {
				get { return result.Key; }
				set { SetKey(value); }
			}
			public Builder SetKey(int value) {
				PrepareBuilder();
				result.hasKey = true;
				result.key_ = value;
				return this;
			}
			public Builder ClearKey() {
				PrepareBuilder();
				result.hasKey = false;
				result.key_ = 0;
				return this;
			}
			
			public bool HasFastJoin {
				get { return result.hasFastJoin; }
			}
			public bool FastJoin {
				get { return result.FastJoin; }
				set { SetFastJoin(value); }
			}
			public Builder SetFastJoin(bool value) {
				PrepareBuilder();
				result.hasFastJoin = true;
				result.fastJoin_ = value;
				return this;
			}
			public Builder ClearFastJoin() {
				PrepareBuilder();
				result.hasFastJoin = false;
				result.fastJoin_ = false;
				return this;
			}
		}

		static TOTroop() {
			// Touches PBTroop.Descriptor so that class's static initialization runs before TOTroop
			// is first used. The comparison result is discarded.
			object.ReferenceEquals(global::com.garratia.trash.PBTroop.Descriptor, null);
		}
	}
	
}
