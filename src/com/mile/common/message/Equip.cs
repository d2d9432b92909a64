/*
 * Defines protocol-buffer message classes for equipment data, each deriving from PacketDistributed
 * and encoding itself through the Google.ProtocolBuffers coded streams. Every class follows one
 * pattern: a Has flag plus a value for each optional scalar, a PopsicleList for each repeated
 * field, SerializedSize to compute and cache the byte length, WriteTo to emit fields in ascending
 * field-number order, and MergeFrom to decode tags into a passed-in instance. EquipInfo nests
 * CharacterAttr and EquipWashInfo lists. GCPushEquipInfo embeds one EquipInfo, and
 * GCPushInitEquipInfoList carries many. Because sizes are cached on first use, set all fields
 * before SerializedSize or WriteTo is first called.
 */
#pragma warning disable 1591, 0612, 3021

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

namespace com.mile.common.message
{
    /// <summary>
    /// A message with twelve fields. Nine optional scalars (eight int or long values and one
    /// string) are each tracked by a Has flag, and three repeated nested-message lists sit at field
    /// numbers 7, 9 and 10. Scalar fields are written only when their flag is set, and list fields
    /// only when they hold elements.
    /// </summary>
    [System.Serializable]
    public class EquipInfo : PacketDistributed
    {
        /// <summary>
        /// Each FieldNumber constant is the protobuf field number. On the wire the tag is (number
        /// &lt;&lt; 3) | wire type, so field 1 as a varint comes back as tag 8 in MergeFrom.
        /// </summary>
        public const int isWearFieldNumber = 1;
        /// <summary>
        /// Has flags start false and only the matching setter turns them on. Nothing in this class
        /// clears them, so once a field is set it is serialized on every later write.
        /// </summary>
        private bool hasIsWear;
        private int isWear_ = 0;

        public const int isBindingFieldNumber = 2;
        private bool hasIsBinding;
        private int isBinding_ = 0;

        public const int pidFieldNumber = 3;
        private bool hasPid;
        /// <summary>
        /// Pid is the only 64-bit field in this message. It is sized with ComputeInt64Size, written
        /// with WriteInt64 and read back as tag 24 (field 3, varint).
        /// </summary>
        private long pid_ = 0L;

        public const int sidFieldNumber = 4;
        private bool hasSid;
        private int sid_ = 0;

        public const int slevelFieldNumber = 5;
        private bool hasSlevel;
        private int slevel_ = 0;

        public const int rlevelFieldNumber = 6;
        private bool hasRlevel;
        private int rlevel_ = 0;

        public const int charAttrFieldNumber = 7;
        /// <summary>
        /// Repeated fields have no Has flag. An empty list adds zero bytes to the size and writes
        /// nothing.
        /// </summary>
        private pbc::PopsicleList<global::com.mile.common.message.CharacterAttr> charAttr_ = new pbc::PopsicleList<global::com.mile.common.message.CharacterAttr>();

        public const int skillIDFieldNumber = 8;
        private bool hasSkillID;
        private int skillID_ = 0;

        public const int saveWashInfoListFieldNumber = 9;
        private pbc::PopsicleList<global::com.mile.common.message.EquipWashInfo> saveWashInfoList_ = new pbc::PopsicleList<global::com.mile.common.message.EquipWashInfo>();

        public const int lastWashInfoListFieldNumber = 10;
        private pbc::PopsicleList<global::com.mile.common.message.EquipWashInfo> lastWashInfoList_ = new pbc::PopsicleList<global::com.mile.common.message.EquipWashInfo>();

        public const int makerNameFieldNumber = 11;
        private bool hasMakerName;
        /// <summary>
        /// When HasMakerName is false this field is left out of the encoding entirely, whatever
        /// makerName_ holds.
        /// </summary>
        private string makerName_ = "";

        public const int makeTypeFieldNumber = 12;
        private bool hasMakeType;
        private int makeType_ = 0;

        /// <summary>
        /// A value of -1 marks the size as not yet computed; any other value is returned as-is by
        /// SerializedSize. No setter or Add method resets it, so the cached length describes the
        /// fields as they stood at the first computation.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public bool HasIsWear
        {
            get { return hasIsWear; }
        }

        public int IsWear
        {
            get { return isWear_; }
            set { SetIsWear(value); }
        }

        /// <summary>
        /// Setting any value, 0 included, marks the field present. SetIsWear(0) therefore costs two
        /// bytes on the wire (one tag byte and one value byte), while an untouched field costs
        /// none.
        /// </summary>
        public void SetIsWear(int value)
        {
            hasIsWear = true;
            isWear_ = value;
        }

