/*
 * Holds one character's state as a protocol buffer message and converts it to and from the wire
 * format through the PacketDistributed overrides. Each singular field pairs a value with a
 * has-flag that its setter raises. Repeated fields live in PopsicleLists that are exposed
 * read-only and grown only through the Add methods. SerializedSize computes and caches the byte
 * count, and WriteTo emits fields in ascending field-number order, using nested SerializedSize
 * values as length prefixes. MergeFrom reads tags until the stream ends, overwriting singular
 * fields and appending to repeated ones, and IsInitialized walks the nested messages.
 */
namespace com.mile.common.message
{

	using System;
	using Google.ProtocolBuffers;

	[Serializable]
	public class PBCharacterInfo: PacketDistributed
	{
		
		/// <summary>
		/// The field number is also the wire tag source: MergeFrom matches tag 8, which is (1
		/// &lt;&lt; 3) | 0, the varint wire type for this field.
		/// </summary>
		public const int objIdFieldNumber = 1;
		/// <summary>
		/// Stays false until SetObjId runs, and only flagged fields are sized and written, so a
		/// default 0 that was never set is left off the wire while an explicitly set 0 is sent.
		/// </summary>
		private bool hasObjId;
		private long objId_ = 0L;
		public bool HasObjId {
			get { return hasObjId; } }
		public long ObjId {
			get { return objId_; }
			set { SetObjId(value); }
		}
		/// <summary>
		/// Both the ObjId property setter and MergeFrom go through here, and nothing in this class
		/// lowers the flag again.
		/// </summary>
		public void SetObjId(long value) {
			hasObjId = true;
			objId_ = value;
		}

		public const int charNameFieldNumber = 2;
		private bool hasCharName;
		/// <summary>
		/// Starts as an empty string rather than null, so CharName reads as empty when the field
		/// was never set or received.
		/// </summary>
		private string charName_ = string.Empty;
		public bool HasCharName {
			get { return hasCharName; }
		}
		public string CharName {
			get { return charName_; }
			set { SetCharName(value); }
		}
		public void SetCharName(string value) {
			hasCharName = true;
			charName_ = value;
		}
		
		public const int posFieldNumber = 3;
		private bool hasPos;
		/// <summary>
		/// This is a pre-built instance, so Pos is non-null by default, and SerializedSize and
		/// WriteTo use it even when HasPos is false.
		/// </summary>
		private Vector3Info pos_ = new Vector3Info();
		public bool HasPos {
			get { return hasPos; }
		}
		public Vector3Info Pos {
			get { return pos_; }
			set { SetPos(value); }
		}
		/// <summary>
		/// Stores the reference it is given; MergeFrom passes a freshly parsed Vector3Info here.
		/// </summary>
		public void SetPos(Vector3Info value) {
			hasPos = true;
			pos_ = value;
		}
		
		public const int directionFieldNumber = 4;
		private bool hasDirection;
		private Vector3Info direction_ = new Vector3Info();
		public bool HasDirection {
			get { return hasDirection; }
		}
		public Vector3Info Direction {
			get { return direction_; }
			set { SetDirection(value); }
		}
		public void SetDirection(Vector3Info value) {
			hasDirection = true;
			direction_ = value;
		}
		
		public const int sidFieldNumber = 5;
		private bool hasSid;
		private int sid_ = 0;
		public bool HasSid {
			get { return hasSid; }
		}
		public int Sid {
			get { return sid_; }
			set { SetSid(value); }
		}
		public void SetSid(int value) {
			hasSid = true;
			sid_ = value;
		}
		
		public const int bidFieldNumber = 6;
		private bool hasBid;
		private int bid_ = 0;
		public bool HasBid {
			get { return hasBid; }
		}
		public int Bid {
			get { return bid_; }
			set { SetBid(value); }
		}
		public void SetBid(int value) {
			hasBid = true;
			bid_ = value;
		}
		
		/// <summary>
		/// Repeated field: each element goes on the wire as its own record with tag 58, which is (7
		/// &lt;&lt; 3) | 2 for a length-delimited message.
		/// </summary>
		public const int charAttrFieldNumber = 7;
		private Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.CharacterAttr> charAttr_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.CharacterAttr>();
		public System.Collections.Generic.IList<global::com.mile.common.message.CharacterAttr> charAttrList {
			// Returns a read-only view over charAttr_, so callers add elements through AddCharAttr
			// and not through this list.
			get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(charAttr_); }
		}
		public int charAttrCount {
			get { return charAttr_.Count; }
		}
		/// <summary>
		/// Indexes the backing list directly, so an index outside 0 to charAttrCount - 1 throws.
		/// </summary>
		public global::com.mile.common.message.CharacterAttr GetCharAttr(int index) {
			return charAttr_ [index];
		}
		public void AddCharAttr(global::com.mile.common.message.CharacterAttr value) {
			charAttr_.Add(value);
		}
		
