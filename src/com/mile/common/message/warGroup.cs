/*
 * Message types for war-group traffic, each deriving from PacketDistributed and converting itself
 * to and from the protocol buffer wire format. In every class, SerializedSize adds up the bytes of
 * the fields whose has-flag is set and caches the sum. WriteTo emits those same fields in
 * field-number order. MergeFrom reads tags from a CodedInputStream into a passed-in instance until
 * the stream yields tag 0. The cached size is filled on first use and no setter clears it, so
 * every field must be set before the first size or write call. Only GCPushWarGroupInfo carries
 * repeated fields and a nested message type.
 */
using com.mile.common.acquaintance;
using com.mile.common.body;
using com.mile.common.equip;
using com.mile.common.extend;
using com.mile.common.fresh;
using com.mile.common.mail;
using com.mile.common.mainView;
using com.mile.common.misc;
using com.mile.common.Observe;
using com.mile.common.passOn;
using com.mile.common.protocol.last.gc;
using com.mile.common.protocol.last.misc;
using com.mile.common.protocol.last.rg;
using com.mile.common.protocol.last.rs;
using com.mile.common.quest;
using com.mile.common.server;
using com.mile.common.team;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Descriptors;
using System;
using System.Collections;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	#region GGCountJoinWarGroupMsg
	/// <summary>
	/// Has no fields at all. Its size is always 0, WriteTo emits nothing and MergeFrom skips every
	/// field it meets, so the message's meaning comes from its type alone.
	/// </summary>
	[global::System.Serializable]
	public class GGCountJoinWarGroupMsg : PacketDistributed {
		/// <summary>
		/// -1 marks the size as not yet computed. A real size is never negative, so the sentinel
		/// cannot be mistaken for a cached value.
		/// </summary>
		private int memoizedSerializedSize = -1;

		public GGCountJoinWarGroupMsg() {
		}

		public override int SerializedSize() {
			// After the first call this returns the cached value at once; for this class the
			// computed size is always 0.
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			// The size is computed only to fill the cache; nothing is written because the message
			// has no fields.
			int size = SerializedSize();
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			// The cast throws InvalidCastException if _base is another message type. The reader
			// fills that instance rather than creating a new one, and returns it.
			GGCountJoinWarGroupMsg _this = (GGCountJoinWarGroupMsg) _base;
			
			while (true) {
				// ReadTag yields 0 at the end of the input, and case 0 is the only way out of the
				// loop.
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}

				default: {
					// Unknown fields are consumed and dropped, so input carrying extra fields can
					// still be read.
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		/// <summary>
		/// There are no required fields, so any instance counts as complete.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

	#region GGCreatWarGroupMsg
	/// <summary>
	/// Nine optional scalar fields numbered 1 to 9. Each private value has a matching has-flag that
	/// decides whether the field is counted, written and reported by its Has property.
	/// </summary>
	[global::System.Serializable]
	public class GGCreatWarGroupMsg : PacketDistributed {
		/// <summary>
		/// Each field number constant matches the number passed to the Compute and Write calls and
		/// the tag value in MergeFrom; changing one means changing all three places.
		/// </summary>
		public const int playerIdFieldNumber = 1;
		private bool hasPlayerId;
		private long playerId_;

		public const int playerNameFieldNumber = 2;
		private bool hasPlayerName;
		/// <summary>
		/// Strings start as string.Empty, so reading an unset name gives an empty string rather
		/// than null while HasPlayerName still reports false.
		/// </summary>
		private string playerName_ = string.Empty;

		public const int playerFightScoreFieldNumber = 3;
		private bool hasPlayerFightScore;
		private int playerFightScore_;

		public const int playerLevelFieldNumber = 4;
		private bool hasPlayerLevel;
		private int playerLevel_;

		public const int careerFieldNumber = 5;
		private bool hasCareer;
		private int career_;

		public const int nameFieldNumber = 6;
		private bool hasName;
		private string name_ = string.Empty;

		public const int noticeFieldNumber = 7;
		private bool hasNotice;
		private string notice_ = string.Empty;

		public const int flagFieldNumber = 8;
		private bool hasFlag;
		private int flag_;

		public const int isAutoComeFieldNumber = 9;
		private bool hasIsAutoCome;
		private int isAutoCome_;

		private int memoizedSerializedSize = -1;

		public GGCreatWarGroupMsg() {
		}

		public bool HasPlayerId {
			get { return hasPlayerId; }
		}

		public long PlayerId {
			get { return playerId_; }
			set { SetPlayerId(value); }
		}

		/// <summary>
		/// Setting any value, even 0, marks the field present, so it is then counted and written.
		/// </summary>
		public void SetPlayerId(long value) {
			hasPlayerId = true;
			playerId_ = value;
		}

		public bool HasPlayerName {
			get { return hasPlayerName; }
		}

		public string PlayerName {
			get { return playerName_; }
			set { SetPlayerName(value); }
		}

		/// <summary>
		/// Stores the reference as given, with no null check.
		/// </summary>
		public void SetPlayerName(string value) {
			hasPlayerName = true;
			playerName_ = value;
		}

		public bool HasPlayerFightScore {
			get { return hasPlayerFightScore; }
		}

		public int PlayerFightScore {
			get { return playerFightScore_; }
			set { SetPlayerFightScore(value); }
		}

		public void SetPlayerFightScore(int value) {
			hasPlayerFightScore = true;
			playerFightScore_ = value;
		}

		public bool HasPlayerLevel {
			get { return hasPlayerLevel; }
		}

		public int PlayerLevel {
			get { return playerLevel_; }
			set { SetPlayerLevel(value); }
		}

		public void SetPlayerLevel(int value) {
			hasPlayerLevel = true;
			playerLevel_ = value;
		}

		public bool HasCareer {
			get { return hasCareer; }
		}

		public int Career {
			get { return career_; }
			set { SetCareer(value); }
		}

		public void SetCareer(int value) {
			hasCareer = true;
			career_ = value;
		}

		public bool HasName {
			get { return hasName; }
		}

		public string Name {
			get { return name_; }
			set { SetName(value); }
		}

		public void SetName(string value) {
			hasName = true;
			name_ = value;
		}

		public bool HasNotice {
			get { return hasNotice; }
		}

		public string Notice {
			get { return notice_; }
			set { SetNotice(value); }
		}

		public void SetNotice(string value) {
			hasNotice = true;
			notice_ = value;
		}

		public bool HasFlag {
			get { return hasFlag; }
		}

		public int Flag {
			get { return flag_; }
			set { SetFlag(value); }
		}

		public void SetFlag(int value) {
			hasFlag = true;
			flag_ = value;
		}

		public bool HasIsAutoCome {
			get { return hasIsAutoCome; }
		}

		public int IsAutoCome {
			get { return isAutoCome_; }
			set { SetIsAutoCome(value); }
		}

		public void SetIsAutoCome(int value) {
			hasIsAutoCome = true;
			isAutoCome_ = value;
		}

		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			// Each present field adds its tag plus its value bytes. For example, PlayerId = 300
			// costs 1 tag byte plus 2 varint bytes, 3 in all. A 5-character ASCII PlayerName costs
			// 1 tag byte, 1 length byte and 5 data bytes, 7 in all.
			size = 0;
			if (HasPlayerId) {
				size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerId);
			}
			if (HasPlayerName) {
				size += pb::CodedOutputStream.ComputeStringSize(2, PlayerName);
			}
			if (HasPlayerFightScore) {
				// Int32 values are varint-encoded. A negative value is sign-extended to 64 bits,
				// so it takes 10 bytes plus the tag.
				size += pb::CodedOutputStream.ComputeInt32Size(3, PlayerFightScore);
			}
			if (HasPlayerLevel) {
				size += pb::CodedOutputStream.ComputeInt32Size(4, PlayerLevel);
			}
			if (HasCareer) {
				size += pb::CodedOutputStream.ComputeInt32Size(5, Career);
			}
			if (HasName) {
				size += pb::CodedOutputStream.ComputeStringSize(6, Name);
			}
			if (HasNotice) {
				size += pb::CodedOutputStream.ComputeStringSize(7, Notice);
			}
			if (HasFlag) {
				size += pb::CodedOutputStream.ComputeInt32Size(8, Flag);
			}
			if (HasIsAutoCome) {
				size += pb::CodedOutputStream.ComputeInt32Size(9, IsAutoCome);
			}
			// The sum is cached here and not recomputed, so setter calls made after this point are
			// not reflected in the size.
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			// Computing the size first fills the cache. The writes then follow the same fields and
			// order as SerializedSize, so the byte count matches the output.
			int size = SerializedSize();
			if (HasPlayerId) {
				output.WriteInt64(1, PlayerId);
			}
			if (HasPlayerName) {
				output.WriteString(2, PlayerName);
			}
			if (HasPlayerFightScore) {
				output.WriteInt32(3, PlayerFightScore);
			}
			if (HasPlayerLevel) {
				output.WriteInt32(4, PlayerLevel);
			}
			if (HasCareer) {
				output.WriteInt32(5, Career);
			}
			if (HasName) {
				output.WriteString(6, Name);
			}
			if (HasNotice) {
				output.WriteString(7, Notice);
			}
			if (HasFlag) {
				output.WriteInt32(8, Flag);
			}
			if (HasIsAutoCome) {
				output.WriteInt32(9, IsAutoCome);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GGCreatWarGroupMsg _this = (GGCreatWarGroupMsg) _base;
			
			while (true) {
				// Each tag is the field number shifted left three bits, ORed with the wire type.
				// So 8 is field 1 as a varint (1<<3|0), 18 is field 2 length-delimited (2<<3|2),
				// and so on up to 72 for field 9.
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}
				case 8: {
					// Assigning through the property sets the has-flag. If a field appears twice
					// in the input, the later value overwrites the earlier one.
					_this.PlayerId = input.ReadInt64();
					break;
				}
				case 18: {
					_this.PlayerName = input.ReadString();
					break;
				}
				case 24: {
					_this.PlayerFightScore = input.ReadInt32();
					break;
				}
				case 32: {
					_this.PlayerLevel = input.ReadInt32();
					break;
				}
				case 40: {
					_this.Career = input.ReadInt32();
					break;
				}
				// Tags 50 and 58 are fields 6 and 7 with wire type 2, the length-prefixed form
				// that strings use.
				case 50: {
					_this.Name = input.ReadString();
					break;
				}
				case 58: {
					_this.Notice = input.ReadString();
					break;
				}
				case 64: {
					_this.Flag = input.ReadInt32();
					break;
				}
				case 72: {
					_this.IsAutoCome = input.ReadInt32();
					break;
				}


				default: {
					// A known field number sent with a different wire type also lands here and is
					// skipped, because only the exact tag values are matched.
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

	#region GGChangeWarGroupSceneServer
	/// <summary>
	/// Pairs an optional long group id (field 1) with an optional scene server string (field 2).
	/// </summary>
	[global::System.Serializable]
	public class GGChangeWarGroupSceneServer : PacketDistributed {
		public const int warGroupIdFieldNumber = 1;
		private bool hasWarGroupId;
		private long warGroupId_;

		public const int sceneServerFieldNumber = 2;
		private bool hasSceneServer;
		private string sceneServer_ = string.Empty;

		private int memoizedSerializedSize = -1;

		public GGChangeWarGroupSceneServer() {
		}

		public bool HasWarGroupId {
			get { return hasWarGroupId; }
		}

		public long WarGroupId {
			get { return warGroupId_; }
			set { SetWarGroupId(value); }
		}

		public void SetWarGroupId(long value) {
			hasWarGroupId = true;
			warGroupId_ = value;
		}

		public bool HasSceneServer {
			get { return hasSceneServer; }
		}

		public string SceneServer {
			get { return sceneServer_; }
			set { SetSceneServer(value); }
		}

		public void SetSceneServer(string value) {
			hasSceneServer = true;
			sceneServer_ = value;
		}

		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			// A group id of 0 that was explicitly set still costs 2 bytes: one tag byte and one
			// varint byte.
			size = 0;
			if (HasWarGroupId) {
				size += pb::CodedOutputStream.ComputeInt64Size(1, WarGroupId);
			}
			if (HasSceneServer) {
				size += pb::CodedOutputStream.ComputeStringSize(2, SceneServer);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasWarGroupId) {
				output.WriteInt64(1, WarGroupId);
			}
			if (HasSceneServer) {
				output.WriteString(2, SceneServer);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			// Reading merges into the given instance. Fields absent from the input keep whatever
			// values and has-flags they already had.
			GGChangeWarGroupSceneServer _this = (GGChangeWarGroupSceneServer) _base;
			
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}
				case 8: {
					_this.WarGroupId = input.ReadInt64();
					break;
				}
				case 18: {
					_this.SceneServer = input.ReadString();
					break;
				}


				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

	#region GGFortWarDropMsg
	/// <summary>
	/// One optional int field numbered 1. When it is unset, the encoded message is empty and its
	/// size is 0.
	/// </summary>
	[global::System.Serializable]
	public class GGFortWarDropMsg : PacketDistributed {
		public const int fortWarIdFieldNumber = 1;
		private bool hasFortWarId;
		private int fortWarId_;

		private int memoizedSerializedSize = -1;

		public GGFortWarDropMsg() {
		}

		public bool HasFortWarId {
			get { return hasFortWarId; }
		}

		public int FortWarId {
			get { return fortWarId_; }
			set { SetFortWarId(value); }
		}

		public void SetFortWarId(int value) {
			hasFortWarId = true;
			fortWarId_ = value;
		}

		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasFortWarId) {
				// FortWarId = 1 gives 2 bytes: tag byte 8 followed by the varint 1.
				size += pb::CodedOutputStream.ComputeInt32Size(1, FortWarId);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasFortWarId) {
				output.WriteInt32(1, FortWarId);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GGFortWarDropMsg _this = (GGFortWarDropMsg) _base;
			
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}
				case 8: {
					_this.FortWarId = input.ReadInt32();
					break;
				}


				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

	#region GCWarGroupSignResult
	/// <summary>
	/// A result of 0 that was explicitly set is still written, because presence is tracked by
	/// hasResult and not by the value.
	/// </summary>
	[global::System.Serializable]
	public class GCWarGroupSignResult : PacketDistributed {
		public const int resultFieldNumber = 1;
		private bool hasResult;
		private int result_;

		private int memoizedSerializedSize = -1;

		public GCWarGroupSignResult() {
		}

		public bool HasResult {
			get { return hasResult; }
		}

		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}

		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}

		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasResult) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCWarGroupSignResult _this = (GCWarGroupSignResult) _base;
			
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}
				case 8: {
					_this.Result = input.ReadInt32();
					break;
				}


				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

	#region GCPushWarGroupInfo
	/// <summary>
	/// Five optional scalars (fields 1 to 5) plus three repeated fields: nested MemberSkillData
	/// messages (6) and two int lists (7 and 8). The lists start empty and grow only through the
	/// Add methods or MergeFrom.
	/// </summary>
	[global::System.Serializable]
	public class GCPushWarGroupInfo : PacketDistributed {
		public const int warGroupIdFieldNumber = 1;
		private bool hasWarGroupId;
		private long warGroupId_;

		public const int canGetMoneyFieldNumber = 2;
		private bool hasCanGetMoney;
		private int canGetMoney_;

		public const int signStateFieldNumber = 3;
		private bool hasSignState;
		private int signState_;

		public const int sacrificeCountFieldNumber = 4;
		private bool hasSacrificeCount;
		private int sacrificeCount_;

		public const int fortWarSignFieldNumber = 5;
		private bool hasFortWarSign;
		private int fortWarSign_;

		public const int memberSkillsFieldNumber = 6;
		/// <summary>
		/// The public list properties expose these read-only, so callers change them only through
		/// the Add methods.
		/// </summary>
		private PopsicleList<MemberSkillData> memberSkills_ = new PopsicleList<MemberSkillData>();

		public const int skillIdsFieldNumber = 7;
		private PopsicleList<int> skillIds_ = new PopsicleList<int>();

		public const int sacrificeBoxSFieldNumber = 8;
		private PopsicleList<int> sacrificeBoxS_ = new PopsicleList<int>();

		private int memoizedSerializedSize = -1;

		public GCPushWarGroupInfo() {
		}

		public bool HasWarGroupId {
			get { return hasWarGroupId; }
		}

		public long WarGroupId {
			get { return warGroupId_; }
			set { SetWarGroupId(value); }
		}

		public void SetWarGroupId(long value) {
			hasWarGroupId = true;
			warGroupId_ = value;
		}

		public bool HasCanGetMoney {
			get { return hasCanGetMoney; }
		}

		public int CanGetMoney {
			get { return canGetMoney_; }
			set { SetCanGetMoney(value); }
		}

		public void SetCanGetMoney(int value) {
			hasCanGetMoney = true;
			canGetMoney_ = value;
		}

		public bool HasSignState {
			get { return hasSignState; }
		}

		public int SignState {
			get { return signState_; }
			set { SetSignState(value); }
		}

		public void SetSignState(int value) {
			hasSignState = true;
			signState_ = value;
		}

		public bool HasSacrificeCount {
			get { return hasSacrificeCount; }
		}

		public int SacrificeCount {
			get { return sacrificeCount_; }
			set { SetSacrificeCount(value); }
		}

		public void SetSacrificeCount(int value) {
			hasSacrificeCount = true;
			sacrificeCount_ = value;
		}

		public bool HasFortWarSign {
			get { return hasFortWarSign; }
		}

		public int FortWarSign {
			get { return fortWarSign_; }
			set { SetFortWarSign(value); }
		}

		public void SetFortWarSign(int value) {
			hasFortWarSign = true;
			fortWarSign_ = value;
		}

		public IList<MemberSkillData> memberSkillsList {
			// Returns the elements in read-only form; use AddMemberSkills to change the list.
			get { return pbc::Lists.AsReadOnly(memberSkills_); }
		}
		public int memberSkillsCount {
			get { return memberSkills_.Count; }
		}
		public MemberSkillData GetMemberSkills(int index) {
			// Passes the index straight to the list's indexer.
			return memberSkills_[index];
		}
		public void AddMemberSkills(MemberSkillData value) {
			// Appends without checking for duplicates, so the same element may be added more than
			// once.
			memberSkills_.Add(value);
		}

		public IList<int> skillIdsList {
			get { return pbc::Lists.AsReadOnly(skillIds_); }
		}
		public int skillIdsCount {
			get { return skillIds_.Count; }
		}
		public int GetSkillIds(int index) {
			return skillIds_[index];
		}
		public void AddSkillIds(int value) {
			skillIds_.Add(value);
		}

		public IList<int> sacrificeBoxSList {
			get { return pbc::Lists.AsReadOnly(sacrificeBoxS_); }
		}
		public int sacrificeBoxSCount {
			get { return sacrificeBoxS_.Count; }
		}
		public int GetSacrificeBoxS(int index) {
			return sacrificeBoxS_[index];
		}
		public void AddSacrificeBoxS(int value) {
			sacrificeBoxS_.Add(value);
		}
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasWarGroupId) {
				size += pb::CodedOutputStream.ComputeInt64Size(1, WarGroupId);
			}
			if (HasCanGetMoney) {
				size += pb::CodedOutputStream.ComputeInt32Size(2, CanGetMoney);
			}
			if (HasSignState) {
				size += pb::CodedOutputStream.ComputeInt32Size(3, SignState);
			}
			if (HasSacrificeCount) {
				size += pb::CodedOutputStream.ComputeInt32Size(4, SacrificeCount);
			}
			if (HasFortWarSign) {
				size += pb::CodedOutputStream.ComputeInt32Size(5, FortWarSign);
			}
			// Each nested message costs its tag, a varint length prefix and its own bytes. For
			// example, a 3-byte MemberSkillData adds 1 + 1 + 3 = 5.
			foreach (MemberSkillData element in memberSkillsList) {
				int messageSize = element.SerializedSize();
				size += pb::CodedOutputStream.ComputeTagSize(6) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
			}
			{
				// The int lists are sent unpacked, one tag per element. Fields 7 and 8 are below
				// 16, so each tag takes a single byte, hence 1 * Count. For skillIds {5, 300}, the
				// data is 1 + 2 = 3 bytes, plus 2 tag bytes, 5 in all.
				int dataSize = 0;
				foreach (int element in skillIdsList) {
					dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
				}
				size += dataSize;
				size += 1 * skillIds_.Count;
			}
			{
				int dataSize = 0;
				foreach (int element in sacrificeBoxSList) {
					dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
				}
				size += dataSize;
				size += 1 * sacrificeBoxS_.Count;
			}
			// Element sizes are cached inside each nested message, and the total is cached here,
			// so neither list should change after this call.
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasWarGroupId) {
				output.WriteInt64(1, WarGroupId);
			}
			if (HasCanGetMoney) {
				output.WriteInt32(2, CanGetMoney);
			}
			if (HasSignState) {
				output.WriteInt32(3, SignState);
			}
			if (HasSacrificeCount) {
				output.WriteInt32(4, SacrificeCount);
			}
			if (HasFortWarSign) {
				output.WriteInt32(5, FortWarSign);
			}
			foreach (MemberSkillData element in memberSkillsList) {
				// LengthDelimited gives tag byte 50 (6<<3|2), which MergeFrom matches. The length
				// goes before the body so a reader knows where the nested message ends.
				output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
				// Uses the nested message's own size, which must equal the bytes element.WriteTo
				// then emits, or the reader would misplace the next tag.
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			// The Count check only skips an empty loop. Each element gets its own field-7 tag,
			// matching the 1 * Count term in SerializedSize.
			if (skillIds_.Count > 0) {
				foreach (int element in skillIdsList) {
					output.WriteInt32(7, element);
				}
			}
			if (sacrificeBoxS_.Count > 0) {
				foreach (int element in sacrificeBoxSList) {
					output.WriteInt32(8, element);
				}
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCPushWarGroupInfo _this = (GCPushWarGroupInfo) _base;
			
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}
				case 8: {
					_this.WarGroupId = input.ReadInt64();
					break;
				}
				case 16: {
					_this.CanGetMoney = input.ReadInt32();
					break;
				}
				case 24: {
					_this.SignState = input.ReadInt32();
					break;
				}
				case 32: {
					_this.SacrificeCount = input.ReadInt32();
					break;
				}
				case 40: {
					_this.FortWarSign = input.ReadInt32();
					break;
				}
				case 50: {
					// A fresh MemberSkillData is filled from the length-limited bytes and
					// appended, so repeated occurrences build the list in arrival order.
					MemberSkillData member = new MemberSkillData();
					input.ReadMessage(member);
					_this.AddMemberSkills(member);
					break;
				}
				case 56: {
					// Only the unpacked form (tag 56, wire type 0) is matched. A packed field 7
					// would arrive as tag 58 and be skipped by the default case.
					_this.AddSkillIds(input.ReadInt32());
					break;
				}
				case 64: {
					// Each occurrence of field 8 appends one value. Merging into an instance that
					// already holds values extends its lists rather than replacing them.
					_this.AddSacrificeBoxS(input.ReadInt32());
					break;
				}
				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			// The message is complete only when every nested MemberSkillData reports itself
			// complete. The scalar and int fields add no conditions, and an empty list passes.
			foreach (MemberSkillData element in memberSkillsList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}

	}
	#endregion

	#region GCWarGroupAnswerResult
	/// <summary>
	/// Two optional ints: a result code in field 1 and an answer id in field 2. An absent field
	/// reads as 0, and its Has property reports false.
	/// </summary>
	[global::System.Serializable]
	public class GCWarGroupAnswerResult : PacketDistributed {
		public const int resultFieldNumber = 1;
		private bool hasResult;
		private int result_;

		public const int answerIdFieldNumber = 2;
		private bool hasAnswerId;
		private int answerId_;

		private int memoizedSerializedSize = -1;

		public GCWarGroupAnswerResult() {
		}

		public bool HasResult {
			get { return hasResult; }
		}

		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}

		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}

		public bool HasAnswerId {
			get { return hasAnswerId; }
		}

		public int AnswerId {
			get { return answerId_; }
			set { SetAnswerId(value); }
		}

		public void SetAnswerId(int value) {
			hasAnswerId = true;
			answerId_ = value;
		}

		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasResult) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			if (HasAnswerId) {
				size += pb::CodedOutputStream.ComputeInt32Size(2, AnswerId);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			if (HasAnswerId) {
				output.WriteInt32(2, AnswerId);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCWarGroupAnswerResult _this = (GCWarGroupAnswerResult) _base;
			
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}
				case 8: {
					_this.Result = input.ReadInt32();
					break;
				}
				// Tag 16 is field 2 as a varint (2<<3|0).
				case 16: {
					_this.AnswerId = input.ReadInt32();
					break;
				}


				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

	#region GCTakeSacrificeBoxResult
	/// <summary>
	/// Result in field 1 and id in field 2. A reader that sees only tag 8 leaves HasId false.
	/// </summary>
	[global::System.Serializable]
	public class GCTakeSacrificeBoxResult : PacketDistributed {
		public const int resultFieldNumber = 1;
		private bool hasResult;
		private int result_;

		public const int idFieldNumber = 2;
		private bool hasId;
		private int id_;

		private int memoizedSerializedSize = -1;

		public GCTakeSacrificeBoxResult() {
		}

		public bool HasResult {
			get { return hasResult; }
		}

		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}

		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}

		public bool HasId {
			get { return hasId; }
		}

		public int Id {
			get { return id_; }
			set { SetId(value); }
		}

		public void SetId(int value) {
			hasId = true;
			id_ = value;
		}

		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasResult) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			// With both fields present and holding small non-negative values, the total is 4
			// bytes: two tag bytes and two one-byte varints.
			if (HasId) {
				size += pb::CodedOutputStream.ComputeInt32Size(2, Id);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			if (HasId) {
				output.WriteInt32(2, Id);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCTakeSacrificeBoxResult _this = (GCTakeSacrificeBoxResult) _base;
			
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}
				case 8: {
					_this.Result = input.ReadInt32();
					break;
				}
				case 16: {
					_this.Id = input.ReadInt32();
					break;
				}


				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

	#region GCWarGroupSacrificeResult
	/// <summary>
	/// Result in field 1 and TempId in field 2. Tags 8 and 16 in MergeFrom must stay in step with
	/// the field numbers passed to WriteInt32 below.
	/// </summary>
	[global::System.Serializable]
	public class GCWarGroupSacrificeResult : PacketDistributed {
		public const int resultFieldNumber = 1;
		private bool hasResult;
		private int result_;

		public const int tempIdFieldNumber = 2;
		private bool hasTempId;
		private int tempId_;

		private int memoizedSerializedSize = -1;

		public GCWarGroupSacrificeResult() {
		}

		public bool HasResult {
			get { return hasResult; }
		}

		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}

		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}

		public bool HasTempId {
			get { return hasTempId; }
		}

		public int TempId {
			get { return tempId_; }
			set { SetTempId(value); }
		}

		public void SetTempId(int value) {
			hasTempId = true;
			tempId_ = value;
		}

		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasResult) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			if (HasTempId) {
				size += pb::CodedOutputStream.ComputeInt32Size(2, TempId);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			if (HasTempId) {
				output.WriteInt32(2, TempId);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCWarGroupSacrificeResult _this = (GCWarGroupSacrificeResult) _base;
			
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}
				case 8: {
					_this.Result = input.ReadInt32();
					break;
				}
				// A TempId arriving before Result is still accepted, because the switch does not
				// depend on field order.
				case 16: {
					_this.TempId = input.ReadInt32();
					break;
				}


				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

	#region GCWarGroupRightNumResult
	/// <summary>
	/// One optional int count in field 1. An unset count produces an empty encoding, which decodes
	/// back to an instance with HasRightNum false.
	/// </summary>
	[global::System.Serializable]
	public class GCWarGroupRightNumResult : PacketDistributed {
		public const int rightNumFieldNumber = 1;
		private bool hasRightNum;
		private int rightNum_;

		private int memoizedSerializedSize = -1;

		public GCWarGroupRightNumResult() {
		}

		public bool HasRightNum {
			get { return hasRightNum; }
		}

		public int RightNum {
			get { return rightNum_; }
			set { SetRightNum(value); }
		}

		public void SetRightNum(int value) {
			hasRightNum = true;
			rightNum_ = value;
		}

		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasRightNum) {
				// RightNum = 128 takes 3 bytes: one tag byte plus two varint bytes, since varints
				// carry 7 bits per byte.
				size += pb::CodedOutputStream.ComputeInt32Size(1, RightNum);
			}
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			if (HasRightNum) {
				output.WriteInt32(1, RightNum);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCWarGroupRightNumResult _this = (GCWarGroupRightNumResult) _base;
			
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}
				case 8: {
					_this.RightNum = input.ReadInt32();
					break;
				}


				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

	#region GGFortWarCancelSignUpMsg
	/// <summary>
	/// Like GGCountJoinWarGroupMsg, this message has no fields: the type itself is the whole
	/// content, and any incoming fields are skipped.
	/// </summary>
	[global::System.Serializable]
	public class GGFortWarCancelSignUpMsg : PacketDistributed {
		private int memoizedSerializedSize = -1;

		public GGFortWarCancelSignUpMsg() {
		}

		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			memoizedSerializedSize = size;
			return size;
		}

		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GGFortWarCancelSignUpMsg _this = (GGFortWarCancelSignUpMsg) _base;
			
			// The loop still runs so that unexpected fields are consumed up to tag 0.
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return _this;
				}

				default: {
					input.SkipField(tag);
					break;
				}
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
	#endregion

}