        public bool HasIsBinding
        {
            get { return hasIsBinding; }
        }

        public int IsBinding
        {
            get { return isBinding_; }
            set { SetIsBinding(value); }
        }

        public void SetIsBinding(int value)
        {
            hasIsBinding = true;
            isBinding_ = value;
        }

        public bool HasPid
        {
            get { return hasPid; }
        }

        /// <summary>
        /// The property setter routes through SetPid, so assignment and the explicit method behave
        /// the same and both raise the Has flag.
        /// </summary>
        public long Pid
        {
            get { return pid_; }
            set { SetPid(value); }
        }

        public void SetPid(long value)
        {
            hasPid = true;
            pid_ = value;
        }

        public bool HasSid
        {
            get { return hasSid; }
        }

        public int Sid
        {
            get { return sid_; }
            set { SetSid(value); }
        }

        public void SetSid(int value)
        {
            hasSid = true;
            sid_ = value;
        }

        public bool HasSlevel
        {
            get { return hasSlevel; }
        }

        public int Slevel
        {
            get { return slevel_; }
            set { SetSlevel(value); }
        }

        public void SetSlevel(int value)
        {
            hasSlevel = true;
            slevel_ = value;
        }

        public bool HasRlevel
        {
            get { return hasRlevel; }
        }

        public int Rlevel
        {
            get { return rlevel_; }
            set { SetRlevel(value); }
        }

        public void SetRlevel(int value)
        {
            hasRlevel = true;
            rlevel_ = value;
        }


        /// <summary>
        /// Returns a read-only view over the backing list, so writes through it are rejected.
        /// Appending must go through AddCharAttr.
        /// </summary>
        public scg::IList<global::com.mile.common.message.CharacterAttr> charAttrList
        {
            get { return pbc::Lists.AsReadOnly(charAttr_); }
        }

        public int charAttrCount
        {
            get { return charAttr_.Count; }
        }

        /// <summary>
        /// The index must lie in 0 to charAttrCount - 1; the list indexer rejects anything else.
        /// </summary>
        public global::com.mile.common.message.CharacterAttr GetCharAttr(int index)
        {
            return charAttr_[index];
        }

        /// <summary>
        /// Appends in call order. Both SerializedSize and WriteTo walk the list in that same order,
        /// so insertion order becomes wire order.
        /// </summary>
        public void AddCharAttr(global::com.mile.common.message.CharacterAttr value)
        {
            charAttr_.Add(value);
        }

        public bool HasSkillID
        {
            get { return hasSkillID; }
        }

        public int SkillID
        {
            get { return skillID_; }
            set { SetSkillID(value); }
        }

        public void SetSkillID(int value)
        {
            hasSkillID = true;
            skillID_ = value;
        }


        /// <summary>
        /// A read-only view of field 9. It is used by SerializedSize, WriteTo and IsInitialized,
        /// which only read it.
        /// </summary>
        public scg::IList<global::com.mile.common.message.EquipWashInfo> saveWashInfoListList
        {
            get { return pbc::Lists.AsReadOnly(saveWashInfoList_); }
        }

        public int saveWashInfoListCount
        {
            get { return saveWashInfoList_.Count; }
        }

        public global::com.mile.common.message.EquipWashInfo GetSaveWashInfoList(int index)
        {
            return saveWashInfoList_[index];
        }

        /// <summary>
        /// This is the only way to grow field 9. MergeFrom also passes each element decoded from
        /// tag 74 through here.
        /// </summary>
        public void AddSaveWashInfoList(global::com.mile.common.message.EquipWashInfo value)
        {
            saveWashInfoList_.Add(value);
        }


        public scg::IList<global::com.mile.common.message.EquipWashInfo> lastWashInfoListList
        {
            get { return pbc::Lists.AsReadOnly(lastWashInfoList_); }
        }

        public int lastWashInfoListCount
        {
            get { return lastWashInfoList_.Count; }
        }

        public global::com.mile.common.message.EquipWashInfo GetLastWashInfoList(int index)
        {
            return lastWashInfoList_[index];
        }

        /// <summary>
        /// Grows field 10. MergeFrom appends each element decoded from tag 82 through this method.
        /// </summary>
        public void AddLastWashInfoList(global::com.mile.common.message.EquipWashInfo value)
        {
            lastWashInfoList_.Add(value);
        }

        public bool HasMakerName
        {
            get { return hasMakerName; }
        }

        public string MakerName
        {
            get { return makerName_; }
            set { SetMakerName(value); }
        }