		public const int pbAttrFieldNumber = 8;
		private Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.PBAttr> pbAttr_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.PBAttr>();
		public System.Collections.Generic.IList<global::com.mile.common.message.PBAttr> pbAttrList {
			get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(pbAttr_); }
		}
		public int pbAttrCount {
			get { return pbAttr_.Count; }
		}
		public global::com.mile.common.message.PBAttr GetPbAttr(int index) {
			return pbAttr_ [index];
		}
		public void AddPbAttr(global::com.mile.common.message.PBAttr value) {
			pbAttr_.Add(value);
		}

		public const int changeEquipInfoFieldNumber = 9;
		private bool hasChangeEquipInfo;
		/// <summary>
		/// Like Pos and Direction, this starts as an empty instance and is sized and written
		/// whether or not HasChangeEquipInfo is set.
		/// </summary>
		private global::com.mile.common.message.ChangeEquipInfo changeEquipInfo_ = new global::com.mile.common.message.ChangeEquipInfo();
		public bool HasChangeEquipInfo {
			get{ return hasChangeEquipInfo; }
		}
		public global::com.mile.common.message.ChangeEquipInfo ChangeEquipInfo {
			get { return changeEquipInfo_; }
			set { SetChangeEquipInfo(value); }
		}
		public void SetChangeEquipInfo(global::com.mile.common.message.ChangeEquipInfo value) {
			hasChangeEquipInfo = true;
			changeEquipInfo_ = value;
		}

		public const int belongObjIdFieldNumber = 10;
		/// <summary>
		/// Repeated int64 values are written with one tag each, not packed; see the size step in
		/// SerializedSize.
		/// </summary>
		private Google.ProtocolBuffers.Collections.PopsicleList<long> belongObjId_ = new Google.ProtocolBuffers.Collections.PopsicleList<long>();
		public System.Collections.Generic.IList<long> belongObjIdList {
			get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(belongObjId_); }
		}
		public int belongObjIdCount {
			get { return belongObjId_.Count; }
		}
		public long GetBelongObjId(int index) {
			return belongObjId_ [index];
		}
		public void AddBelongObjId(long value) {
			belongObjId_.Add(value);
		}

		public const int qigongTypeFieldNumber = 11;
		private bool hasQigongType;
		private int qigongType_ = 0;
		public bool HasQigongType {
			get{ return hasQigongType; }
		}
		public int QigongType {
			get { return qigongType_; }
			set { SetQigongType(value); }
		}
		public void SetQigongType(int value) {
			hasQigongType = true;
			qigongType_ = value;
		}
				
		/// <summary>
		/// Field number 14 gives tag 114, which is (14 &lt;&lt; 3) | 2, in MergeFrom.
		/// </summary>
		public const int warGroupNameFieldNumber = 14;
		private bool hasWarGroupName;
		private string warGroupName_ = string.Empty;
		public bool HasWarGroupName {
			get { return hasWarGroupName; }
		}
		public string WarGroupName {
			get { return warGroupName_; }
			set { SetWarGroupName(value); }
		}
		public void SetWarGroupName(string value) {
			hasWarGroupName = true;
			warGroupName_ = value;
		}
		
		public const int mountIDFieldNumber = 15;
		private bool hasMountID;
		private int mountID_ = 0;
		public bool HasMountID {
			get { return hasMountID; }
		}
		public int MountID {
			get { return mountID_; }
			set { SetMountID(value); }
		}
		public void SetMountID(int value) {
			hasMountID = true;
			mountID_ = value;
		}
		
		/// <summary>
		/// From field 16 upward the tag value is 128 or more, so each tag takes two varint bytes on
		/// the wire. ComputeInt32Size counts those two bytes from the field number.
		/// </summary>
		public const int flagSidFieldNumber = 16;
		private bool hasFlagSid;
		private int flagSid_ = 0;
		public bool HasFlagSid {
			get { return hasFlagSid; }
		}
		public int FlagSid {
			get { return flagSid_; }
			set { SetFlagSid(value); }
		}
		public void SetFlagSid(int value) {
			hasFlagSid = true;
			flagSid_ = value;
		}
		
		public const int warGroupPosFieldNumber = 17;
		private bool hasWarGroupPos;
		private int warGroupPos_ = 0;
		public bool HasWarGroupPos {
			get { return hasWarGroupPos; }
		}
		public int WarGroupPos {
			get { return warGroupPos_; }
			set { SetWarGroupPos(value); }
		}
		public void SetWarGroupPos(int value) {
			hasWarGroupPos = true;
			warGroupPos_ = value;
		}
		
		public const int masterNameFieldNumber = 18;
		private bool hasMasterName;
		private string masterName_ = string.Empty;
		public bool HasMasterName {
			get { return hasMasterName; }
		}
		public string MasterName {
			get { return masterName_; }
			set { SetMasterName(value); }
		}
		public void SetMasterName(string value) {
			hasMasterName = true;
			masterName_ = value;
		}
		
		public const int masterUidFieldNumber = 19;
		private bool hasMasterUid;
		private long masterUid_ = 0L;
		public bool HasMasterUid {
			get { return hasMasterUid; }
		}
		public long MasterUid {
			get { return masterUid_; }
			set { SetMasterUid(value); }
		}
		public void SetMasterUid(long value) {
			hasMasterUid = true;
			masterUid_ = value;
		}
		
		public const int warGroupUidFieldNumber = 20;
		private bool hasWarGroupUid;
		private long warGroupUid_ = 0L;
		public bool HasWarGroupUid {
			get { return hasWarGroupUid; }
		}
		public long WarGroupUid {
			get { return warGroupUid_; }
			set { SetWarGroupUid(value); }
		}
		public void SetWarGroupUid(long value) {
			hasWarGroupUid = true;
			warGroupUid_ = value;
		}
		
		public const int identityEquipFieldNumber = 21;
		private bool hasIdentityEquip;
		private long identityEquip_ = 0L;
		public bool HasIdentityEquip {
			get { return hasIdentityEquip; }
		}
		public long IdentityEquip {
			get { return identityEquip_; }
			set { SetIdentityEquip(value); }
		}
		public void SetIdentityEquip(long value) {
			hasIdentityEquip = true;
			identityEquip_ = value;
		}
		
		/// <summary>
		/// Each BuffInfo is a length-delimited record with tag 178, which is (22 &lt;&lt; 3) | 2.
		/// </summary>
		public const int buffInfoFieldNumber = 22;
		private Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.BuffInfo> buffInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.BuffInfo>();
		public System.Collections.Generic.IList<global::com.mile.common.message.BuffInfo> buffInfoList {
			get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(buffInfo_); }
		}
		public int buffInfoCount {
			get { return buffInfo_.Count; }
		}
		public global::com.mile.common.message.BuffInfo GetBuffInfo(int index) {
			return buffInfo_ [index];
		}
		public void AddBuffInfo(global::com.mile.common.message.BuffInfo value) {
			buffInfo_.Add(value);
		}

		public const int gatherStateFieldNumber = 23;
		private bool hasGatherState;
		/// <summary>
		/// This is the last field in write order; tag 184 in MergeFrom is (23 &lt;&lt; 3) | 0.
		/// </summary>
		private long gatherState_ = 0L;

		public bool HasGatherState {
			get { return hasGatherState; }
		}

		public long GatherState {
			get { return gatherState_; }
			set { SetGatherState(value); }
		}
		public void SetGatherState(long value) {
			hasGatherState = true;
			gatherState_ = value;
		}

		
		/// <summary>
		/// A value of -1 marks the size as not yet computed, and any other value is returned as is.
		/// No setter or Add method resets it, so the first computed size is kept for the life of
		/// the instance.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1)
				return size;
			
			size = 0;
			if (HasObjId) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, ObjId);
			}
			if (HasCharName) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, CharName);
			}
			{
				// Pos is counted unconditionally, matching WriteTo. For a nested message whose own
				// size is 10, this adds 1 tag byte for field 3, 1 length byte and 10 content
				// bytes, 12 in all.
				int msgSize = Pos.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(3) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
			}
			{
				int msgSize = Direction.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(4) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
			}
			if (HasSid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Sid);
			}
			if (HasBid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, Bid);
			}
			foreach (global::com.mile.common.message.CharacterAttr element in charAttrList) {
				int msgSize = element.SerializedSize();
				// Each element costs its tag plus its length prefix plus its content, and an empty
				// list adds nothing.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(7) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
			}
			foreach (global::com.mile.common.message.PBAttr element in pbAttrList) {
				int msgSize = element.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(8) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
			}
			{
				int msgSize = ChangeEquipInfo.SerializedSize();
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(9) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
			}
			{
				// The belongObjId values are non-packed, so each one has its own one-byte tag 80.
				// For the values 5 and 300 the varints take 1 and 2 bytes, so dataSize is 3, the
				// tags add 2, and the total is 5.
				int dataSize = 0;
				foreach (long element in belongObjIdList) {
					dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64SizeNoTag(element);
				}
				size += dataSize;
				size += 1 * belongObjId_.Count;
			}
			if (HasQigongType) {
				// From here on fields are sized by their named constants. The total must match
				// what WriteTo emits under the same conditions, or any length prefix built from
				// this size will be wrong.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(qigongTypeFieldNumber, QigongType);
			}
			if (HasWarGroupName) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(warGroupNameFieldNumber, WarGroupName);
			}
			if (HasMountID) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(mountIDFieldNumber, MountID);
			}
			if (HasFlagSid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(flagSidFieldNumber, FlagSid);
			}
			if (HasWarGroupPos) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(warGroupPosFieldNumber, WarGroupPos);
			}
			if (HasMasterName) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(masterNameFieldNumber, MasterName);
			}
			if (HasMasterUid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(masterUidFieldNumber, MasterUid);
			}
			if (HasWarGroupUid) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(warGroupUidFieldNumber, WarGroupUid);
			}
			if (HasIdentityEquip) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(identityEquipFieldNumber, IdentityEquip);
			}
			foreach (global::com.mile.common.message.BuffInfo element in buffInfoList) {
				int msgSize = element.SerializedSize();
				// ComputeTagSize(22) is 2 bytes, because 22 << 3 is 176, which is above the
				// one-byte varint limit of 127.
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(22) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
			}
			if(HasGatherState) {
				size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(gatherStateFieldNumber, GatherState);
			}

			// The size is cached before returning, so later calls, including the one at the top of
			// WriteTo, reuse it.
			memoizedSerializedSize = size;


			return size;
		}
		
		
		/// <summary>
		/// Writes fields in the same order and under the same conditions as SerializedSize, so the
		/// two must change together.
		/// </summary>
		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			// Calling SerializedSize up front fills the size cache before any bytes are written.
			int size = SerializedSize();
			if (HasObjId) {
				output.WriteInt64(1, ObjId);
			}
			if (HasCharName) {
				output.WriteString(2, CharName);
			}
			{
				// Nested messages are framed as a tag, a varint length, then the message's own
				// bytes. The length comes from Pos.SerializedSize, so it must equal what
				// Pos.WriteTo produces.
				output.WriteTag(3, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) Pos.SerializedSize());
				Pos.WriteTo(output);
			}
			{
				output.WriteTag(4, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) Direction.SerializedSize());
				Direction.WriteTo(output);
			}
			if (HasSid) {
				output.WriteInt32(5, Sid);
			}
			if (HasBid) {
				output.WriteInt32(6, Bid);
			}
			foreach (global::com.mile.common.message.CharacterAttr element in charAttrList) {
				output.WriteTag(7, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			foreach (global::com.mile.common.message.PBAttr element in pbAttrList) {
				output.WriteTag(8, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			{
				output.WriteTag(9, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) ChangeEquipInfo.SerializedSize());
				ChangeEquipInfo.WriteTo(output);
			}
			// Each value gets its own tag 80, matching the non-packed count in SerializedSize; an
			// empty list writes nothing.
			if (belongObjId_.Count > 0) {
				foreach (long element in belongObjIdList) {
					output.WriteInt64(belongObjIdFieldNumber, element);
				}
			}
			if (HasQigongType) {
				output.WriteInt32(qigongTypeFieldNumber, QigongType);
			}
			if (HasWarGroupName) {
				output.WriteString(warGroupNameFieldNumber, WarGroupName);
			}
			if (HasMountID) {
				output.WriteInt32(mountIDFieldNumber, MountID);
			}
			if (HasFlagSid) {
				output.WriteInt32(flagSidFieldNumber, FlagSid);
			}
			if (HasWarGroupPos) {
				output.WriteInt32(warGroupPosFieldNumber, WarGroupPos);
			}
			if (HasMasterName) {
				output.WriteString(masterNameFieldNumber, MasterName);
			}
			if (HasMasterUid) {
				output.WriteInt64(masterUidFieldNumber, MasterUid);
			}
			if (HasWarGroupUid) {
				output.WriteInt64(warGroupUidFieldNumber, WarGroupUid);
			}
			if (HasIdentityEquip) {
				output.WriteInt64(identityEquipFieldNumber, IdentityEquip);
			}
			foreach (global::com.mile.common.message.BuffInfo element in buffInfoList) {
				output.WriteTag(22, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			if(HasGatherState) {
				output.WriteInt64(gatherStateFieldNumber, GatherState);
			}
		}

        /// <summary>
        /// Fills _base, which must be a PBCharacterInfo or the cast throws, and returns that same
        /// instance.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base)
        {
			PBCharacterInfo builder = (PBCharacterInfo)_base;
            uint tag;
            // ReadTag returns 0 at the end of the input, and that ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 0:
                        return builder;
                    // Each case value is (field number << 3) | wire type, so 8 is field 1 as a
                    // varint and 18 is field 2 as a length-delimited value.
                    case 8:
						{
							builder.ObjId = input.ReadInt64();
							break;
						}
					case 18:
						{
							builder.CharName = input.ReadString();
							break;
						}
					case 26:
						{
							// A fresh Vector3Info is parsed and then replaces Pos. A second
							// field-3 record therefore overwrites the first instead of merging
							// into it.
							Vector3Info subBuilder = new Vector3Info();
							input.ReadMessage(subBuilder);
							builder.Pos = subBuilder
;
							break;
						}
					case 34:
						{
							Vector3Info subBuilder = new Vector3Info();
							input.ReadMessage(subBuilder);
							builder.Direction = subBuilder
;
							break;
						}
					case 40:
						{
							builder.Sid = input.ReadInt32();
							break;
						}
					case 48:
						{
							builder.Bid = input.ReadInt32();
							break;
						}
					case 58:
						{
							// Repeated fields append, so merging into an instance that already has
							// elements keeps them and adds the new ones after.
							CharacterAttr subBuilder = new CharacterAttr();
							input.ReadMessage(subBuilder);
							builder.AddCharAttr(subBuilder);
							break;
						}
					case 66:
						{
							PBAttr subBuilder = new PBAttr();
							input.ReadMessage(subBuilder);
							builder.AddPbAttr(subBuilder);
							break;
						}
					case 74:
						{
							ChangeEquipInfo subBuilder = new ChangeEquipInfo();
							input.ReadMessage(subBuilder);
							builder.ChangeEquipInfo = subBuilder
;
							break;
						}
					case 80:
						{
							// Each tag-80 record adds one value, which matches the non-packed form
							// that WriteTo produces.
							builder.AddBelongObjId(input.ReadInt64());
							break;
						}
					case 88:
						{
							builder.QigongType = input.ReadInt32();
							break;
						}
					case 114:
						{
							builder.WarGroupName = input.ReadString();
							break;
						}
					case 120:
						{
							builder.MountID = input.ReadInt32();
							break;
						}
					// 128 is field 16 with wire type 0. ReadTag returns the decoded tag, so a
					// two-byte tag still arrives as a single number.
					case 128:
						{
							builder.FlagSid = input.ReadInt32();
							break;
						}
					case 136:
						{
							builder.WarGroupPos = input.ReadInt32();
							break;
						}
					case 146:
						{
							builder.MasterName = input.ReadString();
							break;
						}
					case 152:
						{
							builder.MasterUid = input.ReadInt64();
							break;
						}
					case 160:
						{
							builder.WarGroupUid = input.ReadInt64();
							break;
						}
					case 168:
						{
							builder.IdentityEquip = input.ReadInt64();
							break;
						}
					case 178:
						{
							BuffInfo subBuilder = new BuffInfo();
							input.ReadMessage(subBuilder);
							builder.AddBuffInfo(subBuilder);
							break;
						}
					case 184:
						{
							builder.GatherState = input.ReadInt64();
							break;
						}
					// Unknown tags are skipped rather than stored, so they are gone if this
					// instance is written again. When SkipField returns false, parsing stops and
					// returns what has been read so far.
					default:
						{
							if (!input.SkipField(tag))
								return builder;
							break;
						}
				}
			}
			return builder;
		}

		/// <summary>
		/// Singular nested messages are checked only when their has-flag is set, so a default Pos,
		/// Direction or ChangeEquipInfo is not inspected. Every element of the three message lists
		/// is checked, and the first failure returns false.
		/// </summary>
		public override bool IsInitialized() {
			if (HasPos) {
				if (!Pos.IsInitialized())
					return false;
			}
			if (HasDirection) {
				if (!Direction.IsInitialized())
					return false;
			}
			foreach (global::com.mile.common.message.CharacterAttr element in charAttrList) {
				if (!element.IsInitialized())
					return false;
			}
			foreach (global::com.mile.common.message.PBAttr element in pbAttrList) {
				if (!element.IsInitialized())
					return false;
			}
			if (HasChangeEquipInfo) {
				if (!ChangeEquipInfo.IsInitialized())
					return false;
			}
			foreach (global::com.mile.common.message.BuffInfo element in buffInfoList) {
				if (!element.IsInitialized())
					return false;
			}
			return true;
		}
		
	}
}
