/*
 * Seven message types extending PacketDistributed, each encoding and decoding itself in the
 * protocol-buffer wire format by hand. Scalar int32 fields carry has-flags that their setters
 * raise, while nested RollInfo, MonopolyConfig, MonopolyGrid and Iteminfo messages are framed as
 * length-delimited records. Within each type, SerializedSize computes the byte count once and
 * caches it, and WriteTo emits the same fields in ascending field-number order so the two agree.
 * MergeFrom reads tags into the instance it is handed until the stream ends, and IsInitialized
 * descends into nested messages.
 */
using System;
using System.Collections.Generic;
using scg = global::System.Collections.Generic;


namespace com.mile.common.message
{
    /// <summary>
    /// Message with a single optional int32 at field 1, so its encoding is either empty or one tag
    /// followed by one varint.
    /// </summary>
    [SerializableAttribute]
    public class OnlineRewardMsg : PacketDistributed
    {
        #region Google ProtocolBuffers
        public OnlineRewardMsg()
        {
        }

        /// <summary>
        /// Same field number that SerializedSize and WriteTo pass as 1 and that tag 8 in MergeFrom
        /// implies; changing one without the others breaks round-tripping.
        /// </summary>
        public const int onlineIdFieldNumber = 1;
        /// <summary>
        /// Raised by SetOnlineId and never cleared, so once any value is assigned, even 0, the
        /// field is written by every later WriteTo.
        /// </summary>
        private bool hasOnlineId;
        private int onlineId_;
        public bool HasOnlineId
        {
            get { return hasOnlineId; }
        }
        public int OnlineId
        {
            get { return onlineId_; }
            set { SetOnlineId(value); }
        }
        /// <summary>
        /// Both the OnlineId setter and MergeFrom pass through here, which is what raises
        /// HasOnlineId; writing onlineId_ directly would leave the field out of the encoding.
        /// </summary>
        public void SetOnlineId(int value)
        {
            hasOnlineId = true;
            onlineId_ = value;
        }

        /// <summary>
        /// Returns the cached count once memoizedSerializedSize is no longer -1; otherwise it sums
        /// the set fields and stores the total. For example, OnlineId 5 gives 1 tag byte + 1 varint
        /// byte = 2, OnlineId 300 gives 1 + 2 = 3, and a negative id is sign-extended to a 10-byte
        /// varint, giving 11.
        /// </summary>
        public override int SerializedSize()
        {
            int num = this.memoizedSerializedSize;
            if (num != -1)
            {
                return num;
            }
            num = 0;
            if (this.HasOnlineId)
            {
                // ComputeInt32Size counts both the field tag and the value varint.
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.OnlineId);
            }
            this.memoizedSerializedSize = num;
            return num;
        }

