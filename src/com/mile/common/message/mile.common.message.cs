/*
 * Defines wire messages, each a PacketDistributed subclass that encodes itself in protocol buffers
 * format through the Google.ProtocolBuffers coded streams. Each optional field stores a value plus
 * a has-flag that its setter raises, and only flagged fields are sized, written and read back.
 * SerializedSize computes the encoded length once and caches it. WriteTo calls SerializedSize
 * first, then writes flagged fields in field-number order, and MergeFrom reads tags into an
 * instance passed in by the caller until ReadTag returns 0. Set fields before the first
 * SerializedSize or WriteTo call, because later changes do not refresh the cached size.
 */
namespace com.mile.common.message {
    /// <summary>
    /// Carries three optional fields: Type and IsAgree as varint int32 values under field numbers 1
    /// and 2, and Param as a length-delimited string under field 3.
    /// </summary>
    [global::System.Serializable]public class CGConfirmResult : PacketDistributed {
        /// <summary>
        /// The field numbers match the tag constants in MergeFrom, where tag = field number × 8 +
        /// wire type, so field 1 as a varint is tag 8.
        /// </summary>
        public const int typeFieldNumber = 1;
        /// <summary>
        /// Stays false until SetType runs. Only then does Type take part in sizing and writing, and
        /// this holds even when the value set is 0.
        /// </summary>
        private bool hasType;
        private int type_;
        public const int isAgreeFieldNumber = 2;
        private bool hasIsAgree;
        private int isAgree_;
        public const int paramFieldNumber = 3;
        private bool hasParam;
        /// <summary>
        /// Starts as an empty string rather than null, so Param reads as empty before any set while
        /// HasParam stays false.
        /// </summary>
        private string param_ = string.Empty;
        /// <summary>
        /// -1 marks the size as not yet computed. Any value of 0 or more is returned as is by
        /// SerializedSize, and none of the setters reset it.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Leaves every has-flag false, so a fresh instance encodes to zero bytes.
        /// </summary>
        public CGConfirmResult() {}
        
        public bool HasType {
            get { return hasType; }
        }
        public int Type {
            get { return type_; }
            // Routing the property setter through SetType means both ways of assigning raise the
            // has-flag.
            set { SetType(value); }
        }
        public void SetType(int value) {
            hasType = true;
            type_ = value;
        }
        
        public bool HasIsAgree {
            get { return hasIsAgree; }
        }
        public int IsAgree {
            get { return isAgree_; }
            set { SetIsAgree(value); }
        }
        public void SetIsAgree(int value) {
            hasIsAgree = true;
            isAgree_ = value;
        }
        
        public bool HasParam {
            get { return hasParam; }
        }
        public string Param {
            get { return param_; }
            set { SetParam(value); }
        }
        public void SetParam(string value) {
            hasParam = true;
            param_ = value;
        }
        
        /// <summary>
        /// Sums the bytes of flagged fields as a one-byte tag plus the value. For example, Type = 5
        /// gives 2 bytes and Param = "ab" gives tag 1 + length 1 + 2 = 4, for 6 in all. A negative
        /// int32 takes 10 varint bytes, so Type = -1 alone gives 11.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            // A cached result is returned without looking at the fields again, so values set after
            // the first call are not counted.
            if (size != -1) return size;
            
            size = 0;
            // The has-flag, not the value, decides inclusion: an unset Type adds 0 bytes while an
            // explicit Type = 0 adds 2.
            if (HasType) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
            }
            if (HasIsAgree) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, IsAgree);
            }
            if (HasParam) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, Param);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            // Computing the size first fills the cache before any bytes go out. The writes below
            // depend only on the has-flags, not on this value.
            int size = SerializedSize();
            // Fields go out in ascending field-number order, the same order SerializedSize counted
            // them in.
            if (HasType) {
                output.WriteInt32(1, Type);
            }
            if (HasIsAgree) {
                output.WriteInt32(2, IsAgree);
            }
            if (HasParam) {
                output.WriteString(3, Param);
            }
        }
        
        /// <summary>
        /// Reads tag after tag into the caller-supplied instance, which must be a CGConfirmResult
        /// or the cast throws InvalidCastException. If a scalar field appears twice, the later
        /// value overwrites the earlier one, so the last read wins.
        /// </summary>
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGConfirmResult result = (CGConfirmResult)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    // ReadTag yields 0 at the end of input, and that is the only way out of the
                    // loop.
                    case 0: 
                        return result;
                    // 8 is field 1 with wire type 0 (varint): 1 × 8 + 0. 16 below is field 2 the
                    // same way.
                    case 8: {
                        result.Type = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        result.IsAgree = input.ReadInt32();
                        break;
                    }
                    // 26 is field 3 with wire type 2 (length-delimited): 3 × 8 + 2.
                    case 26: {
                        result.Param = input.ReadString();
                        break;
                    }
                    // Skips and discards unknown field numbers, and known numbers that arrive with
                    // another wire type. The SkipField result is not checked here.
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// No field is required, so every instance counts as initialized.
        /// </summary>
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Holds Type as field 1 and an int32 Param as field 3. Field number 2 is not declared, so any
    /// field-2 tag goes to the skip branch on read.
    /// </summary>
    [global::System.Serializable]public class CGMakeTeamConfirm : PacketDistributed {
        public const int typeFieldNumber = 1;
        private bool hasType;
        private int type_;
        /// <summary>
        /// Param here is an int32 under field 3, unlike the string Param of CGConfirmResult, so its
        /// tag is 24 (varint) rather than 26.
        /// </summary>
        public const int paramFieldNumber = 3;
        private bool hasParam;
        private int param_;
        private int memoizedSerializedSize = -1;
        public CGMakeTeamConfirm() {}
        
        public bool HasType {
            get { return hasType; }
        }
        public int Type {
            get { return type_; }
            set { SetType(value); }
        }
        public void SetType(int value) {
            hasType = true;
            type_ = value;
        }
        
        public bool HasParam {
            get { return hasParam; }
        }
        public int Param {
            get { return param_; }
            set { SetParam(value); }
        }
        public void SetParam(int value) {
            hasParam = true;
            param_ = value;
        }
        
        /// <summary>
        /// Example: Type = 1 and Param = 200 give 1 tag byte + 1 byte for field 1 and 1 tag byte +
        /// 2 varint bytes for 200, so 5 in all.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasType) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
            }
            if (HasParam) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Param);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            // Fills the size cache before writing, as in every WriteTo here.
            int size = SerializedSize();
            if (HasType) {
                output.WriteInt32(1, Type);
            }
            if (HasParam) {
                output.WriteInt32(3, Param);
            }
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            // The caller's instance must be a CGMakeTeamConfirm or the cast throws; fields already
            // set on it stay set unless a matching tag overwrites them.
            CGMakeTeamConfirm result = (CGMakeTeamConfirm)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    case 8: {
                        result.Type = input.ReadInt32();
                        break;
                    }
                    // 24 is field 3 as a varint: 3 × 8 + 0.
                    case 24: {
                        result.Param = input.ReadInt32();
                        break;
                    }
                    default: {
                        // Unlike the other MergeFrom methods in this file, a false result from
                        // SkipField ends parsing at once and returns the fields read so far.
                        if (!input.SkipField(tag)) return result;
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Carries Type as varint field 1 and a string Param as field 2.
    /// </summary>
    [global::System.Serializable]public class GCAllComplete : PacketDistributed {
        public const int typeFieldNumber = 1;
        private bool hasType;
        private int type_;
        public const int paramFieldNumber = 2;
        private bool hasParam;
        private string param_ = string.Empty;
        private int memoizedSerializedSize = -1;
        public GCAllComplete() {}
        
        public bool HasType {
            get { return hasType; }
        }
        public int Type {
            get { return type_; }
            set { SetType(value); }
        }
        public void SetType(int value) {
            hasType = true;
            type_ = value;
        }
        
        public bool HasParam {
            get { return hasParam; }
        }
        public string Param {
            get { return param_; }
            set { SetParam(value); }
        }
        public void SetParam(string value) {
            hasParam = true;
            param_ = value;
        }
        
        /// <summary>
        /// Example: Type = 3 and Param = "ok" give 2 bytes for field 1, and tag 1 + length 1 + 2 =
        /// 4 for field 2, so 6 in total.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasType) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
            }
            if (HasParam) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Param);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasType) {
                output.WriteInt32(1, Type);
            }
            if (HasParam) {
                output.WriteString(2, Param);
            }
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            GCAllComplete result = (GCAllComplete)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    case 8: {
                        result.Type = input.ReadInt32();
                        break;
                    }
                    // 18 is field 2 as a length-delimited string: 2 × 8 + 2.
                    case 18: {
                        result.Param = input.ReadString();
                        break;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Combines a repeated list of MemberConfirmResultInfo entries under field 1 with an optional
    /// int32 Result under field 2.
    /// </summary>
    [global::System.Serializable]public class GCConfirmResult : PacketDistributed {
        public const int confirmInfoFieldNumber = 1;
        /// <summary>
        /// Backs the repeated field. It has no has-flag; an empty list writes nothing for field 1,
        /// and a list of n entries writes n separate field-1 records.
        /// </summary>
        private global::Google.ProtocolBuffers.Collections.PopsicleList<MemberConfirmResultInfo> confirmInfo_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<MemberConfirmResultInfo>();
        public const int resultFieldNumber = 2;
        private bool hasResult;
        private int result_;
        private int memoizedSerializedSize = -1;
        public GCConfirmResult() {}
        
        /// <summary>
        /// Callers get a read-only view, so entries can be added only through AddConfirmInfo.
        /// </summary>
        public global::System.Collections.Generic.IList<MemberConfirmResultInfo> confirmInfoList {
            get {return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(confirmInfo_); }
        }
        public int confirmInfoCount {
            get {return confirmInfo_.Count; }
        }
        /// <summary>
        /// Indexes straight into the list, so an index outside 0 to confirmInfoCount - 1 throws.
        /// </summary>
        public MemberConfirmResultInfo GetConfirmInfo(int index) {
            return confirmInfo_[index];
        }
        /// <summary>
        /// Appends with no duplicate check. Entries are sized, written and read back in the order
        /// they were added.
        /// </summary>
        public void AddConfirmInfo(MemberConfirmResultInfo value) {
            confirmInfo_.Add(value);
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
            // Each entry costs a one-byte tag, a varint length prefix and its own body. An entry
            // with PlayerID = 300 and IsAgree = 1 has a 5-byte body (3 + 2), so it adds 1 + 1 + 5
            // = 7 bytes.
            foreach (MemberConfirmResultInfo element in confirmInfoList) {
                // This call also caches the entry's own size, and WriteTo reuses that cached value
                // below.
                int elemSize = element.SerializedSize();
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1)
                    + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) elemSize) + elemSize;
            }
            if (HasResult) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Result);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            foreach (MemberConfirmResultInfo element in confirmInfoList) {
                // Frames each entry as a length-delimited submessage: the field-1 tag with wire
                // type 2, then the body length, then the body. ReadMessage relies on that length
                // to find where one entry ends.
                output.WriteTag(1, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                // The entry's size was cached during the sizing pass, so this prefix equals the
                // length counted there.
                output.WriteRawVarint32((uint) element.SerializedSize());
                element.WriteTo(output);
            }
            if (HasResult) {
                output.WriteInt32(2, Result);
            }
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            GCConfirmResult result = (GCConfirmResult)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    // 10 is field 1, length-delimited. Each occurrence builds a fresh entry, reads
                    // its body and appends it, so entries build up instead of overwriting one
                    // another.
                    case 10: {
                        MemberConfirmResultInfo element = new MemberConfirmResultInfo();
                        input.ReadMessage(element);
                        result.AddConfirmInfo(element);
                        break;
                    }
                    case 16: {
                        // 16 is field 2 as a varint; Result keeps the last value read.
                        result.Result = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// True only if every entry is. Each entry's check returns true, so the result here is true
        /// for any list, including an empty one.
        /// </summary>
        public override bool IsInitialized() {
            foreach (MemberConfirmResultInfo element in confirmInfoList) {
                if (!element.IsInitialized()) {
                    return false;
                }
            }
            return true;
        }
    }
    /// <summary>
    /// Sends back Result, Type and a string Param as fields 1, 2 and 3. The numbering differs from
    /// CGMakeTeamConfirm, so Type is read from tag 16 here but from tag 8 there.
    /// </summary>
    [global::System.Serializable]public class GCMakeTeamConfirm : PacketDistributed {
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
        public const int typeFieldNumber = 2;
        private bool hasType;
        private int type_;
        public const int paramFieldNumber = 3;
        private bool hasParam;
        private string param_ = string.Empty;
        private int memoizedSerializedSize = -1;
        public GCMakeTeamConfirm() {}
        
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
        
        public bool HasType {
            get { return hasType; }
        }
        public int Type {
            get { return type_; }
            set { SetType(value); }
        }
        public void SetType(int value) {
            hasType = true;
            type_ = value;
        }
        
        public bool HasParam {
            get { return hasParam; }
        }
        public string Param {
            get { return param_; }
            set { SetParam(value); }
        }
        public void SetParam(string value) {
            hasParam = true;
            param_ = value;
        }
        
        /// <summary>
        /// A flagged zero still counts: with only Result = 0 set the size is 2, while an unset
        /// Result adds nothing.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasResult) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
            }
            if (HasType) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Type);
            }
            if (HasParam) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, Param);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasResult) {
                output.WriteInt32(1, Result);
            }
            if (HasType) {
                output.WriteInt32(2, Type);
            }
            if (HasParam) {
                output.WriteString(3, Param);
            }
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            GCMakeTeamConfirm result = (GCMakeTeamConfirm)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    // 8 is field 1 as a varint, which here fills Result rather than Type.
                    case 8: {
                        result.Result = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        result.Type = input.ReadInt32();
                        break;
                    }
                    // 26 is field 3, length-delimited, read as a string.
                    case 26: {
                        result.Param = input.ReadString();
                        break;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Carries one player's choice as a 64-bit PlayerID in field 1 and IsAgree in field 2. The
    /// layout and tags match MemberConfirmResultInfo, so bytes written by either parse into the
    /// other.
    /// </summary>
    [global::System.Serializable]public class GCSetConfirmResult : PacketDistributed {
        public const int playerIDFieldNumber = 1;
        private bool hasPlayerID;
        private long playerID_;
        public const int isAgreeFieldNumber = 2;
        private bool hasIsAgree;
        private int isAgree_;
        private int memoizedSerializedSize = -1;
        public GCSetConfirmResult() {}
        
        public bool HasPlayerID {
            get { return hasPlayerID; }
        }
        public long PlayerID {
            get { return playerID_; }
            set { SetPlayerID(value); }
        }
        public void SetPlayerID(long value) {
            hasPlayerID = true;
            playerID_ = value;
        }
        
        public bool HasIsAgree {
            get { return hasIsAgree; }
        }
        public int IsAgree {
            get { return isAgree_; }
            set { SetIsAgree(value); }
        }
        public void SetIsAgree(int value) {
            hasIsAgree = true;
            isAgree_ = value;
        }
        
        /// <summary>
        /// ComputeInt64Size counts a varint of up to 10 bytes. PlayerID = 300 takes a 1-byte tag
        /// plus 2 bytes, and a negative id takes 1 + 10.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasPlayerID) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
            }
            if (HasIsAgree) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, IsAgree);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasPlayerID) {
                output.WriteInt64(1, PlayerID);
            }
            if (HasIsAgree) {
                output.WriteInt32(2, IsAgree);
            }
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            GCSetConfirmResult result = (GCSetConfirmResult)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    case 8: {
                        // 8 is field 1 as a varint, read as a 64-bit value.
                        result.PlayerID = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        result.IsAgree = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Serves as the element type of GCConfirmResult's repeated field, where it is written with a
    /// length prefix taken from its SerializedSize.
    /// </summary>
    [global::System.Serializable]public class MemberConfirmResultInfo : PacketDistributed {
        public const int playerIDFieldNumber = 1;
        private bool hasPlayerID;
        private long playerID_;
        public const int isAgreeFieldNumber = 2;
        private bool hasIsAgree;
        private int isAgree_;
        private int memoizedSerializedSize = -1;
        public MemberConfirmResultInfo() {}
        
        public bool HasPlayerID {
            get { return hasPlayerID; }
        }
        public long PlayerID {
            get { return playerID_; }
            set { SetPlayerID(value); }
        }
        public void SetPlayerID(long value) {
            hasPlayerID = true;
            playerID_ = value;
        }
        
        public bool HasIsAgree {
            get { return hasIsAgree; }
        }
        public int IsAgree {
            get { return isAgree_; }
            set { SetIsAgree(value); }
        }
        public void SetIsAgree(int value) {
            hasIsAgree = true;
            isAgree_ = value;
        }
        
        /// <summary>
        /// Its result becomes the length prefix that GCConfirmResult writes before the entry, so
        /// this count has to match the bytes WriteTo emits.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasPlayerID) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
            }
            if (HasIsAgree) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, IsAgree);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        /// <summary>
        /// Writes only the body. The enclosing message has already written the tag and length.
        /// </summary>
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasPlayerID) {
                output.WriteInt64(1, PlayerID);
            }
            if (HasIsAgree) {
                output.WriteInt32(2, IsAgree);
            }
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            MemberConfirmResultInfo result = (MemberConfirmResultInfo)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    case 8: {
                        result.PlayerID = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        result.IsAgree = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Has no required fields, so GCConfirmResult's check on each entry always passes.
        /// </summary>
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Has no fields. It sizes to 0 bytes, writes nothing, and on reading skips every field until
    /// the end of input, so any received body yields the same empty instance.
    /// </summary>
    [global::System.Serializable]public class CGApplyCaptain : PacketDistributed {
        private int memoizedSerializedSize = -1;
        public CGApplyCaptain() {}
        
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
        
        /// <summary>
        /// Only fills the size cache; no bytes reach the stream.
        /// </summary>
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGApplyCaptain result = (CGApplyCaptain)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    // Every nonzero tag lands here because the message declares no fields.
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Carries a single optional int32 Result as field 1.
    /// </summary>
    [global::System.Serializable]public class CGApplyCaptainResult : PacketDistributed {
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
        private int memoizedSerializedSize = -1;
        public CGApplyCaptainResult() {}
        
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
        
        /// <summary>
        /// Example: Result = 1 gives 2 bytes, while 128 needs a 2-byte varint and gives 3.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasResult) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasResult) {
                output.WriteInt32(1, Result);
            }
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGApplyCaptainResult result = (CGApplyCaptainResult)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    // 8 is field 1 as a varint.
                    case 8: {
                        result.Result = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// A field-less message like CGApplyCaptain. Its encoding is zero bytes long, and reading it
    /// skips whatever fields arrive.
    /// </summary>
    [global::System.Serializable]public class CGAskList : PacketDistributed {
        private int memoizedSerializedSize = -1;
        public CGAskList() {}
        
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGAskList result = (CGAskList)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Also field-less. It sizes to 0, writes nothing and skips every incoming field until the end
    /// of input.
    /// </summary>
    [global::System.Serializable]public class CGCancelFollow : PacketDistributed {
        private int memoizedSerializedSize = -1;
        public CGCancelFollow() {}
        
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGCancelFollow result = (CGCancelFollow)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Carries a single optional int32 TargetId as field 1.
    /// </summary>
    [global::System.Serializable]public class CGCancelPlayerAutoMatch : PacketDistributed {
        public const int targetIdFieldNumber = 1;
        private bool hasTargetId;
        private int targetId_;
        private int memoizedSerializedSize = -1;
        public CGCancelPlayerAutoMatch() {}
        
        public bool HasTargetId {
            get { return hasTargetId; }
        }
        public int TargetId {
            get { return targetId_; }
            set { SetTargetId(value); }
        }
        public void SetTargetId(int value) {
            hasTargetId = true;
            targetId_ = value;
        }
        
        /// <summary>
        /// Example: TargetId = 10 gives 1 tag byte + 1 varint byte = 2, and an unset TargetId gives
        /// 0.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasTargetId) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, TargetId);
            }
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasTargetId) {
                output.WriteInt32(1, TargetId);
            }
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGCancelPlayerAutoMatch result = (CGCancelPlayerAutoMatch)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    // 8 is field 1 as a varint; a later occurrence replaces an earlier TargetId.
                    case 8: {
                        result.TargetId = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
    /// <summary>
    /// Field-less like the other empty messages here: zero bytes on the wire, with every field
    /// skipped on read.
    /// </summary>
    [global::System.Serializable]public class CGCancelTeamAutoMatch : PacketDistributed {
        private int memoizedSerializedSize = -1;
        public CGCancelTeamAutoMatch() {}
        
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
        }
        
        public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGCancelTeamAutoMatch result = (CGCancelTeamAutoMatch)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: 
                        return result;
                    default:
                        input.SkipField(tag);
                        break;
                }
            }
        }
        public override bool IsInitialized() {return true;}
    }
}
