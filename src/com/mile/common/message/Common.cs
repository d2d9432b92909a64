/*
 * Message classes that size, write and decode themselves in the protocol buffer wire format, each
 * deriving from PacketDistributed. Each scalar field pairs a value with a presence flag that only
 * its setter raises, and only flagged fields are sized and written. Repeated fields live in
 * PopsicleList instances, exposed through read-only views and grown only through Add methods.
 * SerializedSize computes the encoded length once and caches it. WriteTo fills that cache, then
 * emits fields in field-number order, and MergeFrom reads tags into a given instance until the
 * stream yields tag 0. Set every field before the first SerializedSize or WriteTo call, because
 * nothing clears the cached size.
 */
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
    /// <summary>
    /// Carries scalar fields 1 to 4, repeated strings in field 5 and length-delimited MailAccessory
    /// messages in field 6; only the nested messages make IsInitialized depend on content.
    /// </summary>
    [global::System.Serializable]
    public class SendMailBySocial : PacketDistributed {
        /// <summary>
        /// Field numbers fix the wire tags: a tag is the field number shifted left three bits plus
        /// the wire type, so field 1 as a varint is tag 8 in MergeFrom.
        /// </summary>
        public const int playerIDFieldNumber = 1;
        /// <summary>
        /// Raised only by SetPlayerID, so an explicit 0 still counts as present and is written;
        /// nothing in this class lowers the flag again.
        /// </summary>
        private bool hasPlayerID;
        private long playerID_;
        public bool HasPlayerID {
            get { return hasPlayerID; }
        }
        public long PlayerID {
            get { return playerID_; }
            // Routing through SetPlayerID means both assignment styles, including the ones
            // MergeFrom uses, raise the presence flag.
            set { SetPlayerID(value); }
        }
        public void SetPlayerID(long value) {
            hasPlayerID = true;
            playerID_ = value;
        }
        public const int titleFieldNumber = 2;
        private bool hasTitle;
        /// <summary>
        /// Starts empty rather than null, so reading Title on a fresh message gives an empty string
        /// while HasTitle stays false.
        /// </summary>
        private string title_ = string.Empty;
        public bool HasTitle {
            get { return hasTitle; }
        }
        public string Title {
            get { return title_; }
            set { SetTitle(value); }
        }
        public void SetTitle(string value) {
            hasTitle = true;
            title_ = value;
        }
        public const int contentFieldNumber = 3;
        private bool hasContent;
        private string content_ = string.Empty;
        public bool HasContent {
            get { return hasContent; }
        }
        public string Content {
            get { return content_; }
            set { SetContent(value); }
        }
        public void SetContent(string value) {
            hasContent = true;
            content_ = value;
        }
        /// <summary>
        /// Field 4 is sized and written as a 32-bit varint and read back from tag 32.
        /// </summary>
        public const int tempIdFieldNumber = 4;
        private bool hasTempId;
        private int tempId_;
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
        public const int contentParamFieldNumber = 5;
        /// <summary>
        /// Repeated strings of field 5; element order is kept on the wire, and MergeFrom appends in
        /// read order.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<string> contentParam_ = new Google.ProtocolBuffers.Collections.PopsicleList<string>();
        /// <summary>
        /// A read-only wrapper over the backing list, so callers change the contents only through
        /// AddContentParam.
        /// </summary>
        public scg::IList<string> contentParamList {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(contentParam_); }
        }
        public int contentParamCount {
            get { return contentParam_.Count; }
        }
        /// <summary>
        /// The index must lie between 0 and contentParamCount minus 1, or the list indexer fails.
        /// </summary>
        public string GetContentParam(int index) {
            return contentParam_[index];
        }
        public void AddContentParam(string value) {
            contentParam_.Add(value);
        }
        public const int accessoryListFieldNumber = 6;
        /// <summary>
        /// Each element is written as its own length-delimited entry under tag 50, and each decoded
        /// entry becomes a fresh MailAccessory.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<MailAccessory> accessoryList_ = new Google.ProtocolBuffers.Collections.PopsicleList<MailAccessory>();
        public scg::IList<MailAccessory> accessoryListList {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(accessoryList_); }
        }
        public int accessoryListCount {
            get { return accessoryList_.Count; }
        }
        public MailAccessory GetAccessoryList(int index) {
            return accessoryList_[index];
        }
        public void AddAccessoryList(MailAccessory value) {
            accessoryList_.Add(value);
        }
        /// <summary>
        /// Minus one marks the size as not yet computed; any other value is returned unchanged, so
        /// edits made after the first computation are not reflected.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Sums the encoded size of each present scalar, the repeated strings and the nested
        /// messages, then caches the total; PlayerID 300 alone costs one tag byte plus a two-byte
        /// varint, giving 3.
        /// </summary>
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasPlayerID) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
            }
            if (HasTitle) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Title);
            }
            if (HasContent) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, Content);
            }
            if (HasTempId) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, TempId);
            }
            {
                // String sizes are summed first, then one byte per element is added for tag 42,
                // which fits in one byte because field 5 is below 16; for parameters "ab" and "",
                // the bodies cost 3 and 1 (length byte plus characters) and the tags add 2, so
                // this block adds 6.
                int dataSize = 0;
                foreach (string element in contentParamList) {
                    dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(element);
                }
                size += dataSize;
                size += contentParam_.Count;
            }
            // Each accessory costs its tag, a varint holding its body length, and the body itself,
            // so a 5-byte body adds 1 + 1 + 5 = 7; calling element.SerializedSize also fills that
            // element's own cache, which WriteTo reuses.
            foreach (MailAccessory element in accessoryListList) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(6) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)element.SerializedSize()) + element.SerializedSize();
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            // Computing the size first caches it in this message before any bytes are emitted.
            int size = SerializedSize();
            if (HasPlayerID) {
                output.WriteInt64(1, PlayerID);
            }
            if (HasTitle) {
                output.WriteString(2, Title);
            }
            if (HasContent) {
                output.WriteString(3, Content);
            }
            if (HasTempId) {
                output.WriteInt32(4, TempId);
            }
            // An empty list writes nothing; otherwise each string goes out unpacked, with its own
            // tag 42.
            if (contentParam_.Count > 0) {
                foreach (string element in contentParamList) {
                    output.WriteString(5, element);
                }
            }
            foreach (MailAccessory element in accessoryListList) {
                // A nested message needs its length before its body, so the tag and the varint
                // length precede element.WriteTo; that length must equal what WriteTo emits, or
                // the reader mis-frames every field that follows.
                output.WriteTag(6, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
        }
        /// <summary>
        /// Decodes into _base, not into this instance, and returns it; _base must be a
        /// SendMailBySocial or the cast throws. Scalars keep the last value seen, repeated fields
        /// append to whatever is already there, and the cached size is not reset, so merge before
        /// sizing.
        /// </summary>
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            SendMailBySocial _this = (SendMailBySocial)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                // ReadTag yields 0 at the end of the input, which ends the loop; apart from an
                // exception thrown by the stream, this is the only exit.
                case 0:
                return _this;
                case 8: {
                    _this.PlayerID = input.ReadInt64();
                    break;
                }
                // 18 is field 2 with wire type 2 (length-delimited), the encoding used for
                // strings.
                case 18: {
                    _this.Title = input.ReadString();
                    break;
                }
                case 26: {
                    _this.Content = input.ReadString();
                    break;
                }
                case 32: {
                    _this.TempId = input.ReadInt32();
                    break;
                }
                // 42 is field 5, length-delimited; each occurrence appends one string.
                case 42: {
                    _this.AddContentParam(input.ReadString());
                    break;
                }
                case 50: {
                    // A new MailAccessory is created for each entry so that entries never share
                    // state; ReadMessage fills it from the length-prefixed bytes.
                    MailAccessory subMessage = new MailAccessory();
                    input.ReadMessage(subMessage);
                    _this.AddAccessoryList(subMessage);
                    break;
                }
                default: {
                    // Any tag not listed lands here and is skipped rather than rejected, including
                    // a known field sent with another wire type, such as field 2 as a varint (tag
                    // 16).
                    input.SkipField(tag);
                    break;
                }
                }
            }
        }
        /// <summary>
        /// Only the nested accessories can be incomplete; the message counts as initialized when
        /// every one of them is, and an empty list passes.
        /// </summary>
        public override bool IsInitialized() {
            foreach (MailAccessory element in accessoryListList) {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Two optional scalars, a 64-bit value in field 1 and a 32-bit count in field 2; with neither
    /// set, SerializedSize is 0 and WriteTo emits nothing.
    /// </summary>
    [global::System.Serializable]
    public class CGBuyItem : PacketDistributed {
        public const int stallIDFieldNumber = 1;
        private bool hasStallID;
        private long stallID_;
        public bool HasStallID {
            get { return hasStallID; }
        }
        public long StallID {
            get { return stallID_; }
            set { SetStallID(value); }
        }
        public void SetStallID(long value) {
            hasStallID = true;
            stallID_ = value;
        }
        public const int numFieldNumber = 2;
        private bool hasNum;
        private int num_;
        public bool HasNum {
            get { return hasNum; }
        }
        public int Num {
            get { return num_; }
            set { SetNum(value); }
        }
        public void SetNum(int value) {
            hasNum = true;
            num_ = value;
        }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasStallID) {
                // A 64-bit varint takes 1 to 10 bytes, so StallID 1 costs 2 bytes with its tag and
                // any negative value costs 11.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, StallID);
            }
            if (HasNum) {
                // Negative int32 values are sign-extended to 64 bits on the wire, so a Num of -1
                // costs 1 tag byte plus 10, giving 11.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Num);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasStallID) {
                output.WriteInt64(1, StallID);
            }
            if (HasNum) {
                output.WriteInt32(2, Num);
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGBuyItem _this = (CGBuyItem)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                case 8: {
                    _this.StallID = input.ReadInt64();
                    break;
                }
                // 16 is field 2 as a varint.
                case 16: {
                    _this.Num = input.ReadInt32();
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
        /// No field is required, so any state passes, including an empty message.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
    }
    /// <summary>
    /// Two optional 32-bit values in fields 1 and 2; Bid 5 and Sid 200 encode as 2 and 3 bytes, so
    /// SerializedSize gives 5.
    /// </summary>
    [global::System.Serializable]
    public class CGGetOtherPlayerSale : PacketDistributed {
        public const int bidFieldNumber = 1;
        private bool hasBid;
        private int bid_;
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
        public const int sidFieldNumber = 2;
        private bool hasSid;
        private int sid_;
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
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasBid) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Bid);
            }
            if (HasSid) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Sid);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasBid) {
                output.WriteInt32(1, Bid);
            }
            if (HasSid) {
                output.WriteInt32(2, Sid);
            }
        }
        /// <summary>
        /// Both fields arrive as varints, and a field repeated on the wire keeps its last value.
        /// </summary>
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGGetOtherPlayerSale _this = (CGGetOtherPlayerSale)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                case 8: {
                    _this.Bid = input.ReadInt32();
                    break;
                }
                case 16: {
                    _this.Sid = input.ReadInt32();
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
    /// <summary>
    /// Three optional 32-bit fields numbered 1 to 3, each written in that order whenever its
    /// presence flag is set.
    /// </summary>
    [global::System.Serializable]
    public class CGGetSaleDetail : PacketDistributed {
        public const int typeDetailFieldNumber = 1;
        private bool hasTypeDetail;
        private int typeDetail_;
        public bool HasTypeDetail {
            get { return hasTypeDetail; }
        }
        public int TypeDetail {
            get { return typeDetail_; }
            set { SetTypeDetail(value); }
        }
        public void SetTypeDetail(int value) {
            hasTypeDetail = true;
            typeDetail_ = value;
        }
        public const int sidFieldNumber = 2;
        private bool hasSid;
        private int sid_;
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
        public const int pageNumFieldNumber = 3;
        private bool hasPageNum;
        private int pageNum_;
        public bool HasPageNum {
            get { return hasPageNum; }
        }
        public int PageNum {
            get { return pageNum_; }
            set { SetPageNum(value); }
        }
        public void SetPageNum(int value) {
            hasPageNum = true;
            pageNum_ = value;
        }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasTypeDetail) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, TypeDetail);
            }
            if (HasSid) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Sid);
            }
            if (HasPageNum) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, PageNum);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasTypeDetail) {
                output.WriteInt32(1, TypeDetail);
            }
            if (HasSid) {
                output.WriteInt32(2, Sid);
            }
            if (HasPageNum) {
                output.WriteInt32(3, PageNum);
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGGetSaleDetail _this = (CGGetSaleDetail)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                case 8: {
                    _this.TypeDetail = input.ReadInt32();
                    break;
                }
                case 16: {
                    _this.Sid = input.ReadInt32();
                    break;
                }
                // 24 is field 3 as a varint.
                case 24: {
                    _this.PageNum = input.ReadInt32();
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
    /// <summary>
    /// A single optional 32-bit field: an unset TypeDetail gives size 0, while an explicit 0 costs
    /// 2 bytes, because presence, not the value, decides what is written.
    /// </summary>
    [global::System.Serializable]
    public class CGGetSaleStatistic : PacketDistributed {
        public const int typeDetailFieldNumber = 1;
        private bool hasTypeDetail;
        private int typeDetail_;
        public bool HasTypeDetail {
            get { return hasTypeDetail; }
        }
        public int TypeDetail {
            get { return typeDetail_; }
            set { SetTypeDetail(value); }
        }
        public void SetTypeDetail(int value) {
            hasTypeDetail = true;
            typeDetail_ = value;
        }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasTypeDetail) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, TypeDetail);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasTypeDetail) {
                output.WriteInt32(1, TypeDetail);
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGGetSaleStatistic _this = (CGGetSaleStatistic)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                case 8: {
                    _this.TypeDetail = input.ReadInt32();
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
    /// <summary>
    /// Wraps one optional 64-bit StallID in field 1, encoded exactly as in CGReUpShelf below.
    /// </summary>
    [global::System.Serializable]
    public class CGOffShelf : PacketDistributed {
        public const int stallIDFieldNumber = 1;
        private bool hasStallID;
        private long stallID_;
        public bool HasStallID {
            get { return hasStallID; }
        }
        public long StallID {
            get { return stallID_; }
            set { SetStallID(value); }
        }
        public void SetStallID(long value) {
            hasStallID = true;
            stallID_ = value;
        }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasStallID) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, StallID);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasStallID) {
                output.WriteInt64(1, StallID);
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGOffShelf _this = (CGOffShelf)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                case 8: {
                    _this.StallID = input.ReadInt64();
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
    /// <summary>
    /// Same layout as CGOffShelf, so for the same StallID the encoded bytes alone do not tell the
    /// two types apart.
    /// </summary>
    [global::System.Serializable]
    public class CGReUpShelf : PacketDistributed {
        public const int stallIDFieldNumber = 1;
        private bool hasStallID;
        private long stallID_;
        public bool HasStallID {
            get { return hasStallID; }
        }
        public long StallID {
            get { return stallID_; }
            set { SetStallID(value); }
        }
        public void SetStallID(long value) {
            hasStallID = true;
            stallID_ = value;
        }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasStallID) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, StallID);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasStallID) {
                output.WriteInt64(1, StallID);
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGReUpShelf _this = (CGReUpShelf)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                case 8: {
                    _this.StallID = input.ReadInt64();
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
    /// <summary>
    /// Four optional fields, three of 32 bits and Pid at 64 bits; each present field costs a
    /// one-byte tag plus its varint, so Grid 2, Num 1, Pid 1000 and Price 50 give 2 + 2 + 3 + 2 =
    /// 9.
    /// </summary>
    [global::System.Serializable]
    public class CGUpShelf : PacketDistributed {
        public const int gridFieldNumber = 1;
        private bool hasGrid;
        private int grid_;
        public bool HasGrid {
            get { return hasGrid; }
        }
        public int Grid {
            get { return grid_; }
            set { SetGrid(value); }
        }
        public void SetGrid(int value) {
            hasGrid = true;
            grid_ = value;
        }
        public const int numFieldNumber = 2;
        private bool hasNum;
        private int num_;
        public bool HasNum {
            get { return hasNum; }
        }
        public int Num {
            get { return num_; }
            set { SetNum(value); }
        }
        public void SetNum(int value) {
            hasNum = true;
            num_ = value;
        }
        public const int pidFieldNumber = 3;
        private bool hasPid;
        private long pid_;
        public bool HasPid {
            get { return hasPid; }
        }
        public long Pid {
            get { return pid_; }
            set { SetPid(value); }
        }
        public void SetPid(long value) {
            hasPid = true;
            pid_ = value;
        }
        public const int priceFieldNumber = 4;
        private bool hasPrice;
        private int price_;
        public bool HasPrice {
            get { return hasPrice; }
        }
        public int Price {
            get { return price_; }
            set { SetPrice(value); }
        }
        public void SetPrice(int value) {
            hasPrice = true;
            price_ = value;
        }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasGrid) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Grid);
            }
            if (HasNum) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Num);
            }
            if (HasPid) {
                // Pid is sized with the 64-bit routine, matching WriteInt64 below and ReadInt64 in
                // MergeFrom; the three need to agree on width.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, Pid);
            }
            if (HasPrice) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Price);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasGrid) {
                output.WriteInt32(1, Grid);
            }
            if (HasNum) {
                output.WriteInt32(2, Num);
            }
            if (HasPid) {
                output.WriteInt64(3, Pid);
            }
            if (HasPrice) {
                output.WriteInt32(4, Price);
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            CGUpShelf _this = (CGUpShelf)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                case 8: {
                    _this.Grid = input.ReadInt32();
                    break;
                }
                case 16: {
                    _this.Num = input.ReadInt32();
                    break;
                }
                // 24 is field 3, read as 64 bits for Pid.
                case 24: {
                    _this.Pid = input.ReadInt64();
                    break;
                }
                case 32: {
                    _this.Price = input.ReadInt32();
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
    /// <summary>
    /// Uses the same fields 1 and 2 as CGBuyItem and adds a 32-bit Result as field 3;
    /// CGBuyItem.MergeFrom would skip that Result as an unknown tag.
    /// </summary>
    [global::System.Serializable]
    public class GCBuyResult : PacketDistributed {
        public const int stallIDFieldNumber = 1;
        private bool hasStallID;
        private long stallID_;
        public bool HasStallID {
            get { return hasStallID; }
        }
        public long StallID {
            get { return stallID_; }
            set { SetStallID(value); }
        }
        public void SetStallID(long value) {
            hasStallID = true;
            stallID_ = value;
        }
        public const int numFieldNumber = 2;
        private bool hasNum;
        private int num_;
        public bool HasNum {
            get { return hasNum; }
        }
        public int Num {
            get { return num_; }
            set { SetNum(value); }
        }
        public void SetNum(int value) {
            hasNum = true;
            num_ = value;
        }
        public const int resultFieldNumber = 3;
        private bool hasResult;
        private int result_;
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
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasStallID) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, StallID);
            }
            if (HasNum) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Num);
            }
            if (HasResult) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Result);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasStallID) {
                output.WriteInt64(1, StallID);
            }
            if (HasNum) {
                output.WriteInt32(2, Num);
            }
            if (HasResult) {
                output.WriteInt32(3, Result);
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            GCBuyResult _this = (GCBuyResult)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                case 8: {
                    _this.StallID = input.ReadInt64();
                    break;
                }
                case 16: {
                    _this.Num = input.ReadInt32();
                    break;
                }
                case 24: {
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
    /// <summary>
    /// Holds only a repeated list of StallItemDetailInfo messages in field 1, each length-delimited
    /// under tag 10; an empty list encodes to zero bytes.
    /// </summary>
    [global::System.Serializable]
    public class GCInitSelfStall : PacketDistributed {
        public const int detailInfoFieldNumber = 1;
        private Google.ProtocolBuffers.Collections.PopsicleList<StallItemDetailInfo> detailInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<StallItemDetailInfo>();
        public scg::IList<StallItemDetailInfo> detailInfoList {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(detailInfo_); }
        }
        public int detailInfoCount {
            get { return detailInfo_.Count; }
        }
        public StallItemDetailInfo GetDetailInfo(int index) {
            return detailInfo_[index];
        }
        public void AddDetailInfo(StallItemDetailInfo value) {
            detailInfo_.Add(value);
        }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            foreach (StallItemDetailInfo element in detailInfoList) {
                // Each element costs one tag byte, the varint length of its body, and the body; a
                // 130-byte body adds 1 + 2 + 130 = 133, since lengths of 128 or more take two
                // varint bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint)element.SerializedSize()) + element.SerializedSize();
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            // Each element's SerializedSize is written as its length prefix, so it has to match
            // what that element's WriteTo emits.
            foreach (StallItemDetailInfo element in detailInfoList) {
                output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                output.WriteRawVarint32((uint)element.SerializedSize());
                element.WriteTo(output);
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            GCInitSelfStall _this = (GCInitSelfStall)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                // 10 is field 1 with wire type 2, the only form in which detail entries are
                // accepted; the same field sent as a varint (tag 8) is skipped.
                case 10: {
                    StallItemDetailInfo subMessage = new StallItemDetailInfo();
                    input.ReadMessage(subMessage);
                    _this.AddDetailInfo(subMessage);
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
        /// Returns false as soon as one detail entry is incomplete.
        /// </summary>
        public override bool IsInitialized() {
            foreach (StallItemDetailInfo element in detailInfoList) {
                if (!element.IsInitialized()) return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Unlike CGOffShelf, field 1 here is a 32-bit Result and StallID sits in field 2 (tag 16), so
    /// the two layouts cannot be read as each other.
    /// </summary>
    [global::System.Serializable]
    public class GCOffShelf : PacketDistributed {
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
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
        public const int stallIDFieldNumber = 2;
        private bool hasStallID;
        private long stallID_;
        public bool HasStallID {
            get { return hasStallID; }
        }
        public long StallID {
            get { return stallID_; }
            set { SetStallID(value); }
        }
        public void SetStallID(long value) {
            hasStallID = true;
            stallID_ = value;
        }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasResult) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
            }
            if (HasStallID) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, StallID);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            if (HasResult) {
                output.WriteInt32(1, Result);
            }
            if (HasStallID) {
                output.WriteInt64(2, StallID);
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            GCOffShelf _this = (GCOffShelf)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                case 8: {
                    _this.Result = input.ReadInt32();
                    break;
                }
                case 16: {
                    _this.StallID = input.ReadInt64();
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
    /// <summary>
    /// Carries only a repeated 32-bit list in field 1, written unpacked: each value gets its own
    /// tag 8, and MergeFrom appends the values in arrival order.
    /// </summary>
    [global::System.Serializable]
    public class GCPushOtherPlayerSale : PacketDistributed {
        public const int priceListFieldNumber = 1;
        private Google.ProtocolBuffers.Collections.PopsicleList<int> priceList_ = new Google.ProtocolBuffers.Collections.PopsicleList<int>();
        public scg::IList<int> priceListList {
            get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(priceList_); }
        }
        public int priceListCount {
            get { return priceList_.Count; }
        }
        public int GetPriceList(int index) {
            return priceList_[index];
        }
        public void AddPriceList(int value) {
            priceList_.Add(value);
        }
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            {
                // Each value's varint is counted without its tag, then one byte per value is added
                // for tag 8; prices 100 and 300 take 1 and 2 bytes, plus 2 tag bytes, giving 5,
                // and a negative price costs 10 bytes plus its tag.
                int dataSize = 0;
                foreach (int element in priceListList) {
                    dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                size += dataSize;
                size += priceList_.Count;
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize();
            // An empty list writes nothing, matching a cached size of 0.
            if (priceList_.Count > 0) {
                foreach (int element in priceListList) {
                    output.WriteInt32(1, element);
                }
            }
        }
        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
            GCPushOtherPlayerSale _this = (GCPushOtherPlayerSale)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                case 0:
                return _this;
                // Only the unpacked form is read; a packed list would arrive as tag 10, fall
                // through to SkipField, and none of its values would be kept.
                case 8: {
                    _this.AddPriceList(input.ReadInt32());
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
        /// Plain integers cannot be incomplete, so any content passes.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
    }
}