        /// <summary>
        /// Only fields whose has-flag is set are written, so an unset OnlineId produces zero bytes
        /// and decodes back to an object with HasOnlineId false.
        /// </summary>
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasOnlineId)
            {
                output.WriteInt32(1, this.OnlineId);
            }
        }

        /// <summary>
        /// Fills the instance passed as _base rather than creating one; a _base of another message
        /// type fails the cast. ReadTag returning 0 ends the loop at the end of input. Tag 8 is
        /// field 1 with varint wire type (1 &lt;&lt; 3 | 0). If it appears twice, the last value
        /// wins, and any other tag is skipped, so unknown fields are ignored rather than rejected.
        /// </summary>
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            OnlineRewardMsg result = (OnlineRewardMsg)_base;
            uint tag;
            while (true)
            {
                tag = input.ReadTag();
                if (tag == 0)
                {
                    return result;
                }
                if (tag == 8)
                {
                    result.OnlineId = input.ReadInt32();
                    continue;
                }
                input.SkipField(tag);
            }
        }

        /// <summary>
        /// -1 means the size has not been computed yet; any real size is zero or more.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// There are no required or nested fields, so every instance counts as complete.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Three optional int32 fields numbered 1 to 3, each with its own has-flag, so any subset of
    /// them can be sent.
    /// </summary>
    [SerializableAttribute]
    public class CGRollDice : PacketDistributed
    {
        #region Google ProtocolBuffers
        public CGRollDice()
        {
        }

        /// <summary>
        /// Must match the 1 used in SerializedSize and WriteTo and the tag 8 decoded in MergeFrom.
        /// </summary>
        public const int typeFieldNumber = 1;
        private bool hasType;
        private int type_;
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

        public const int sidFieldNumber = 2;
        private bool hasSid;
        private int sid_;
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

        public const int costTypeFieldNumber = 3;
        private bool hasCostType;
        private int costType_;
        public bool HasCostType
        {
            get { return hasCostType; }
        }
        public int CostType
        {
            get { return costType_; }
            set { SetCostType(value); }
        }
        public void SetCostType(int value)
        {
            hasCostType = true;
            costType_ = value;
        }

        /// <summary>
        /// Each set field adds its tag byte plus its varint. With Type 1, Sid 2 and CostType 3 all
        /// set, the total is 2 + 2 + 2 = 6 bytes; with none set, it is 0.
        /// </summary>
        public override int SerializedSize()
        {
            int num = this.memoizedSerializedSize;
            if (num != -1)
            {
                return num;
            }
            num = 0;
            if (this.HasType)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Type);
            }
            if (this.HasSid)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, this.Sid);
            }
            if (this.HasCostType)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, this.CostType);
            }
            this.memoizedSerializedSize = num;
            return num;
        }

        /// <summary>
        /// Fields go out in ascending field-number order, term for term as SerializedSize counts
        /// them, so the cached size equals the bytes written.
        /// </summary>
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasType)
            {
                output.WriteInt32(1, this.Type);
            }
            if (this.HasSid)
            {
                output.WriteInt32(2, this.Sid);
            }
            if (this.HasCostType)
            {
                output.WriteInt32(3, this.CostType);
            }
        }

        /// <summary>
        /// Tags decode as field &lt;&lt; 3 | wire type, so 8, 16 and 24 are fields 1, 2 and 3 as
        /// varints. A field seen twice keeps its last value, and a field absent from the input
        /// keeps whatever _base already held.
        /// </summary>
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            CGRollDice result = (CGRollDice)_base;
            uint tag;
            while (true)
            {
                tag = input.ReadTag();
                if (tag == 0)
                {
                    return result;
                }
                if (tag == 8)
                {
                    result.Type = input.ReadInt32();
                    continue;
                }
                if (tag == 16)
                {
                    result.Sid = input.ReadInt32();
                    continue;
                }
                if (tag == 24)
                {
                    result.CostType = input.ReadInt32();
                    continue;
                }
                input.SkipField(tag);
            }
        }

        private int memoizedSerializedSize = -1;
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Pairs an int32 Sid at field 1 with one embedded RollInfo message at field 2.
    /// </summary>
    [SerializableAttribute]
    public class GCLoginPushRollInfo : PacketDistributed
    {
        #region Google ProtocolBuffers
        public GCLoginPushRollInfo()
        {
        }

        public const int sidFieldNumber = 1;
        private bool hasSid;
        private int sid_;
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

        public const int rollInfoFieldNumber = 2;
        private bool hasRollInfo;
        /// <summary>
        /// Starts as an empty RollInfo rather than null, so SerializedSize and WriteTo can
        /// dereference it without a check unless a caller assigns null.
        /// </summary>
        private global::com.mile.common.message.RollInfo rollInfo_ = new global::com.mile.common.message.RollInfo();
        public bool HasRollInfo
        {
            get { return hasRollInfo; }
        }
        public global::com.mile.common.message.RollInfo RollInfo
        {
            get { return rollInfo_; }
            set { SetRollInfo(value); }
        }
        public void SetRollInfo(global::com.mile.common.message.RollInfo value)
        {
            hasRollInfo = true;
            rollInfo_ = value;
        }

        public override int SerializedSize()
        {
            int num = this.memoizedSerializedSize;
            if (num != -1)
            {
                return num;
            }
            num = 0;
            if (this.HasSid)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Sid);
            }
            // The embedded message is counted whether or not HasRollInfo is set, as tag, length
            // prefix and payload. A 3-byte RollInfo adds 1 + 1 + 3 = 5, and the default empty
            // RollInfo still adds 1 + 1 + 0 = 2.
            int rollInfoSerializedSize = this.RollInfo.SerializedSize();
            num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)rollInfoSerializedSize) + rollInfoSerializedSize;
            this.memoizedSerializedSize = num;
            return num;
        }

        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasSid)
            {
                output.WriteInt32(1, this.Sid);
            }
            // Length-delimited framing writes the tag, then the payload length as a varint, then
            // the payload. The length written must equal the bytes RollInfo.WriteTo emits, and the
            // record is written even when HasRollInfo is false, mirroring SerializedSize.
            output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.RollInfo.SerializedSize());
            this.RollInfo.WriteTo(output);
        }

        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GCLoginPushRollInfo result = (GCLoginPushRollInfo)_base;
            uint tag;
            while (true)
            {
                tag = input.ReadTag();
                if (tag == 0)
                {
                    return result;
                }
                if (tag == 8)
                {
                    result.Sid = input.ReadInt32();
                    continue;
                }
                // Tag 18 is field 2 with wire type 2 (length-delimited). The embedded bytes are
                // decoded into a fresh RollInfo, which replaces the current one whole and raises
                // HasRollInfo.
                if (tag == 18)
                {
                    global::com.mile.common.message.RollInfo rollInfo = new global::com.mile.common.message.RollInfo();
                    input.ReadMessage(rollInfo);
                    result.RollInfo = rollInfo;
                    continue;
                }
                input.SkipField(tag);
            }
        }

        private int memoizedSerializedSize = -1;
        /// <summary>
        /// The nested message is checked only when it was set; the default empty RollInfo is not
        /// consulted.
        /// </summary>
        public override bool IsInitialized()
        {
            if (this.HasRollInfo && !this.RollInfo.IsInitialized())
            {
                return false;
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Sid at field 1 plus a repeated MonopolyConfig at field 2, where each element is framed as
    /// its own length-delimited record.
    /// </summary>
    [SerializableAttribute]
    public class GCPushMonopolyConfig : PacketDistributed
    {
        #region Google ProtocolBuffers
        public GCPushMonopolyConfig()
        {
        }

        public const int sidFieldNumber = 1;
        private bool hasSid;
        private int sid_;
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

        public const int configInfosFieldNumber = 2;
        /// <summary>
        /// Backing list, exposed only as a read-only view through configInfosList, so additions
        /// must go through AddConfigInfos.
        /// </summary>
        private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.MonopolyConfig> configInfos_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.MonopolyConfig>();
        public scg::IList<global::com.mile.common.message.MonopolyConfig> configInfosList
        {
            get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(configInfos_); }
        }
        public int configInfosCount
        {
            get { return configInfos_.Count; }
        }
        /// <summary>
        /// index must lie in 0 to configInfosCount - 1; the list indexer rejects anything else.
        /// </summary>
        public global::com.mile.common.message.MonopolyConfig GetConfigInfos(int index)
        {
            return configInfos_[index];
        }
        public void AddConfigInfos(global::com.mile.common.message.MonopolyConfig value)
        {
            configInfos_.Add(value);
        }

        public override int SerializedSize()
        {
            int num = this.memoizedSerializedSize;
            if (num != -1)
            {
                return num;
            }
            num = 0;
            if (this.HasSid)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Sid);
            }
            // Each element pays its own tag and length prefix. Two configs of 4 and 130 bytes add
            // (1 + 1 + 4) + (1 + 2 + 130) = 139, because a length of 130 needs a two-byte varint.
            // An empty list adds nothing.
            foreach (global::com.mile.common.message.MonopolyConfig current in this.configInfosList)
            {
                int configInfosSerializedSize = current.SerializedSize();
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)configInfosSerializedSize) + configInfosSerializedSize;
            }
            this.memoizedSerializedSize = num;
            return num;
        }

        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasSid)
            {
                output.WriteInt32(1, this.Sid);
            }
            // Elements are written in list order as one tag-2 record each, which is the order
            // MergeFrom appends them back in.
            foreach (global::com.mile.common.message.MonopolyConfig current in this.configInfosList)
            {
                output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)current.SerializedSize());
                current.WriteTo(output);
            }
        }

        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GCPushMonopolyConfig result = (GCPushMonopolyConfig)_base;
            uint tag;
            while (true)
            {
                tag = input.ReadTag();
                if (tag == 0)
                {
                    return result;
                }
                if (tag == 8)
                {
                    result.Sid = input.ReadInt32();
                    continue;
                }
                // Each tag-18 record becomes one new element at the end of the list, so merging
                // into an instance that already holds elements adds to them instead of replacing
                // them.
                if (tag == 18)
                {
                    global::com.mile.common.message.MonopolyConfig monopolyConfig = new global::com.mile.common.message.MonopolyConfig();
                    input.ReadMessage(monopolyConfig);
                    result.AddConfigInfos(monopolyConfig);
                    continue;
                }
                input.SkipField(tag);
            }
        }

        private int memoizedSerializedSize = -1;
        /// <summary>
        /// The message is complete only if every config element is; an empty list passes.
        /// </summary>
        public override bool IsInitialized()
        {
            foreach (global::com.mile.common.message.MonopolyConfig current in this.configInfosList)
            {
                if (!current.IsInitialized())
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Same layout as the config push: Sid at field 1 plus a repeated MonopolyGrid at field 2.
    /// </summary>
    [SerializableAttribute]
    public class GCPushMonopolyGrid : PacketDistributed
    {
        #region Google ProtocolBuffers
        public GCPushMonopolyGrid()
        {
        }

        public const int sidFieldNumber = 1;
        private bool hasSid;
        private int sid_;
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

        public const int gridInfosFieldNumber = 2;
        /// <summary>
        /// Read-only to callers through gridInfosList; it grows only through AddGridInfos, which
        /// MergeFrom also uses.
        /// </summary>
        private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.MonopolyGrid> gridInfos_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.MonopolyGrid>();
        public scg::IList<global::com.mile.common.message.MonopolyGrid> gridInfosList
        {
            get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(gridInfos_); }
        }
        public int gridInfosCount
        {
            get { return gridInfos_.Count; }
        }
        /// <summary>
        /// index must lie in 0 to gridInfosCount - 1.
        /// </summary>
        public global::com.mile.common.message.MonopolyGrid GetGridInfos(int index)
        {
            return gridInfos_[index];
        }
        public void AddGridInfos(global::com.mile.common.message.MonopolyGrid value)
        {
            gridInfos_.Add(value);
        }

        public override int SerializedSize()
        {
            int num = this.memoizedSerializedSize;
            if (num != -1)
            {
                return num;
            }
            num = 0;
            if (this.HasSid)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Sid);
            }
            // The sum covers one tag byte, a length varint and the payload per grid, so the total
            // grows with both the element count and the element size.
            foreach (global::com.mile.common.message.MonopolyGrid current in this.gridInfosList)
            {
                int gridInfosSerializedSize = current.SerializedSize();
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)gridInfosSerializedSize) + gridInfosSerializedSize;
            }
            this.memoizedSerializedSize = num;
            return num;
        }

        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasSid)
            {
                output.WriteInt32(1, this.Sid);
            }
            // Each grid is written as a separate field-2 record, with the length taken from the
            // same SerializedSize that the outer count used.
            foreach (global::com.mile.common.message.MonopolyGrid current in this.gridInfosList)
            {
                output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)current.SerializedSize());
                current.WriteTo(output);
            }
        }

        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GCPushMonopolyGrid result = (GCPushMonopolyGrid)_base;
            uint tag;
            while (true)
            {
                tag = input.ReadTag();
                if (tag == 0)
                {
                    return result;
                }
                if (tag == 8)
                {
                    result.Sid = input.ReadInt32();
                    continue;
                }
                // Tag 18 is field 2 as a length-delimited record; grids are appended in the order
                // received.
                if (tag == 18)
                {
                    global::com.mile.common.message.MonopolyGrid monopolyGrid = new global::com.mile.common.message.MonopolyGrid();
                    input.ReadMessage(monopolyGrid);
                    result.AddGridInfos(monopolyGrid);
                    continue;
                }
                input.SkipField(tag);
            }
        }

        private int memoizedSerializedSize = -1;
        public override bool IsInitialized()
        {
            // Returns false at the first incomplete grid; an empty list counts as complete.
            foreach (global::com.mile.common.message.MonopolyGrid current in this.gridInfosList)
            {
                if (!current.IsInitialized())
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Two int32 fields at 1 and 2, an embedded RollInfo at field 3 and a repeated Iteminfo at
    /// field 4.
    /// </summary>
    [SerializableAttribute]
    public class GCRollDiceResult : PacketDistributed
    {
        #region Google ProtocolBuffers
        public GCRollDiceResult()
        {
        }

        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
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

        public const int sidFieldNumber = 2;
        private bool hasSid;
        private int sid_;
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

        public const int rollInfoFieldNumber = 3;
        private bool hasRollInfo;
        /// <summary>
        /// The default empty instance keeps RollInfo non-null, so the field-3 record is always part
        /// of the encoding.
        /// </summary>
        private global::com.mile.common.message.RollInfo rollInfo_ = new global::com.mile.common.message.RollInfo();
        public bool HasRollInfo
        {
            get { return hasRollInfo; }
        }
        public global::com.mile.common.message.RollInfo RollInfo
        {
            get { return rollInfo_; }
            set { SetRollInfo(value); }
        }
        public void SetRollInfo(global::com.mile.common.message.RollInfo value)
        {
            hasRollInfo = true;
            rollInfo_ = value;
        }

        public const int rewardFieldNumber = 4;
        /// <summary>
        /// Repeated items that stay empty unless AddReward or MergeFrom adds to them.
        /// </summary>
        private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.Iteminfo> reward_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.Iteminfo>();
        public scg::IList<global::com.mile.common.message.Iteminfo> rewardList
        {
            get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(reward_); }
        }
        public int rewardCount
        {
            get { return reward_.Count; }
        }
        public global::com.mile.common.message.Iteminfo GetReward(int index)
        {
            return reward_[index];
        }
        public void AddReward(global::com.mile.common.message.Iteminfo value)
        {
            reward_.Add(value);
        }

        public override int SerializedSize()
        {
            int num = this.memoizedSerializedSize;
            if (num != -1)
            {
                return num;
            }
            num = 0;
            if (this.HasResult)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Result);
            }
            if (this.HasSid)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, this.Sid);
            }
            // Field 3 is always counted. With Result 1, Sid 2, an empty RollInfo and one 6-byte
            // Iteminfo, the total is 2 + 2 + (1 + 1 + 0) + (1 + 1 + 6) = 14.
            int rollInfoSerializedSize = this.RollInfo.SerializedSize();
            num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(3) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)rollInfoSerializedSize) + rollInfoSerializedSize;
            foreach (global::com.mile.common.message.Iteminfo current in this.rewardList)
            {
                int rewardSerializedSize = current.SerializedSize();
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(4) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)rewardSerializedSize) + rewardSerializedSize;
            }
            this.memoizedSerializedSize = num;
            return num;
        }

        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasResult)
            {
                output.WriteInt32(1, this.Result);
            }
            if (this.HasSid)
            {
                output.WriteInt32(2, this.Sid);
            }
            // RollInfo is written unconditionally and before the rewards, keeping field-number
            // order 1, 2, 3, 4.
            output.WriteTag(3, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.RollInfo.SerializedSize());
            this.RollInfo.WriteTo(output);
            foreach (global::com.mile.common.message.Iteminfo current in this.rewardList)
            {
                output.WriteTag(4, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)current.SerializedSize());
                current.WriteTo(output);
            }
        }

        /// <summary>
        /// Tags 8 and 16 are varint fields 1 and 2, while 26 (3 &lt;&lt; 3 | 2) and 34 (4 &lt;&lt;
        /// 3 | 2) are the length-delimited fields 3 and 4. Leaving the loop by break and returning
        /// after it has the same effect as returning inside it.
        /// </summary>
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GCRollDiceResult result = (GCRollDiceResult)_base;
            uint tag;
            while (true)
            {
                tag = input.ReadTag();
                if (tag == 0)
                {
                    break;
                }
                if (tag == 8)
                {
                    result.Result = input.ReadInt32();
                    continue;
                }
                if (tag == 16)
                {
                    result.Sid = input.ReadInt32();
                    continue;
                }
                if (tag == 26)
                {
                    com.mile.common.message.RollInfo rollInfo = new com.mile.common.message.RollInfo();
                    input.ReadMessage(rollInfo);
                    result.RollInfo = rollInfo;
                    continue;
                }
                // Each reward record is appended, so repeated tag 34 builds up the list, while a
                // repeated tag 26 simply replaces RollInfo.
                if (tag == 34)
                {
                    com.mile.common.message.Iteminfo iteminfo = new com.mile.common.message.Iteminfo();
                    input.ReadMessage(iteminfo);
                    result.AddReward(iteminfo);
                    continue;
                }
                input.SkipField(tag);
            }
            return result;
        }

        private int memoizedSerializedSize = -1;
        /// <summary>
        /// RollInfo is checked only when it was set, but every reward element must be complete.
        /// </summary>
        public override bool IsInitialized()
        {
            if (this.HasRollInfo && !this.RollInfo.IsInitialized())
            {
                return false;
            }
            foreach (com.mile.common.message.Iteminfo current in this.rewardList)
            {
                if (!current.IsInitialized())
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Two optional int32 fields: Sid at field 1 and Point at field 2.
    /// </summary>
    [SerializableAttribute]
    public class GCUpdateMonopolyPoint : PacketDistributed
    {
        #region Google ProtocolBuffers
        public GCUpdateMonopolyPoint()
        {
        }

        public const int sidFieldNumber = 1;
        private bool hasSid;
        private int sid_;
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

        public const int pointFieldNumber = 2;
        private bool hasPoint;
        private int point_;
        public bool HasPoint
        {
            get { return hasPoint; }
        }
        public int Point
        {
            get { return point_; }
            set { SetPoint(value); }
        }
        public void SetPoint(int value)
        {
            hasPoint = true;
            point_ = value;
        }

        /// <summary>
        /// Sid 1 and Point 1000 give (1 + 1) + (1 + 2) = 5 bytes, since 1000 needs two varint
        /// bytes.
        /// </summary>
        public override int SerializedSize()
        {
            int num = this.memoizedSerializedSize;
            if (num != -1)
            {
                return num;
            }
            num = 0;
            if (this.HasSid)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, this.Sid);
            }
            if (this.HasPoint)
            {
                num += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, this.Point);
            }
            this.memoizedSerializedSize = num;
            return num;
        }

        /// <summary>
        /// The order Sid then Point matches SerializedSize; an unset field contributes nothing.
        /// </summary>
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = this.SerializedSize();
            if (this.HasSid)
            {
                output.WriteInt32(1, this.Sid);
            }
            if (this.HasPoint)
            {
                output.WriteInt32(2, this.Point);
            }
        }

        /// <summary>
        /// Reads into _base until ReadTag returns 0: tag 8 sets Sid, tag 16 sets Point, and
        /// anything else is skipped.
        /// </summary>
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GCUpdateMonopolyPoint result = (GCUpdateMonopolyPoint)_base;
            uint tag;
            while (true)
            {
                tag = input.ReadTag();
                if (tag == 0)
                {
                    break;
                }
                if (tag == 8)
                {
                    result.Sid = input.ReadInt32();
                    continue;
                }
                if (tag == 16)
                {
                    result.Point = input.ReadInt32();
                    continue;
                }
                input.SkipField(tag);
            }
            return result;
        }

        private int memoizedSerializedSize = -1;
        /// <summary>
        /// There are no nested messages or required fields, so every instance counts as complete.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }


}