        /// <summary>
        /// Stores the reference as given and raises the Has flag, so the string is written even if
        /// it has zero length.
        /// </summary>
        public void SetMakerName(string value)
        {
            hasMakerName = true;
            makerName_ = value;
        }

        public bool HasMakeType
        {
            get { return hasMakeType; }
        }

        public int MakeType
        {
            get { return makeType_; }
            set { SetMakeType(value); }
        }

        public void SetMakeType(int value)
        {
            hasMakeType = true;
            makeType_ = value;
        }

        /// <summary>
        /// Sums the encoded length of every present field and caches the total. Each scalar
        /// contributes a tag byte plus its varint bytes: IsWear = 5 gives 1 + 1 = 2. A negative
        /// int32 such as -1 is sign-extended to 64 bits and takes 1 + 10 = 11 bytes.
        /// </summary>
        public override int SerializedSize()
        {
            int memoized = memoizedSerializedSize;
            // The early return means only the first call walks the fields and nested messages.
            // Later calls reuse the figure even if fields changed in between.
            if (memoized != -1)
            {
                return memoized;
            }

            int size = 0;
            if (HasIsWear)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(1, IsWear);
            }
            if (HasIsBinding)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(2, IsBinding);
            }
            if (HasPid)
            {
                size += pb::CodedOutputStream.ComputeInt64Size(3, Pid);
            }
            if (HasSid)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(4, Sid);
            }
            if (HasSlevel)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(5, Slevel);
            }
            if (HasRlevel)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(6, Rlevel);
            }
            // List fields are summed element by element, and each nested element computes and
            // caches its own size on the way.
            foreach (global::com.mile.common.message.CharacterAttr element in charAttrList)
            {
                int msgSize = element.SerializedSize();
                // A length-delimited sub-message costs its tag, a varint length prefix and its
                // body. A 5-byte CharacterAttr under field 7 adds 1 + 1 + 5 = 7. A 200-byte body
                // needs a 2-byte prefix, giving 1 + 2 + 200 = 203.
                size += pb::CodedOutputStream.ComputeTagSize(7) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
            }
            if (HasSkillID)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(8, SkillID);
            }
            foreach (global::com.mile.common.message.EquipWashInfo element in saveWashInfoListList)
            {
                int msgSize = element.SerializedSize();
                size += pb::CodedOutputStream.ComputeTagSize(9) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
            }
            foreach (global::com.mile.common.message.EquipWashInfo element in lastWashInfoListList)
            {
                int msgSize = element.SerializedSize();
                // Field 10 still fits a one-byte tag, since 10 << 3 | 2 = 82 is below 128. It is
                // sized the same way as the literal-numbered list fields above.
                size += pb::CodedOutputStream.ComputeTagSize(lastWashInfoListFieldNumber) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
            }
            if (HasMakerName)
            {
                // String size counts the tag, the varint byte length of the UTF-8 encoding and
                // those bytes themselves.
                size += pb::CodedOutputStream.ComputeStringSize(makerNameFieldNumber, MakerName);
            }
            if (HasMakeType)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(makeTypeFieldNumber, MakeType);
            }
            // Stores the total so that WriteTo and any enclosing message reuse it instead of
            // walking the fields again.
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Emits present fields in ascending field-number order, the same order SerializedSize sums
        /// them. The leading SerializedSize call fills the cache on this message and, through its
        /// loops, on every nested element before any bytes are written.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasIsWear)
            {
                output.WriteInt32(1, IsWear);
            }
            if (HasIsBinding)
            {
                output.WriteInt32(2, IsBinding);
            }
            if (HasPid)
            {
                output.WriteInt64(3, Pid);
            }
            if (HasSid)
            {
                output.WriteInt32(4, Sid);
            }
            if (HasSlevel)
            {
                output.WriteInt32(5, Slevel);
            }
            if (HasRlevel)
            {
                output.WriteInt32(6, Rlevel);
            }
            foreach (global::com.mile.common.message.CharacterAttr element in charAttrList)
            {
                // Nested messages are framed here in three steps: the tag with wire type
                // LengthDelimited, then the body length, then the body. The length must equal what
                // element.WriteTo produces, or a reader will misframe every field that follows.
                output.WriteTag(7, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
            if (HasSkillID)
            {
                output.WriteInt32(8, SkillID);
            }
            foreach (global::com.mile.common.message.EquipWashInfo element in saveWashInfoListList)
            {
                output.WriteTag(9, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
            foreach (global::com.mile.common.message.EquipWashInfo element in lastWashInfoListList)
            {
                output.WriteTag(lastWashInfoListFieldNumber, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
            // The string goes after the three list fields because field 11 follows field 10 in
            // numeric order.
            if (HasMakerName)
            {
                output.WriteString(makerNameFieldNumber, MakerName);
            }
            if (HasMakeType)
            {
                output.WriteInt32(makeTypeFieldNumber, MakeType);
            }
        }

        /// <summary>
        /// Decodes fields from input into _base, which must actually be an EquipInfo or the cast
        /// throws. The loop reads one tag at a time until ReadTag returns 0 at end of input; each
        /// case value is field number times 8 plus wire type. A scalar overwrites any earlier
        /// value, so with a repeated tag the last one wins. List fields append to whatever _base
        /// already holds.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            EquipInfo _this = (EquipInfo)(object)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            // Tag 0 ends decoding and hands back the same instance that was passed
                            // in, now filled.
                            return _this;
                        }
                    case 8:
                        {
                            _this.IsWear = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            _this.IsBinding = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _this.Pid = input.ReadInt64();
                            break;
                        }
                    case 32:
                        {
                            _this.Sid = input.ReadInt32();
                            break;
                        }
                    case 40:
                        {
                            _this.Slevel = input.ReadInt32();
                            break;
                        }
                    case 48:
                        {
                            _this.Rlevel = input.ReadInt32();
                            break;
                        }
                    // 58 is field 7 with wire type 2 (7 * 8 + 2). A fresh CharacterAttr is filled
                    // from the length-prefixed bytes and appended to the list.
                    case 58:
                        {
                            global::com.mile.common.message.CharacterAttr subBuilder = new global::com.mile.common.message.CharacterAttr();
                            input.ReadMessage(subBuilder);
                            _this.AddCharAttr(subBuilder);
                            break;
                        }
                    case 64:
                        {
                            _this.SkillID = input.ReadInt32();
                            break;
                        }
                    // 74 = 9 * 8 + 2. A new EquipWashInfo is read from its length-prefixed bytes
                    // and appended to field 9.
                    case 74:
                        {
                            global::com.mile.common.message.EquipWashInfo subBuilder = new global::com.mile.common.message.EquipWashInfo();
                            input.ReadMessage(subBuilder);
                            _this.AddSaveWashInfoList(subBuilder);
                            break;
                        }
                    // 82 = 10 * 8 + 2. Decoded the same way as tag 74, but appended to field 10.
                    case 82:
                        {
                            global::com.mile.common.message.EquipWashInfo subBuilder = new global::com.mile.common.message.EquipWashInfo();
                            input.ReadMessage(subBuilder);
                            _this.AddLastWashInfoList(subBuilder);
                            break;
                        }
                    // 90 = 11 * 8 + 2. Strings are length-delimited just like nested messages.
                    case 90:
                        {
                            _this.MakerName = input.ReadString();
                            break;
                        }
                    // 96 = 12 * 8 + 0, a plain varint.
                    case 96:
                        {
                            _this.MakeType = input.ReadInt32();
                            break;
                        }
                    // Unknown tags are skipped and discarded, and so is a known field number that
                    // arrives with a different wire type than its case expects. Nothing from them
                    // survives a later WriteTo.
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// No scalar field is checked here. The message counts as initialized when every nested
        /// element in the three lists reports initialized, and empty lists pass.
        /// </summary>
        public override bool IsInitialized()
        {
            foreach (global::com.mile.common.message.CharacterAttr element in charAttrList)
            {
                if (!element.IsInitialized())
                    return false;
            }
            foreach (global::com.mile.common.message.EquipWashInfo element in saveWashInfoListList)
            {
                if (!element.IsInitialized())
                    return false;
            }
            foreach (global::com.mile.common.message.EquipWashInfo element in lastWashInfoListList)
            {
                if (!element.IsInitialized())
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// An optional int32 at field 1 and an optional int64 at field 2, with no nested messages.
    /// </summary>
    [System.Serializable]
    public class EquipRefine : PacketDistributed
    {
        public const int gidFieldNumber = 1;
        private bool hasGid;
        private int gid_ = 0;

        public const int pidFieldNumber = 2;
        private bool hasPid;
        private long pid_ = 0L;

        private int memoizedSerializedSize = -1;

        public bool HasGid
        {
            get { return hasGid; }
        }

        public int Gid
        {
            get { return gid_; }
            set { SetGid(value); }
        }

        public void SetGid(int value)
        {
            hasGid = true;
            gid_ = value;
        }

        public bool HasPid
        {
            get { return hasPid; }
        }

        public long Pid
        {
            get { return pid_; }
            set { SetPid(value); }
        }

        public void SetPid(long value)
        {
            hasPid = true;
            pid_ = value;
        }

        /// <summary>
        /// With both fields set, each costs one tag byte plus its varint bytes. For example, Gid =
        /// 3 and Pid = 300 give (1 + 1) + (1 + 2) = 5.
        /// </summary>
        public override int SerializedSize()
        {
            int memoized = memoizedSerializedSize;
            if (memoized != -1)
            {
                return memoized;
            }

            int size = 0;
            if (HasGid)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Gid);
            }
            if (HasPid)
            {
                size += pb::CodedOutputStream.ComputeInt64Size(2, Pid);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Writes Gid before Pid to match their field numbers. An unset field produces no bytes at
        /// all.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasGid)
            {
                output.WriteInt32(1, Gid);
            }
            if (HasPid)
            {
                output.WriteInt64(2, Pid);
            }
        }

        /// <summary>
        /// Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. Each read value goes
        /// through the property setter, which raises its Has flag.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            EquipRefine _this = (EquipRefine)(object)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    case 8:
                        {
                            _this.Gid = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            _this.Pid = input.ReadInt64();
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// With no nested messages and no required fields, this returns true unconditionally.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
    }

    /// <summary>
    /// Three optional fields: int32s at field numbers 1 and 2 and an int64 at 3.
    /// </summary>
    [System.Serializable]
    public class EquipStrengthen : PacketDistributed
    {
        public const int gidFieldNumber = 1;
        private bool hasGid;
        private int gid_ = 0;

        public const int isProtectFieldNumber = 2;
        private bool hasIsProtect;
        private int isProtect_ = 0;

        public const int pidFieldNumber = 3;
        private bool hasPid;
        private long pid_ = 0L;

        private int memoizedSerializedSize = -1;

        public bool HasGid
        {
            get { return hasGid; }
        }

        public int Gid
        {
            get { return gid_; }
            set { SetGid(value); }
        }

        public void SetGid(int value)
        {
            hasGid = true;
            gid_ = value;
        }

        public bool HasIsProtect
        {
            get { return hasIsProtect; }
        }

        public int IsProtect
        {
            get { return isProtect_; }
            set { SetIsProtect(value); }
        }

        public void SetIsProtect(int value)
        {
            hasIsProtect = true;
            isProtect_ = value;
        }

        public bool HasPid
        {
            get { return hasPid; }
        }

        public long Pid
        {
            get { return pid_; }
            set { SetPid(value); }
        }

        public void SetPid(long value)
        {
            hasPid = true;
            pid_ = value;
        }

        /// <summary>
        /// For example, Gid = 1 with IsProtect explicitly set to 0 and Pid unset sizes to 2 + 2 = 4
        /// bytes. The explicit 0 still counts because its Has flag is raised.
        /// </summary>
        public override int SerializedSize()
        {
            int memoized = memoizedSerializedSize;
            if (memoized != -1)
            {
                return memoized;
            }

            int size = 0;
            if (HasGid)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Gid);
            }
            if (HasIsProtect)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(2, IsProtect);
            }
            if (HasPid)
            {
                size += pb::CodedOutputStream.ComputeInt64Size(3, Pid);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Output order 1, 2, 3 mirrors the sizing order above.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasGid)
            {
                output.WriteInt32(1, Gid);
            }
            if (HasIsProtect)
            {
                output.WriteInt32(2, IsProtect);
            }
            if (HasPid)
            {
                output.WriteInt64(3, Pid);
            }
        }

        /// <summary>
        /// Handles tags 8, 16 and 24 (fields 1 to 3, all varints) and skips everything else until
        /// end of input.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            EquipStrengthen _this = (EquipStrengthen)(object)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    case 8:
                        {
                            _this.Gid = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            _this.IsProtect = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _this.Pid = input.ReadInt64();
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// There is nothing nested to check, so the result is always true.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
    }

    /// <summary>
    /// The element type of EquipInfo's two list fields, holding three optional int32s. Its size
    /// becomes the length prefix EquipInfo writes before each element.
    /// </summary>
    [System.Serializable]
    public class EquipWashInfo : PacketDistributed
    {
        public const int attrIdFieldNumber = 1;
        private bool hasAttrId;
        private int attrId_ = 0;

        public const int attrValFieldNumber = 2;
        private bool hasAttrVal;
        private int attrVal_ = 0;

        public const int isLockFieldNumber = 3;
        private bool hasIsLock;
        private int isLock_ = 0;

        private int memoizedSerializedSize = -1;

        public bool HasAttrId
        {
            get { return hasAttrId; }
        }

        public int AttrId
        {
            get { return attrId_; }
            set { SetAttrId(value); }
        }

        public void SetAttrId(int value)
        {
            hasAttrId = true;
            attrId_ = value;
        }

        public bool HasAttrVal
        {
            get { return hasAttrVal; }
        }

        public int AttrVal
        {
            get { return attrVal_; }
            set { SetAttrVal(value); }
        }

        public void SetAttrVal(int value)
        {
            hasAttrVal = true;
            attrVal_ = value;
        }

        public bool HasIsLock
        {
            get { return hasIsLock; }
        }

        public int IsLock
        {
            get { return isLock_; }
            set { SetIsLock(value); }
        }

        public void SetIsLock(int value)
        {
            hasIsLock = true;
            isLock_ = value;
        }

        /// <summary>
        /// EquipInfo reads this cached value more than once per write: once while sizing itself and
        /// again for the length prefix in WriteTo. The fields must not change between those calls.
        /// </summary>
        public override int SerializedSize()
        {
            int memoized = memoizedSerializedSize;
            if (memoized != -1)
            {
                return memoized;
            }

            int size = 0;
            if (HasAttrId)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(1, AttrId);
            }
            if (HasAttrVal)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(2, AttrVal);
            }
            if (HasIsLock)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(3, IsLock);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Writes at most three varint fields. Their byte count must match the cached size that the
        /// enclosing EquipInfo used for the length prefix.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasAttrId)
            {
                output.WriteInt32(1, AttrId);
            }
            if (HasAttrVal)
            {
                output.WriteInt32(2, AttrVal);
            }
            if (HasIsLock)
            {
                output.WriteInt32(3, IsLock);
            }
        }

        /// <summary>
        /// Called through ReadMessage from EquipInfo for each tag 74 or 82, so input is limited to
        /// one element's length-prefixed bytes and ReadTag returns 0 at that element's end.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            EquipWashInfo _this = (EquipWashInfo)(object)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    case 8:
                        {
                            _this.AttrId = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            _this.AttrVal = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _this.IsLock = input.ReadInt32();
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Nothing here is nested or required, so this always returns true.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
    }

    /// <summary>
    /// Three optional int32 fields whose tags are 8, 16 and 24, each one byte.
    /// </summary>
    [System.Serializable]
    public class GCMakeEquipResult : PacketDistributed
    {
        public const int sidFieldNumber = 1;
        private bool hasSid;
        private int sid_ = 0;

        public const int resultFieldNumber = 2;
        private bool hasResult;
        private int result_ = 0;

        public const int typeFieldNumber = 3;
        private bool hasType;
        private int type_ = 0;

        private int memoizedSerializedSize = -1;

        public bool HasSid
        {
            get { return hasSid; }
        }

        public int Sid
        {
            get { return sid_; }
            set { SetSid(value); }
        }

        public void SetSid(int value)
        {
            hasSid = true;
            sid_ = value;
        }

        public bool HasResult
        {
            get { return hasResult; }
        }

        public int Result
        {
            get { return result_; }
            set { SetResult(value); }
        }

        public void SetResult(int value)
        {
            hasResult = true;
            result_ = value;
        }

        public bool HasType
        {
            get { return hasType; }
        }

        public int Type
        {
            get { return type_; }
            set { SetType(value); }
        }

        public void SetType(int value)
        {
            hasType = true;
            type_ = value;
        }

        /// <summary>
        /// For example, Sid = 1000 needs a 2-byte varint, so that field alone adds 1 + 2 = 3.
        /// Result = 0 set explicitly adds 2, and an unset Type adds nothing.
        /// </summary>
        public override int SerializedSize()
        {
            int memoized = memoizedSerializedSize;
            if (memoized != -1)
            {
                return memoized;
            }

            int size = 0;
            if (HasSid)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(1, Sid);
            }
            if (HasResult)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
            }
            if (HasType)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasSid)
            {
                output.WriteInt32(1, Sid);
            }
            if (HasResult)
            {
                output.WriteInt32(2, Result);
            }
            if (HasType)
            {
                output.WriteInt32(3, Type);
            }
        }

        /// <summary>
        /// Reads tags 8, 16 and 24 into Sid, Result and Type through their setters. Any other tag
        /// is skipped.
        /// </summary>
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCMakeEquipResult _this = (GCMakeEquipResult)(object)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    case 8:
                        {
                            _this.Sid = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            _this.Result = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _this.Type = input.ReadInt32();
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized()
        {
            return true;
        }
    }

    /// <summary>
    /// Wraps one EquipInfo at field 1 plus three optional int32s at fields 2 to 4.
    /// </summary>
    [System.Serializable]
    public class GCPushEquipInfo : PacketDistributed
    {
        public const int equipInfoFieldNumber = 1;
        private bool hasEquipInfo;
        /// <summary>
        /// Starts as an empty EquipInfo rather than null, so sizing and writing can read it even
        /// when HasEquipInfo is false.
        /// </summary>
        private EquipInfo equipInfo_ = new EquipInfo();

        public const int resultFieldNumber = 2;
        private bool hasResult;
        private int result_ = 0;

        public const int sresultFieldNumber = 3;
        private bool hasSresult;
        private int sresult_ = 0;

        public const int actionFieldNumber = 4;
        private bool hasAction;
        private int action_ = 0;

        private int memoizedSerializedSize = -1;

        public bool HasEquipInfo
        {
            get { return hasEquipInfo; }
        }

        public EquipInfo EquipInfo
        {
            get { return equipInfo_; }
            set { SetEquipInfo(value); }
        }

        /// <summary>
        /// Stores the reference as given, so value must not be null: SerializedSize and WriteTo
        /// both call into EquipInfo without checking HasEquipInfo.
        /// </summary>
        public void SetEquipInfo(EquipInfo value)
        {
            hasEquipInfo = true;
            equipInfo_ = value;
        }

        public bool HasResult
        {
            get { return hasResult; }
        }

        public int Result
        {
            get { return result_; }
            set { SetResult(value); }
        }

        public void SetResult(int value)
        {
            hasResult = true;
            result_ = value;
        }

        public bool HasSresult
        {
            get { return hasSresult; }
        }

        public int Sresult
        {
            get { return sresult_; }
            set { SetSresult(value); }
        }

        public void SetSresult(int value)
        {
            hasSresult = true;
            sresult_ = value;
        }

        public bool HasAction
        {
            get { return hasAction; }
        }

        public int Action
        {
            get { return action_; }
            set { SetAction(value); }
        }

        public void SetAction(int value)
        {
            hasAction = true;
            action_ = value;
        }

        /// <summary>
        /// Unlike the scalars, field 1 is sized without a HasEquipInfo check. An untouched message
        /// still carries it as an empty sub-message: 1 tag byte + 1 length byte + 0 body = 2 bytes.
        /// </summary>
        public override int SerializedSize()
        {
            int memoized = memoizedSerializedSize;
            if (memoized != -1)
            {
                return memoized;
            }

            int size = 0;
            // The nested size is cached inside EquipInfo as well. Changing the nested EquipInfo
            // after this point leaves both sizes at their earlier values.
            int msgSize = this.EquipInfo.SerializedSize();
            size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
            if (HasResult)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
            }
            if (HasSresult)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(3, Sresult);
            }
            if (HasAction)
            {
                size += pb::CodedOutputStream.ComputeInt32Size(4, Action);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            // Field 1 is always written, matching the unconditional sizing above. The two must
            // stay in step or the framing of fields 2 to 4 breaks.
            output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.EquipInfo.SerializedSize());
            this.EquipInfo.WriteTo(output);
            if (HasResult)
            {
                output.WriteInt32(2, Result);
            }
            if (HasSresult)
            {
                output.WriteInt32(3, Sresult);
            }
            if (HasAction)
            {
                output.WriteInt32(4, Action);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCPushEquipInfo _this = (GCPushEquipInfo)(object)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    // 10 = 1 * 8 + 2. The decoded EquipInfo replaces the current one rather than
                    // merging into it, and the setter marks it present.
                    case 10:
                        {
                            global::com.mile.common.message.EquipInfo subBuilder = new global::com.mile.common.message.EquipInfo();
                            input.ReadMessage(subBuilder);
                            _this.EquipInfo = subBuilder;
                            break;
                        }
                    case 16:
                        {
                            _this.Result = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            _this.Sresult = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            _this.Action = input.ReadInt32();
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Checks the nested EquipInfo only when it was set. The default empty instance is not
        /// consulted.
        /// </summary>
        public override bool IsInitialized()
        {
            if (HasEquipInfo)
            {
                if (!EquipInfo.IsInitialized())
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Carries only a repeated EquipInfo at field 1.
    /// </summary>
    [System.Serializable]
    public class GCPushInitEquipInfoList : PacketDistributed
    {
        public const int equipInfoFieldNumber = 1;
        private pbc::PopsicleList<global::com.mile.common.message.EquipInfo> equipInfo_ = new pbc::PopsicleList<global::com.mile.common.message.EquipInfo>();

        private int memoizedSerializedSize = -1;


        public scg::IList<global::com.mile.common.message.EquipInfo> equipInfoList
        {
            get { return pbc::Lists.AsReadOnly(equipInfo_); }
        }

        public int equipInfoCount
        {
            get { return equipInfo_.Count; }
        }

        public global::com.mile.common.message.EquipInfo GetEquipInfo(int index)
        {
            return equipInfo_[index];
        }

        public void AddEquipInfo(global::com.mile.common.message.EquipInfo value)
        {
            equipInfo_.Add(value);
        }

        /// <summary>
        /// Each element adds its tag, length prefix and body. An empty list sizes to 0 and WriteTo
        /// then emits no bytes.
        /// </summary>
        public override int SerializedSize()
        {
            int memoized = memoizedSerializedSize;
            if (memoized != -1)
            {
                return memoized;
            }

            int size = 0;
            foreach (global::com.mile.common.message.EquipInfo element in equipInfoList)
            {
                int msgSize = element.SerializedSize();
                size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            // Each element is framed on its own with tag 1 and its own length prefix, so the
            // elements are independent length-delimited records.
            foreach (global::com.mile.common.message.EquipInfo element in equipInfoList)
            {
                output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCPushInitEquipInfoList _this = (GCPushInitEquipInfoList)(object)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    // Each occurrence of tag 10 appends one EquipInfo, so element order on the
                    // wire becomes list order.
                    case 10:
                        {
                            global::com.mile.common.message.EquipInfo subBuilder = new global::com.mile.common.message.EquipInfo();
                            input.ReadMessage(subBuilder);
                            _this.AddEquipInfo(subBuilder);
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Recurses into every EquipInfo, which in turn checks its own nested lists. The first
        /// element that fails makes the whole list fail.
        /// </summary>
        public override bool IsInitialized()
        {
            foreach (global::com.mile.common.message.EquipInfo element in equipInfoList)
            {
                if (!element.IsInitialized())
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// A repeated int32 at field 1, encoded unpacked: every element carries its own tag.
    /// </summary>
    [System.Serializable]
    public class GCPushQualityList : PacketDistributed
    {
        public const int qualityListFieldNumber = 1;
        private pbc::PopsicleList<int> qualityList_ = new pbc::PopsicleList<int>();

        private int memoizedSerializedSize = -1;


        public scg::IList<int> qualityListList
        {
            get { return pbc::Lists.AsReadOnly(qualityList_); }
        }

        public int qualityListCount
        {
            get { return qualityList_.Count; }
        }

        public int GetQualityList(int index)
        {
            return qualityList_[index];
        }

        public void AddQualityList(int value)
        {
            qualityList_.Add(value);
        }

        public override int SerializedSize()
        {
            int memoized = memoizedSerializedSize;
            if (memoized != -1)
            {
                return memoized;
            }

            // The inner block keeps dataSize local. Only the total of the value bytes and the tag
            // bytes reaches size.
            int size = 0;
            {
                int dataSize = 0;
                foreach (int element in qualityListList)
                {
                    // The NoTag variant sizes only the varint value, so a negative element still
                    // takes 10 bytes.
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                // Tag 8 fits one byte, so each element adds exactly one tag byte. For example,
                // values 1, 2 and 300 give data 1 + 1 + 2 = 4 plus 3 tag bytes = 7.
                size += 1 * qualityList_.Count;
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output)
        {
            int size = SerializedSize();
            // An empty list writes nothing, consistent with its size of 0.
            if (qualityList_.Count > 0)
            {
                foreach (int element in qualityListList)
                {
                    // WriteInt32 with a field number emits the tag before each value, which is why
                    // sizing counted one tag byte per element.
                    output.WriteInt32(1, element);
                }
            }
        }

        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
        {
            GCPushQualityList _this = (GCPushQualityList)(object)_base;
            while (true)
            {
                uint tag = input.ReadTag();
                switch (tag)
                {
                    case 0:
                        {
                            return _this;
                        }
                    // Each varint under tag 8 appends one value, so the list grows by one element
                    // for every occurrence on the wire.
                    case 8:
                        {
                            _this.AddQualityList(input.ReadInt32());
                            break;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The list holds plain ints with no nested messages, so this always returns true.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
    }

}

#pragma warning restore 1591, 0612, 3021
