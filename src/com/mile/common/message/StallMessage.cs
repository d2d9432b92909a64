/*
 * Hand-written Protocol Buffers message classes for stall packets, each deriving from
 * PacketDistributed with its own encoder and decoder. A sender fills fields through setters, which
 * also raise a has-flag. SerializedSize then sums the wire size of the flagged fields and the
 * repeated elements and caches the result. WriteTo emits those fields in ascending field number,
 * giving each nested message a length prefix taken from its own SerializedSize. A receiver passes
 * a fresh instance to MergeFrom, which reads tags until the stream returns 0 and dispatches on
 * precomputed tag values; StallItemDetailInfo, StallItemNumInfo and CharacterAttr travel here only
 * as nested, length-delimited sub-messages.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {

  /// <summary>
  /// Carries a repeated list of StallItemDetailInfo (field 1) plus optional totalPage (field 2) and
  /// pageNum (field 3). IsInitialized checks only the list. The two page ints are left out of the
  /// encoding entirely when they were never set.
  /// </summary>
  [global::System.Serializable]
  public class GCPushSaleDetail : PacketDistributed {
    public const int detailInfoFieldNumber = 1;


    public const int totalPageFieldNumber = 2;
    /// <summary>
    /// Raised only by SetTotalPage, which the TotalPage setter and MergeFrom both go through; while
    /// it is false, totalPage_ stays 0 and field 2 is neither counted nor written.
    /// </summary>
    private bool hasTotalPage;
    private int totalPage_;


    public const int pageNumFieldNumber = 3;
    /// <summary>
    /// Same pattern as hasTotalPage, for field 3.
    /// </summary>
    private bool hasPageNum;
    private int pageNum_;

    /// <summary>
    /// Repeated field 1. AddDetailInfo and MergeFrom append elements in arrival order, and they are
    /// encoded in that same order. There is no removal method, so the list only grows.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<StallItemDetailInfo> detailInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<StallItemDetailInfo>();

    /// <summary>
    /// -1 means "not computed yet"; a real size is 0 or more, so the two can't collide. Once
    /// SerializedSize stores a value, every later call returns it and no setter clears it. All
    /// fields and list elements must therefore be in place before the first SerializedSize or
    /// WriteTo call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCPushSaleDetail() {
    }

    public global::System.Collections.Generic.IList<StallItemDetailInfo> detailInfoList {
      // Returns a read-only view over detailInfo_ rather than the list itself, so callers must use
      // AddDetailInfo to change the contents.
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(detailInfo_); }
    }
    public int detailInfoCount {
      get { return detailInfo_.Count; }
    }
    /// <summary>
    /// index must lie in 0..detailInfoCount-1; the list indexer rejects anything else.
    /// </summary>
    public StallItemDetailInfo GetDetailInfo(int index) {
      return detailInfo_[index];
    }
    public void AddDetailInfo(StallItemDetailInfo value) {
      detailInfo_.Add(value);
    }

    public bool HasTotalPage {
      get { return hasTotalPage; }
    }
    /// <summary>
    /// Reading TotalPage while HasTotalPage is false gives 0, which can't be told apart from an
    /// explicit 0 without checking HasTotalPage.
    /// </summary>
    public int TotalPage {
      get { return totalPage_; }
      set { SetTotalPage(value); }
    }
    /// <summary>
    /// Storing through here raises hasTotalPage, so even an explicit 0 is encoded afterward.
    /// </summary>
    public void SetTotalPage(int value) {
      hasTotalPage = true;
      totalPage_ = value;
    }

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

    /// <summary>
    /// Mirrors WriteTo field by field: each list element costs a one-byte tag for field 1, a varint
    /// holding its length, then its own bytes. Example: one element whose SerializedSize is 4 plus
    /// TotalPage = 3 gives (1 + 1 + 4) + (1 + 1) = 8; an unset PageNum adds nothing. A negative
    /// int32 is encoded as a ten-byte varint, so it adds 11 bytes with its tag.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (StallItemDetailInfo element in detailInfoList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      if (hasTotalPage) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, TotalPage);
      }
      if (hasPageNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, PageNum);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Calling SerializedSize first fills the size cache. The elements go out first as field 1,
    /// then fields 2 and 3, each only if flagged. This order must stay in step with SerializedSize,
    /// because an enclosing message writes its length prefix from that size.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (StallItemDetailInfo element in detailInfoList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (hasTotalPage) {
        output.WriteInt32(2, TotalPage);
      }
      if (hasPageNum) {
        output.WriteInt32(3, PageNum);
      }
    }

    /// <summary>
    /// _base must be a GCPushSaleDetail, otherwise the cast throws InvalidCastException. Decoded
    /// data is merged into it: list elements are appended after any already present, while a
    /// repeated scalar tag overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushSaleDetail result = (GCPushSaleDetail) _base;
      while (true) {
        // ReadTag returns 0 at the end of the input, which ends the loop and returns the merged
        // message.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited sub-message,
          // decoded into a new StallItemDetailInfo and appended.
          case 10: {
            StallItemDetailInfo subBuilder = new StallItemDetailInfo();
            input.ReadMessage(subBuilder);
            result.AddDetailInfo(subBuilder);
            break;
          }
          // Tag 16 is field 2 as a varint (2 << 3 | 0); tag 24 below is field 3 the same way.
          // Assigning through the property also raises the has-flag.
          case 16: {
            result.TotalPage = input.ReadInt32();
            break;
          }
          case 24: {
            result.PageNum = input.ReadInt32();
            break;
          }
          // Unknown field numbers are skipped and discarded, not kept for re-encoding. So is a
          // known field number sent with an unexpected wire type, because its tag matches no case.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// True only when every list element reports itself initialized; an empty list passes.
    /// </summary>
    public override bool IsInitialized() {
      foreach (StallItemDetailInfo element in detailInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    
  }

  /// <summary>
  /// Carries an optional typeDetail int (field 1) and a repeated list of StallItemNumInfo (field
  /// 2). Here the scalar is encoded before the list because its field number is lower.
  /// </summary>
  [global::System.Serializable]
  public class GCPushSaleStatistic : PacketDistributed {
    public const int typeDetailFieldNumber = 1;
    private bool hasTypeDetail;
    private int typeDetail_;

    public const int numInfoFieldNumber = 2;
    /// <summary>
    /// Repeated field 2, appended by AddNumInfo and MergeFrom and written in insertion order.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<StallItemNumInfo> numInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<StallItemNumInfo>();

    /// <summary>
    /// Same caching rule as the other messages: computed on the first SerializedSize call and never
    /// cleared by the setters.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCPushSaleStatistic() {
    }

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

    public global::System.Collections.Generic.IList<StallItemNumInfo> numInfoList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(numInfo_); }
    }
    public int numInfoCount {
      get { return numInfo_.Count; }
    }
    public StallItemNumInfo GetNumInfo(int index) {
      return numInfo_[index];
    }
    public void AddNumInfo(StallItemNumInfo value) {
      numInfo_.Add(value);
    }
    
    /// <summary>
    /// Example: TypeDetail = 2 and two StallItemNumInfo elements of 4 bytes each give 2 + (1 + 1 +
    /// 4) * 2 = 14.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasTypeDetail) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, TypeDetail);
      }
      foreach (StallItemNumInfo element in numInfoList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (hasTypeDetail) {
        output.WriteInt32(1, TypeDetail);
      }
      foreach (StallItemNumInfo element in numInfoList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint; tag 18 is field 2, length-delimited (2 &lt;&lt; 3 | 2). Each
    /// tag 18 appends one StallItemNumInfo, so repeated tags build up the list.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushSaleStatistic result = (GCPushSaleStatistic) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          case 8: {
            result.TypeDetail = input.ReadInt32();
            break;
          }
          case 18: {
            StallItemNumInfo subBuilder = new StallItemNumInfo();
            input.ReadMessage(subBuilder);
            result.AddNumInfo(subBuilder);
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
    /// An empty numInfo list and an unset TypeDetail both count as initialized.
    /// </summary>
    public override bool IsInitialized() {
      foreach (StallItemNumInfo element in numInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    	
  }

  /// <summary>
  /// Holds only a repeated StallItemDetailInfo list as field 1. It is encoded and decoded the same
  /// way as the list in GCPushSaleDetail, without the paging fields.
  /// </summary>
  [global::System.Serializable]
  public class GCPushSelfStall : PacketDistributed {
    public const int detailInfoFieldNumber = 1;
    private Google.ProtocolBuffers.Collections.PopsicleList<StallItemDetailInfo> detailInfo_ = new Google.ProtocolBuffers.Collections.PopsicleList<StallItemDetailInfo>();

    private int memoizedSerializedSize = -1;

    public GCPushSelfStall() {
    }

    public global::System.Collections.Generic.IList<StallItemDetailInfo> detailInfoList {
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

    /// <summary>
    /// With no elements the size is 0 and WriteTo emits nothing, so an empty message encodes to
    /// zero bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (StallItemDetailInfo element in detailInfoList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (StallItemDetailInfo element in detailInfoList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushSelfStall result = (GCPushSelfStall) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          // Tag 10 is field 1, length-delimited; every occurrence adds one element.
          case 10: {
            StallItemDetailInfo subBuilder = new StallItemDetailInfo();
            input.ReadMessage(subBuilder);
            result.AddDetailInfo(subBuilder);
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
      foreach (StallItemDetailInfo element in detailInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    
  }

  /// <summary>
  /// Carries an int result (field 1) and a long stallID (field 2), both optional varints.
  /// IsInitialized is always true because there are no nested messages to check.
  /// </summary>
  [global::System.Serializable]
  public class GCReUpShelf : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;


    public const int stallIDFieldNumber = 2;
    private bool hasStallID;
    /// <summary>
    /// Field 2 is 64-bit; ComputeInt64Size and WriteInt64 encode it as a varint of up to ten bytes.
    /// </summary>
    private long stallID_;

    private int memoizedSerializedSize = -1;

    public GCReUpShelf() {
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
    
    /// <summary>
    /// Example: Result = 0 and StallID = 300 give (1 + 1) + (1 + 2) = 5, since 300 needs two varint
    /// bytes. An explicitly set 0 still costs two bytes, because hasResult tracks presence, not the
    /// value.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (hasStallID) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, StallID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (hasResult) {
        output.WriteInt32(1, Result);
      }
      if (hasStallID) {
        output.WriteInt64(2, StallID);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        GCReUpShelf result = (GCReUpShelf) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          // Tag 8 is field 1 and tag 16 is field 2, both varints; a repeated tag overwrites the
          // earlier value.
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
          case 16: {
            result.StallID = input.ReadInt64();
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
  /// Carries a single optional long stallID as field 1.
  /// </summary>
  [global::System.Serializable]
  public class GCRefreshStall : PacketDistributed {
    public const int stallIDFieldNumber = 1;
    private bool hasStallID;
    private long stallID_;

    private int memoizedSerializedSize = -1;

    public GCRefreshStall() {
    }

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

    /// <summary>
    /// Example: StallID = 1 gives 1 + 1 = 2 bytes; leaving it unset gives 0 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasStallID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, StallID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (hasStallID) {
        output.WriteInt64(1, StallID);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCRefreshStall result = (GCRefreshStall) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          case 8: {
            result.StallID = input.ReadInt64();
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
  /// Carries an optional int result (field 1) and a single nested StallItemDetailInfo (field 2).
  /// detailInfo_ starts as an empty instance rather than null, so DetailInfo returns null only if
  /// null is assigned.
  /// </summary>
  [global::System.Serializable]
  public class GCUpShelf : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;


    public const int detailInfoFieldNumber = 2;
    private bool hasDetailInfo;
    /// <summary>
    /// hasDetailInfo only affects IsInitialized; SerializedSize and WriteTo include field 2 whether
    /// or not it is set.
    /// </summary>
    private StallItemDetailInfo detailInfo_ = new StallItemDetailInfo();

    private int memoizedSerializedSize = -1;

    public GCUpShelf() {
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

    public bool HasDetailInfo {
      get { return hasDetailInfo; }
    }
    public StallItemDetailInfo DetailInfo {
      get { return detailInfo_; }
      set { SetDetailInfo(value); }
    }
    public void SetDetailInfo(StallItemDetailInfo value) {
      hasDetailInfo = true;
      detailInfo_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      // Field 2 is counted whether or not hasDetailInfo is set. With the default empty sub-message
      // it still costs 2 bytes: the tag and a zero length. Example: Result = 1 and an untouched
      // DetailInfo give 2 + 2 = 4.
      int messageSize = DetailInfo.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (hasResult) {
        output.WriteInt32(1, Result);
      }
      // Written unconditionally, matching SerializedSize. The length prefix comes from
      // DetailInfo.SerializedSize, which the sub-message caches itself.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) DetailInfo.SerializedSize());
      DetailInfo.WriteTo(output);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCUpShelf result = (GCUpShelf) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2, length-delimited. The new sub-message replaces the current
          // DetailInfo rather than merging into it, and the setter raises hasDetailInfo.
          case 18: {
            StallItemDetailInfo subBuilder = new StallItemDetailInfo();
            input.ReadMessage(subBuilder);
            result.DetailInfo = subBuilder;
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
    /// Checks the nested message only when hasDetailInfo is set, so the default sub-message is
    /// never inspected.
    /// </summary>
    public override bool IsInitialized() {
      if (hasDetailInfo) {
        if (!DetailInfo.IsInitialized()) return false;
      }
      return true;
    }
    
  }

  /// <summary>
  /// The shared record nested in GCPushSaleDetail, GCPushSelfStall and GCUpShelf. It has twelve
  /// optional scalar fields and one repeated CharacterAttr list (field 10). Fields 1, 2 and 11 are
  /// 64-bit, field 12 is a string, and the rest are 32-bit ints.
  /// </summary>
  [global::System.Serializable]
  public class StallItemDetailInfo : PacketDistributed {
    public const int stallIDFieldNumber = 1;
    private bool hasStallID;
    private long stallID_;


    public const int playerIDFieldNumber = 2;
    private bool hasPlayerID;
    private long playerID_;


    public const int priceFieldNumber = 3;
    private bool hasPrice;
    private int price_;


    public const int bidFieldNumber = 4;
    private bool hasBid;
    private int bid_;


    public const int sidFieldNumber = 5;
    private bool hasSid;
    private int sid_;


    public const int numFieldNumber = 6;
    private bool hasNum;
    private int num_;


    public const int isTimeoutFieldNumber = 7;
    private bool hasIsTimeout;
    /// <summary>
    /// isTimeout_ is an int on the wire, not a bool, and is encoded like any other int32 varint.
    /// </summary>
    private int isTimeout_;


    public const int typeDetailFieldNumber = 8;
    private bool hasTypeDetail;
    private int typeDetail_;


    public const int skillIDFieldNumber = 9;
    private bool hasSkillID;
    private int skillID_;

    public const int charAttrFieldNumber = 10;
    /// <summary>
    /// Repeated field 10. From this field on, SerializedSize and WriteTo use the FieldNumber
    /// constants instead of literals, with the same values.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<CharacterAttr> charAttr_ = new Google.ProtocolBuffers.Collections.PopsicleList<CharacterAttr>();


    public const int stallTimeFieldNumber = 11;
    private bool hasStallTime;
    private long stallTime_;


    public const int makerNameFieldNumber = 12;
    private bool hasMakerName;
    /// <summary>
    /// hasMakerName, not the string value, decides whether field 12 is encoded.
    /// </summary>
    private string makerName_ = "";


    public const int makeTypeFieldNumber = 13;
    private bool hasMakeType;
    private int makeType_;

    /// <summary>
    /// Shared by SerializedSize and WriteTo. CharacterAttr children appended after the first size
    /// call would not be covered by the cached value, so add them first.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public StallItemDetailInfo() {
    }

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

    public bool HasIsTimeout {
      get { return hasIsTimeout; }
    }
    public int IsTimeout {
      get { return isTimeout_; }
      set { SetIsTimeout(value); }
    }
    public void SetIsTimeout(int value) {
      hasIsTimeout = true;
      isTimeout_ = value;
    }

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

    public bool HasSkillID {
      get { return hasSkillID; }
    }
    public int SkillID {
      get { return skillID_; }
      set { SetSkillID(value); }
    }
    public void SetSkillID(int value) {
      hasSkillID = true;
      skillID_ = value;
    }

    public global::System.Collections.Generic.IList<CharacterAttr> charAttrList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(charAttr_); }
    }
    public int charAttrCount {
      get { return charAttr_.Count; }
    }
    public CharacterAttr GetCharAttr(int index) {
      return charAttr_[index];
    }
    public void AddCharAttr(CharacterAttr value) {
      charAttr_.Add(value);
    }

    public bool HasStallTime {
      get { return hasStallTime; }
    }
    public long StallTime {
      get { return stallTime_; }
      set { SetStallTime(value); }
    }
    public void SetStallTime(long value) {
      hasStallTime = true;
      stallTime_ = value;
    }

    public bool HasMakerName {
      get { return hasMakerName; }
    }
    public string MakerName {
      get { return makerName_; }
      set { SetMakerName(value); }
    }
    public void SetMakerName(string value) {
      hasMakerName = true;
      makerName_ = value;
    }

    public bool HasMakeType {
      get { return hasMakeType; }
    }
    public int MakeType {
      get { return makeType_; }
      set { SetMakeType(value); }
    }
    public void SetMakeType(int value) {
      hasMakeType = true;
      makeType_ = value;
    }

    /// <summary>
    /// Sums each flagged field in ascending number, with the list at field 10. Example: StallID =
    /// 5, Price = 100 and MakerName = "ab" give (1 + 1) + (1 + 1) + (1 + 1 + 2) = 8. The string
    /// costs its tag, a length varint and its UTF-8 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasStallID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, StallID);
      }
      if (hasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerID);
      }
      if (hasPrice) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Price);
      }
      if (hasBid) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Bid);
      }
      if (hasSid) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Sid);
      }
      if (hasNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Num);
      }
      if (hasIsTimeout) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, IsTimeout);
      }
      if (hasTypeDetail) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, TypeDetail);
      }
      if (hasSkillID) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, SkillID);
      }
      // The field 10 tag still fits in one byte (10 << 3 | 2 = 82, below 128), so each element
      // costs 1 byte, plus its length varint, plus its own size.
      foreach (CharacterAttr element in charAttrList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(charAttrFieldNumber) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      if (hasStallTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(stallTimeFieldNumber, StallTime);
      }
      if (hasMakerName) {
        size += pb::CodedOutputStream.ComputeStringSize(makerNameFieldNumber, MakerName);
      }
      if (hasMakeType) {
        size += pb::CodedOutputStream.ComputeInt32Size(makeTypeFieldNumber, MakeType);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Writes in the same order SerializedSize counts, fields 1 to 13. The CharacterAttr list sits
    /// at field 10, between SkillID and StallTime.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (hasStallID) {
        output.WriteInt64(1, StallID);
      }
      if (hasPlayerID) {
        output.WriteInt64(2, PlayerID);
      }
      if (hasPrice) {
        output.WriteInt32(3, Price);
      }
      if (hasBid) {
        output.WriteInt32(4, Bid);
      }
      if (hasSid) {
        output.WriteInt32(5, Sid);
      }
      if (hasNum) {
        output.WriteInt32(6, Num);
      }
      if (hasIsTimeout) {
        output.WriteInt32(7, IsTimeout);
      }
      if (hasTypeDetail) {
        output.WriteInt32(8, TypeDetail);
      }
      if (hasSkillID) {
        output.WriteInt32(9, SkillID);
      }
      foreach (CharacterAttr element in charAttrList) {
        output.WriteTag(charAttrFieldNumber, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (hasStallTime) {
        output.WriteInt64(stallTimeFieldNumber, StallTime);
      }
      if (hasMakerName) {
        output.WriteString(makerNameFieldNumber, MakerName);
      }
      if (hasMakeType) {
        output.WriteInt32(makeTypeFieldNumber, MakeType);
      }
    }

    /// <summary>
    /// Each varint tag is the field number shifted left by 3: 8, 16, ... 72 for fields 1 to 9, then
    /// 88 and 104 for fields 11 and 13. Tags 82 and 98 add wire type 2 for the length-delimited
    /// field 10 list and field 12 string.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      StallItemDetailInfo result = (StallItemDetailInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          case 8: {
            result.StallID = input.ReadInt64();
            break;
          }
          case 16: {
            result.PlayerID = input.ReadInt64();
            break;
          }
          case 24: {
            result.Price = input.ReadInt32();
            break;
          }
          case 32: {
            result.Bid = input.ReadInt32();
            break;
          }
          case 40: {
            result.Sid = input.ReadInt32();
            break;
          }
          case 48: {
            result.Num = input.ReadInt32();
            break;
          }
          case 56: {
            result.IsTimeout = input.ReadInt32();
            break;
          }
          case 64: {
            result.TypeDetail = input.ReadInt32();
            break;
          }
          case 72: {
            result.SkillID = input.ReadInt32();
            break;
          }
          // Each tag 82 decodes one CharacterAttr and appends it, so children arrive in wire
          // order.
          case 82: {
            CharacterAttr subBuilder = new CharacterAttr();
            input.ReadMessage(subBuilder);
            result.AddCharAttr(subBuilder);
            break;
          }
          case 88: {
            result.StallTime = input.ReadInt64();
            break;
          }
          // ReadString reads a length-prefixed UTF-8 string; assigning it raises hasMakerName.
          case 98: {
            result.MakerName = input.ReadString();
            break;
          }
          case 104: {
            result.MakeType = input.ReadInt32();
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
    /// Only the CharacterAttr children can fail this check, because every scalar field is optional.
    /// </summary>
    public override bool IsInitialized() {
      foreach (CharacterAttr element in charAttrList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }

  /// <summary>
  /// Pairs an int sid (field 1) with an int num (field 2). It travels as an element of
  /// GCPushSaleStatistic's list.
  /// </summary>
  [global::System.Serializable]
  public class StallItemNumInfo : PacketDistributed {
    public const int sidFieldNumber = 1;
    private bool hasSid;
    private int sid_;


    public const int numFieldNumber = 2;
    private bool hasNum;
    private int num_;

    private int memoizedSerializedSize = -1;

    public StallItemNumInfo() {
    }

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
     
    /// <summary>
    /// Example: Sid = 1 and Num = 5 give (1 + 1) + (1 + 1) = 4 bytes. An enclosing message adds its
    /// tag and a one-byte length before these.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasSid) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Sid);
      }
      if (hasNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Num);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (hasSid) {
        output.WriteInt32(1, Sid);
      }
      if (hasNum) {
        output.WriteInt32(2, Num);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      StallItemNumInfo result = (StallItemNumInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          // Tag 8 is field 1 and tag 16 is field 2, both varints.
          case 8: {
            result.Sid = input.ReadInt32();
            break;
          }
          case 16: {
            result.Num = input.ReadInt32();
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
  /// Carries a single optional int page as field 1.
  /// </summary>
  [global::System.Serializable]
  public class CGArrangeStore : PacketDistributed {
    public const int pageFieldNumber = 1;
    private bool hasPage;
    private int page_;

    private int memoizedSerializedSize = -1;

    public CGArrangeStore() {
    }

    public bool HasPage {
      get { return hasPage; }
    }
    public int Page {
      get { return page_; }
      set { SetPage(value); }
    }
    public void SetPage(int value) {
      hasPage = true;
      page_ = value;
    }

    /// <summary>
    /// Example: Page = 2 gives 2 bytes; Page = 200 needs a two-byte varint, giving 3.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasPage) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Page);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Field 1 is written only after SetPage or the Page setter was called.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (hasPage) {
        output.WriteInt32(1, Page);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGArrangeStore result = (CGArrangeStore) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return result;
          }
          case 8: {
            result.Page = input.ReadInt32();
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
  /// Declares no fields, so its encoded body is always empty.
  /// </summary>
  [global::System.Serializable]
  public class CGBuyPage : PacketDistributed {
    private int memoizedSerializedSize = -1;

    public CGBuyPage() {
    }

    /// <summary>
    /// Always 0, both on the first call and from the cache afterward.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Nothing is written; the only effect is filling the size cache.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }

    /// <summary>
    /// Reads tags until 0 and skips every one, since no field is known. _base must still be a
    /// CGBuyPage, or the cast throws.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGBuyPage result = (CGBuyPage) _base;
      while (true) {
        uint tag = input.ReadTag();
        if (tag == 0) {
          return result;
        }
        input.SkipField(tag);
      }
    }

    /// <summary>
    /// No fields or sub-messages exist, so this always holds.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }


  }
}
