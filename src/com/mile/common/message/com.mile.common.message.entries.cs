/*
 * Defines the protocol-buffer messages for these packets: an empty request, a request carrying one
 * path id, a car record, a commodity record, and three replies that carry commodity lists. Each
 * optional scalar is held as a value plus a has-flag that its setter raises, and each repeated
 * field is a list that grows only through its Add method. To send, call SerializedSize and then
 * WriteTo, which emits each present field as a tag plus a value, in field-number order. To
 * receive, call MergeFrom, which reads tags until it gets tag 0; it overwrites scalars and appends
 * list items. SerializedSize caches its result on the first call, so set every field before that
 * call.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages
  /// <summary>
  /// A message with no fields. Its encoded form is empty, and on decode every field in the input is
  /// skipped.
  /// </summary>
  [global::System.Serializable]
  public class CGRunBusinessEntry : PacketDistributed {
    /// <summary>
    /// The value -1 means the size has not been computed yet. Any other value is returned as it is,
    /// and no setter resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #region Constructor
        public CGRunBusinessEntry() {
    }
    #endregion
    #region Members
    #region Methods
    /// <summary>
    /// With no fields the size is always 0. That 0 is cached after the first call, so later calls
    /// return at once.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes no bytes. The SerializedSize call only fills the cache, and its result is unused.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }

    /// <summary>
    /// Decodes into the object passed as _V_base, not into this instance, and returns that object.
    /// The cast throws InvalidCastException if _V_base is another message type. Every tag goes to
    /// SkipField until ReadTag yields 0, which marks the end of the input or of the enclosing
    /// nested-message limit.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _V_base) {
        CGRunBusinessEntry _base = (CGRunBusinessEntry)_V_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _base;
            }
            default: {        
              input.SkipField(tag);
              continue;
            }
          }
        }
    }



    /// <summary>
    /// There are no required fields, so the message is always complete.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    #endregion
  }

  /// <summary>
  /// A request holding one optional int32 as field 1.
  /// </summary>
  [global::System.Serializable]
  public class CGRunBusinessStart : PacketDistributed {
    #region Constructor
        public CGRunBusinessStart() {
    }
    #endregion
    #region Members
    #region Nested types
    #endregion
    #region Fields
    public const int pathIdFieldNumber = 1;
    /// <summary>
    /// SetPathId raises this flag even for 0, so an explicit 0 is still encoded. Only a PathId that
    /// was never set is left out of the output.
    /// </summary>
    private bool hasPathId;
    private int pathId_;
    #endregion
    #region Properties
    public bool HasPathId {
      get { return hasPathId; }
    }

    public int PathId {
      get { return pathId_; }
      set { SetPathId(value); }
    }
    public void SetPathId(int value) {
      hasPathId = true;
      pathId_ = value;
    }
    private int memoizedSerializedSize = -1;
    #endregion
    #region Methods
    /// <summary>
    /// Worked example: PathId 300 costs 1 tag byte plus a 2-byte varint, so the size is 3. An unset
    /// PathId gives 0. A negative value is sign-extended to a 10-byte varint, giving 11.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPathId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, PathId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Calling SerializedSize first fills the cache; the returned size itself is unused.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPathId) {
        output.WriteInt32(1, PathId);
      }
    }

    /// <summary>
    /// Decodes into _V_base and returns it when ReadTag yields 0. Unknown tags are skipped, so
    /// fields added by a newer sender are ignored.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _V_base) {
        CGRunBusinessStart _base = (CGRunBusinessStart)_V_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _base;
            }
            default: {        
              input.SkipField(tag);
              continue;
            }
            // Tag 8 is field 1 with the varint wire type (1<<3 | 0). If the field appears more
            // than once, each occurrence overwrites the last, so the last value wins.
            case 8: {
              _base.PathId = input.ReadInt32();
              continue;
            }
          }
        }
    }



    public override bool IsInitialized() {
      return true;
    }
    #endregion
    #endregion
  }

  /// <summary>
  /// A car record with eleven fields. Fields 1, 2, 4, 5, 7, 10 and 11 are optional scalars; fields
  /// 3, 6, 8 and 9 are repeated. Three of the repeated fields hold nested messages, and field 8
  /// holds plain int64 values.
  /// </summary>
  [global::System.Serializable]
  public class CarInfo : PacketDistributed {
    #region Constructor
        public CarInfo() {
    }
    #endregion
    #region Members
    #region Nested types
    #endregion
    #region Fields
    public const int idFieldNumber = 1;
    private bool hasId;
    private long id_;
    public const int masterIdFieldNumber = 2;
    private bool hasMasterId;
    private long masterId_;
    public const int attrAdditionFieldNumber = 3;
    /// <summary>
    /// Repeated fields have no has-flag. An empty list adds no bytes and writes nothing.
    /// </summary>
    private pbc::PopsicleList<PBAttr> attrAddition_ = new pbc::PopsicleList<PBAttr>();
    public const int carryCapacityMaxFieldNumber = 4;
    private bool hasCarryCapacityMax;
    private int carryCapacityMax_;
    public const int isDamageFieldNumber = 5;
    private bool hasIsDamage;
    private int isDamage_;
    public const int commodityInfoListFieldNumber = 6;
    private pbc::PopsicleList<CommodityInfo> commodityInfoList_ = new pbc::PopsicleList<CommodityInfo>();
    public const int timeoutFieldNumber = 7;
    private bool hasTimeout;
    private long timeout_;
    public const int playerIdsFieldNumber = 8;
    /// <summary>
    /// The ids are encoded unpacked: each value carries its own tag byte on the wire.
    /// </summary>
    private pbc::PopsicleList<long> playerIds_ = new pbc::PopsicleList<long>();
    public const int attrAdditionOtherFieldNumber = 9;
    private pbc::PopsicleList<CharacterAttr> attrAdditionOther_ = new pbc::PopsicleList<CharacterAttr>();
    public const int shieldValFieldNumber = 10;
    private bool hasShieldVal;
    private int shieldVal_;
    public const int bottomRateFieldNumber = 11;
    private bool hasBottomRate;
    private int bottomRate_;
    #endregion
    #region Properties
    public bool HasId {
      get { return hasId; }
    }

    public long Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(long value) {
      hasId = true;
      id_ = value;
    }

    public bool HasMasterId {
      get { return hasMasterId; }
    }

    public long MasterId {
      get { return masterId_; }
      set { SetMasterId(value); }
    }
    public void SetMasterId(long value) {
      hasMasterId = true;
      masterId_ = value;
    }

    /// <summary>
    /// Returns a read-only view, so new items must go through AddAttrAddition. The same pattern
    /// holds for the other list properties below.
    /// </summary>
    public scg::IList<PBAttr> attrAdditionList {
      get { return pbc::Lists.AsReadOnly(attrAddition_); }
    }
    public int attrAdditionCount {
      get { return attrAddition_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0..Count-1 throws.
    /// </summary>
    public PBAttr GetAttrAddition(int index) {
      return attrAddition_[index];
    }
    public void AddAttrAddition(PBAttr value) {
      attrAddition_.Add(value);
    }

    public bool HasCarryCapacityMax {
      get { return hasCarryCapacityMax; }
    }

    public int CarryCapacityMax {
      get { return carryCapacityMax_; }
      set { SetCarryCapacityMax(value); }
    }
    public void SetCarryCapacityMax(int value) {
      hasCarryCapacityMax = true;
      carryCapacityMax_ = value;
    }

    public bool HasIsDamage {
      get { return hasIsDamage; }
    }

    public int IsDamage {
      get { return isDamage_; }
      set { SetIsDamage(value); }
    }
    public void SetIsDamage(int value) {
      hasIsDamage = true;
      isDamage_ = value;
    }

    public scg::IList<CommodityInfo> commodityInfoListList {
      get { return pbc::Lists.AsReadOnly(commodityInfoList_); }
    }
    public int commodityInfoListCount {
      get { return commodityInfoList_.Count; }
    }
    public CommodityInfo GetCommodityInfoList(int index) {
      return commodityInfoList_[index];
    }
    public void AddCommodityInfoList(CommodityInfo value) {
      commodityInfoList_.Add(value);
    }

    public bool HasTimeout {
      get { return hasTimeout; }
    }

    public long Timeout {
      get { return timeout_; }
      set { SetTimeout(value); }
    }
    public void SetTimeout(long value) {
      hasTimeout = true;
      timeout_ = value;
    }

    public scg::IList<long> playerIdsList {
      get { return pbc::Lists.AsReadOnly(playerIds_); }
    }
    public int playerIdsCount {
      get { return playerIds_.Count; }
    }
    public long GetPlayerIds(int index) {
      return playerIds_[index];
    }
    public void AddPlayerIds(long value) {
      playerIds_.Add(value);
    }

    public scg::IList<CharacterAttr> attrAdditionOtherList {
      get { return pbc::Lists.AsReadOnly(attrAdditionOther_); }
    }
    public int attrAdditionOtherCount {
      get { return attrAdditionOther_.Count; }
    }
    public CharacterAttr GetAttrAdditionOther(int index) {
      return attrAdditionOther_[index];
    }
    public void AddAttrAdditionOther(CharacterAttr value) {
      attrAdditionOther_.Add(value);
    }

    public bool HasShieldVal {
      get { return hasShieldVal; }
    }

    public int ShieldVal {
      get { return shieldVal_; }
      set { SetShieldVal(value); }
    }
    public void SetShieldVal(int value) {
      hasShieldVal = true;
      shieldVal_ = value;
    }

    public bool HasBottomRate {
      get { return hasBottomRate; }
    }

    public int BottomRate {
      get { return bottomRate_; }
      set { SetBottomRate(value); }
    }
    public void SetBottomRate(int value) {
      hasBottomRate = true;
      bottomRate_ = value;
    }
    private int memoizedSerializedSize = -1;
    #endregion
    #region Methods
    /// <summary>
    /// Each optional scalar adds its tag and varint size only when its flag is set. Each nested
    /// element adds a 1-byte tag, a varint length and its own cached size. Example: one PBAttr
    /// whose SerializedSize is 4 adds 1 + 1 + 4 = 6 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, Id);
      }
      if (HasMasterId) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, MasterId);
      }
      foreach (PBAttr element in attrAdditionList) {
        int serializedLength = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)serializedLength) + serializedLength;
      }
      if (HasCarryCapacityMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, CarryCapacityMax);
      }
      if (HasIsDamage) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, IsDamage);
      }
      foreach (CommodityInfo element in commodityInfoListList) {
        int serializedLength = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(6) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)serializedLength) + serializedLength;
      }
      if (HasTimeout) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, Timeout);
      }
      {
        // Field 8 takes one tag byte per id (8<<3 = 64 fits in one byte), so Count is added on top
        // of the value bytes. Example: ids 5 and 300 give value bytes 1 + 2 = 3, plus 2 tag bytes,
        // for 5 in total. A negative id costs 10 value bytes.
        int dataSize = 0;
        foreach (long element in playerIdsList) {
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        size += playerIds_.Count;
      }
      foreach (CharacterAttr element in attrAdditionOtherList) {
        int serializedLength = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(9) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)serializedLength) + serializedLength;
      }
      if (HasShieldVal) {
        // The field-number constants here are 10 and 11, matching tags 80 and 88 in MergeFrom.
        size += pb::CodedOutputStream.ComputeInt32Size(shieldValFieldNumber, ShieldVal);
      }
      if (HasBottomRate) {
        size += pb::CodedOutputStream.ComputeInt32Size(bottomRateFieldNumber, BottomRate);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Fields are emitted in field-number order, and each one is guarded by the same has-flag or
    /// list walk that SerializedSize used, so the byte count agrees with the cached size.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt64(1, Id);
      }
      if (HasMasterId) {
        output.WriteInt64(2, MasterId);
      }
      foreach (PBAttr element in attrAdditionList) {
        // Each nested element is framed as tag 26 (field 3, length-delimited), then a varint byte
        // count taken from its SerializedSize, then its own bytes. That count must equal what
        // element.WriteTo then emits, so an element should not change after its size is first
        // computed.
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasCarryCapacityMax) {
        output.WriteInt32(4, CarryCapacityMax);
      }
      if (HasIsDamage) {
        output.WriteInt32(5, IsDamage);
      }
      foreach (CommodityInfo element in commodityInfoListList) {
        output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasTimeout) {
        output.WriteInt64(7, Timeout);
      }
      // Each id is written with its own tag 64, one after another. This matches the
      // one-tag-byte-per-id count in SerializedSize.
      if (playerIds_.Count > 0) {
        foreach (long element in playerIdsList) {
          output.WriteInt64(8, element);
        }
      }
      foreach (CharacterAttr element in attrAdditionOtherList) {
        output.WriteTag(9, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasShieldVal) {
        output.WriteInt32(shieldValFieldNumber, ShieldVal);
      }
      if (HasBottomRate) {
        output.WriteInt32(bottomRateFieldNumber, BottomRate);
      }
    }

    /// <summary>
    /// Fills _V_base and returns it on tag 0. Scalar tags overwrite the value and raise the
    /// has-flag through the setter. Nested-message and id tags append, so merging the same bytes
    /// twice doubles every list.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _V_base) {
        CarInfo _base = (CarInfo)_V_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _base;
            }
            default: {        
              input.SkipField(tag);
              continue;
            }
            // Tag values are computed as field<<3 | wiretype. For example, 8, 16, 32, 40, 56, 80
            // and 88 are fields 1, 2, 4, 5, 7, 10 and 11 as varints.
            case 8: {
              _base.Id = input.ReadInt64();
              continue;
            }
            case 16: {
              _base.MasterId = input.ReadInt64();
              continue;
            }
            // Tag 26 is field 3, length-delimited (3<<3 | 2). A fresh PBAttr is filled from the
            // length-prefixed bytes and then appended.
            case 26: {
              PBAttr element = new PBAttr();
              input.ReadMessage(element);
              _base.AddAttrAddition(element);
              continue;
            }
            case 32: {
              _base.CarryCapacityMax = input.ReadInt32();
              continue;
            }
            case 40: {
              _base.IsDamage = input.ReadInt32();
              continue;
            }
            // Tag 50 is field 6, length-delimited. Each occurrence adds one CommodityInfo.
            case 50: {
              CommodityInfo element = new CommodityInfo();
              input.ReadMessage(element);
              _base.AddCommodityInfoList(element);
              continue;
            }
            case 56: {
              _base.Timeout = input.ReadInt64();
              continue;
            }
            // Only the unpacked form (tag 64) is read here. A packed field-8 list would arrive as
            // tag 66, fall to the default case and be skipped.
            case 64: {
              _base.AddPlayerIds(input.ReadInt64());
              continue;
            }
            // Tag 74 is field 9, length-delimited, and holds one CharacterAttr.
            case 74: {
              CharacterAttr element = new CharacterAttr();
              input.ReadMessage(element);
              _base.AddAttrAdditionOther(element);
              continue;
            }
            case 80: {
              _base.ShieldVal = input.ReadInt32();
              continue;
            }
            case 88: {
              _base.BottomRate = input.ReadInt32();
              continue;
            }
          }
        }
    }



    /// <summary>
    /// Returns false at the first nested element that reports itself incomplete. Scalar fields are
    /// never checked, because none is required.
    /// </summary>
    public override bool IsInitialized() {
      foreach (PBAttr element in attrAdditionList) {
        if (!element.IsInitialized()) return false;
      }
      foreach (CommodityInfo element in commodityInfoListList) {
        if (!element.IsInitialized()) return false;
      }
      foreach (CharacterAttr element in attrAdditionOtherList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
    #endregion
  }

  /// <summary>
  /// A commodity record of six optional int32 fields, numbered 1 to 6. Every field is a varint, so
  /// the tags run 8, 16, 24, 32, 40 and 48.
  /// </summary>
  [global::System.Serializable]
  public class CommodityInfo : PacketDistributed {
    #region Constructor
        public CommodityInfo() {
    }
    #endregion
    #region Members
    #region Nested types
    #endregion
    #region Fields
    public const int commodityIdFieldNumber = 1;
    private bool hasCommodityId;
    private int commodityId_;
    public const int maxNumFieldNumber = 2;
    private bool hasMaxNum;
    private int maxNum_;
    public const int buyNumFieldNumber = 3;
    private bool hasBuyNum;
    private int buyNum_;
    public const int nowNumFieldNumber = 4;
    private bool hasNowNum;
    private int nowNum_;
    public const int priceFieldNumber = 5;
    private bool hasPrice;
    private int price_;
    public const int pathIdFieldNumber = 6;
    private bool hasPathId;
    private int pathId_;
    #endregion
    #region Properties
    public bool HasCommodityId {
      get { return hasCommodityId; }
    }

    public int CommodityId {
      get { return commodityId_; }
      set { SetCommodityId(value); }
    }
    public void SetCommodityId(int value) {
      hasCommodityId = true;
      commodityId_ = value;
    }

    public bool HasMaxNum {
      get { return hasMaxNum; }
    }

    public int MaxNum {
      get { return maxNum_; }
      set { SetMaxNum(value); }
    }
    public void SetMaxNum(int value) {
      hasMaxNum = true;
      maxNum_ = value;
    }

    public bool HasBuyNum {
      get { return hasBuyNum; }
    }

    public int BuyNum {
      get { return buyNum_; }
      set { SetBuyNum(value); }
    }
    public void SetBuyNum(int value) {
      hasBuyNum = true;
      buyNum_ = value;
    }

    public bool HasNowNum {
      get { return hasNowNum; }
    }

    public int NowNum {
      get { return nowNum_; }
      set { SetNowNum(value); }
    }
    public void SetNowNum(int value) {
      hasNowNum = true;
      nowNum_ = value;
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

    public bool HasPathId {
      get { return hasPathId; }
    }

    public int PathId {
      get { return pathId_; }
      set { SetPathId(value); }
    }
    public void SetPathId(int value) {
      hasPathId = true;
      pathId_ = value;
    }
    private int memoizedSerializedSize = -1;
    #endregion
    #region Methods
    /// <summary>
    /// Worked example: CommodityId 5 and Price 1000 set, all other fields unset. The size is (1 +
    /// 1) + (1 + 2) = 5, because 1000 needs a 2-byte varint.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasCommodityId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, CommodityId);
      }
      if (HasMaxNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, MaxNum);
      }
      if (HasBuyNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BuyNum);
      }
      if (HasNowNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, NowNum);
      }
      if (HasPrice) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Price);
      }
      if (HasPathId) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, PathId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes fields 1 to 6 in order, skipping any field whose flag is unset.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCommodityId) {
        output.WriteInt32(1, CommodityId);
      }
      if (HasMaxNum) {
        output.WriteInt32(2, MaxNum);
      }
      if (HasBuyNum) {
        output.WriteInt32(3, BuyNum);
      }
      if (HasNowNum) {
        output.WriteInt32(4, NowNum);
      }
      if (HasPrice) {
        output.WriteInt32(5, Price);
      }
      if (HasPathId) {
        output.WriteInt32(6, PathId);
      }
    }

    /// <summary>
    /// Decodes into _V_base and returns it on tag 0. A field sent with the wrong wire type (for
    /// example field 1 as tag 10) matches no case and is skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _V_base) {
        CommodityInfo _base = (CommodityInfo)_V_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _base;
            }
            default: {        
              input.SkipField(tag);
              continue;
            }
            case 8: {
              _base.CommodityId = input.ReadInt32();
              continue;
            }
            case 16: {
              _base.MaxNum = input.ReadInt32();
              continue;
            }
            case 24: {
              _base.BuyNum = input.ReadInt32();
              continue;
            }
            case 32: {
              _base.NowNum = input.ReadInt32();
              continue;
            }
            case 40: {
              _base.Price = input.ReadInt32();
              continue;
            }
            // Tag 48 is field 6 as a varint (6<<3).
            case 48: {
              _base.PathId = input.ReadInt32();
              continue;
            }
          }
        }
    }



    public override bool IsInitialized() {
      return true;
    }
    #endregion
    #endregion
  }

  /// <summary>
  /// A reply with an optional int32 result in field 1 and a list of CommodityInfo in field 2.
  /// </summary>
  [global::System.Serializable]
  public class GCAttackCarResult : PacketDistributed {
    #region Constructor
        public GCAttackCarResult() {
    }
    #endregion
    #region Members
    #region Nested types
    #endregion
    #region Fields
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int commodityInfoListFieldNumber = 2;
    private pbc::PopsicleList<CommodityInfo> commodityInfoList_ = new pbc::PopsicleList<CommodityInfo>();
    #endregion
    #region Properties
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

    public scg::IList<CommodityInfo> commodityInfoListList {
      get { return pbc::Lists.AsReadOnly(commodityInfoList_); }
    }
    public int commodityInfoListCount {
      get { return commodityInfoList_.Count; }
    }
    public CommodityInfo GetCommodityInfoList(int index) {
      return commodityInfoList_[index];
    }
    public void AddCommodityInfoList(CommodityInfo value) {
      commodityInfoList_.Add(value);
    }
    private int memoizedSerializedSize = -1;
    #endregion
    #region Methods
    /// <summary>
    /// Worked example: Result 0 set plus one CommodityInfo of size 5 gives (1 + 1) + (1 + 1 + 5) =
    /// 9. Setting the result to 0 still costs 2 bytes, because the flag is raised.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      foreach (CommodityInfo element in commodityInfoListList) {
        int serializedLength = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)serializedLength) + serializedLength;
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes the result first, then one length-prefixed record per list entry under tag 18.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      foreach (CommodityInfo element in commodityInfoListList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    /// <summary>
    /// Decodes into _V_base and returns it on tag 0. Records are appended in the order they arrive.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _V_base) {
        GCAttackCarResult _base = (GCAttackCarResult)_V_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _base;
            }
            default: {        
              input.SkipField(tag);
              continue;
            }
            case 8: {
              _base.Result = input.ReadInt32();
              continue;
            }
            // Tag 18 is field 2, length-delimited (2<<3 | 2).
            case 18: {
              CommodityInfo element = new CommodityInfo();
              input.ReadMessage(element);
              _base.AddCommodityInfoList(element);
              continue;
            }
          }
        }
    }



    /// <summary>
    /// Complete only if every listed CommodityInfo is complete. CommodityInfo always reports true,
    /// so in practice this returns true.
    /// </summary>
    public override bool IsInitialized() {
      foreach (CommodityInfo element in commodityInfoListList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
    #endregion
  }

  /// <summary>
  /// A reply whose field numbers are list = 1, carry capacity = 2 and result = 3. GCBuyCommodityOK
  /// carries the same kinds of data under different numbers, so bytes from one type decode into the
  /// wrong fields of the other.
  /// </summary>
  [global::System.Serializable]
  public class GCBuyCommodity : PacketDistributed {
    #region Constructor
        public GCBuyCommodity() {
    }
    #endregion
    #region Members
    #region Nested types
    #endregion
    #region Fields
    public const int CommodityInfoListFieldNumber = 1;
    /// <summary>
    /// The list is written and read under field 1 as length-delimited records, tag 10.
    /// </summary>
    private pbc::PopsicleList<CommodityInfo> CommodityInfoList_ = new pbc::PopsicleList<CommodityInfo>();
    public const int carryCapacityMaxFieldNumber = 2;
    private bool hasCarryCapacityMax;
    private int carryCapacityMax_;
    public const int resultFieldNumber = 3;
    private bool hasResult;
    private int result_;
    #endregion
    #region Properties
    public scg::IList<CommodityInfo> CommodityInfoListList {
      get { return pbc::Lists.AsReadOnly(CommodityInfoList_); }
    }
    public int CommodityInfoListCount {
      get { return CommodityInfoList_.Count; }
    }
    public CommodityInfo GetCommodityInfoList(int index) {
      return CommodityInfoList_[index];
    }
    public void AddCommodityInfoList(CommodityInfo value) {
      CommodityInfoList_.Add(value);
    }

    public bool HasCarryCapacityMax {
      get { return hasCarryCapacityMax; }
    }

    public int CarryCapacityMax {
      get { return carryCapacityMax_; }
      set { SetCarryCapacityMax(value); }
    }
    public void SetCarryCapacityMax(int value) {
      hasCarryCapacityMax = true;
      carryCapacityMax_ = value;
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
    private int memoizedSerializedSize = -1;
    #endregion
    #region Methods
    /// <summary>
    /// Sums list records first, then the two optional int32 fields, matching the order WriteTo
    /// uses.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (CommodityInfo element in CommodityInfoListList) {
        int serializedLength = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)serializedLength) + serializedLength;
      }
      if (HasCarryCapacityMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, CarryCapacityMax);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes the CommodityInfo list first under tag 10, then carry capacity under tag 16 and the
    /// result under tag 24, each only when its flag is set.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (CommodityInfo element in CommodityInfoListList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasCarryCapacityMax) {
        output.WriteInt32(2, CarryCapacityMax);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
    }

    /// <summary>
    /// Decodes into _V_base and returns it on tag 0. Unknown or wrongly typed tags are skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _V_base) {
        GCBuyCommodity _base = (GCBuyCommodity)_V_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _base;
            }
            default: {        
              input.SkipField(tag);
              continue;
            }
            // Tag 10 is field 1, length-delimited (1<<3 | 2).
            case 10: {
              CommodityInfo element = new CommodityInfo();
              input.ReadMessage(element);
              _base.AddCommodityInfoList(element);
              continue;
            }
            case 16: {
              _base.CarryCapacityMax = input.ReadInt32();
              continue;
            }
            case 24: {
              _base.Result = input.ReadInt32();
              continue;
            }
          }
        }
    }



    /// <summary>
    /// Checks each listed CommodityInfo and stops at the first incomplete one.
    /// </summary>
    public override bool IsInitialized() {
      foreach (CommodityInfo element in CommodityInfoListList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
    #endregion
  }

  /// <summary>
  /// A reply whose field numbers are result = 1, list = 2 and carry capacity = 3, with the result
  /// encoded first.
  /// </summary>
  [global::System.Serializable]
  public class GCBuyCommodityOK : PacketDistributed {
    #region Constructor
        public GCBuyCommodityOK() {
    }
    #endregion
    #region Members
    #region Nested types
    #endregion
    #region Fields
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public const int CommodityInfoListFieldNumber = 2;
    private pbc::PopsicleList<CommodityInfo> CommodityInfoList_ = new pbc::PopsicleList<CommodityInfo>();
    public const int carryCapacityMaxFieldNumber = 3;
    private bool hasCarryCapacityMax;
    private int carryCapacityMax_;
    #endregion
    #region Properties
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

    public scg::IList<CommodityInfo> CommodityInfoListList {
      get { return pbc::Lists.AsReadOnly(CommodityInfoList_); }
    }
    public int CommodityInfoListCount {
      get { return CommodityInfoList_.Count; }
    }
    public CommodityInfo GetCommodityInfoList(int index) {
      return CommodityInfoList_[index];
    }
    public void AddCommodityInfoList(CommodityInfo value) {
      CommodityInfoList_.Add(value);
    }

    public bool HasCarryCapacityMax {
      get { return hasCarryCapacityMax; }
    }

    public int CarryCapacityMax {
      get { return carryCapacityMax_; }
      set { SetCarryCapacityMax(value); }
    }
    public void SetCarryCapacityMax(int value) {
      hasCarryCapacityMax = true;
      carryCapacityMax_ = value;
    }
    private int memoizedSerializedSize = -1;
    #endregion
    #region Methods
    /// <summary>
    /// Worked example: Result 1, no list entries, and CarryCapacityMax 200 give 2 + 0 + (1 + 2) = 5
    /// bytes, since 200 needs a 2-byte varint.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      foreach (CommodityInfo element in CommodityInfoListList) {
        int serializedLength = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)serializedLength) + serializedLength;
      }
      if (HasCarryCapacityMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, CarryCapacityMax);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Emits fields in the order 1, 2, 3 to match the field numbers above, using tag 18 for each
    /// list record.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      foreach (CommodityInfo element in CommodityInfoListList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasCarryCapacityMax) {
        output.WriteInt32(3, CarryCapacityMax);
      }
    }

    /// <summary>
    /// Decodes into _V_base and returns it on tag 0. Tag 8 sets the result, tag 18 appends a record
    /// and tag 24 sets carry capacity.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _V_base) {
        GCBuyCommodityOK _base = (GCBuyCommodityOK)_V_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _base;
            }
            default: {        
              input.SkipField(tag);
              continue;
            }
            case 8: {
              _base.Result = input.ReadInt32();
              continue;
            }
            case 18: {
              CommodityInfo element = new CommodityInfo();
              input.ReadMessage(element);
              _base.AddCommodityInfoList(element);
              continue;
            }
            case 24: {
              _base.CarryCapacityMax = input.ReadInt32();
              continue;
            }
          }
        }
    }



    /// <summary>
    /// Returns false as soon as any listed CommodityInfo reports itself incomplete.
    /// </summary>
    public override bool IsInitialized() {
      foreach (CommodityInfo element in CommodityInfoListList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
    #endregion
  }

  #endregion
  
}
