/*
 * Flat record of seventeen optional fields, eight int32 and nine string, numbered 1 to 17 in
 * declaration order. Each field is stored as a value plus a has-flag that its setter raises.
 * SerializedSize, WriteTo and MergeFrom walk the fields in the same order with the same numbers
 * and wire types, and only flagged fields are emitted. GCOperateLimitBuy and
 * GCOperateLimitBuyAllTableMsg embed it and call its SerializedSize and WriteTo while framing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using com.mile.common;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class OperateLimitBuyInfo : PacketDistributed {
    #region Static variables
    #endregion
    #region Constructors
    public OperateLimitBuyInfo() { }
    #endregion
    #region Properties
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    /// <summary>
    /// Every setter in this class follows this pattern. Storing any value, even 0, raises the
    /// has-flag and puts the field on the wire.
    /// </summary>
    public void SetId(int value) {
        hasId = true;
        id_ = value;
    }
    /// <summary>
    /// The serialization code below uses literal field numbers and never reads these constants, so
    /// a change to one must be made to both.
    /// </summary>
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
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
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    /// <summary>
    /// For string fields the has-flag, not the stored text, decides whether the field is written.
    /// </summary>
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
    public const int nameFieldNumber = 3;
    private bool hasName;
    private string name_ = "";
    public bool HasIcon {
      get { return hasIcon; }
    }
    public string Icon {
      get { return icon_; }
      set { SetIcon(value); }
    }
    public void SetIcon(string value) {
        hasIcon = true;
        icon_ = value;
    }
    public const int iconFieldNumber = 4;
    private bool hasIcon;
    private string icon_ = "";
    public bool HasItemEquip {
      get { return hasItemEquip; }
    }
    public string ItemEquip {
      get { return itemEquip_; }
      set { SetItemEquip(value); }
    }
    public void SetItemEquip(string value) {
        hasItemEquip = true;
        itemEquip_ = value;
    }
    public const int itemEquipFieldNumber = 5;
    private bool hasItemEquip;
    private string itemEquip_ = "";
    public bool HasCurrencyType {
      get { return hasCurrencyType; }
    }
    public int CurrencyType {
      get { return currencyType_; }
      set { SetCurrencyType(value); }
    }
    public void SetCurrencyType(int value) {
        hasCurrencyType = true;
        currencyType_ = value;
    }
    public const int currencyTypeFieldNumber = 6;
    private bool hasCurrencyType;
    private int currencyType_;
    public bool HasDescription {
      get { return hasDescription; }
    }
    public string Description {
      get { return description_; }
      set { SetDescription(value); }
    }
    public void SetDescription(string value) {
        hasDescription = true;
        description_ = value;
    }
    public const int descriptionFieldNumber = 7;
    private bool hasDescription;
    private string description_ = "";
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
    public const int priceFieldNumber = 8;
    private bool hasPrice;
    private int price_;
    public bool HasDiscountPrice {
      get { return hasDiscountPrice; }
    }
    public int DiscountPrice {
      get { return discountPrice_; }
      set { SetDiscountPrice(value); }
    }
    public void SetDiscountPrice(int value) {
        hasDiscountPrice = true;
        discountPrice_ = value;
    }
    public const int discountPriceFieldNumber = 9;
    private bool hasDiscountPrice;
    private int discountPrice_;
    public bool HasRefresh {
      get { return hasRefresh; }
    }
    public int Refresh {
      get { return refresh_; }
      set { SetRefresh(value); }
    }
    public void SetRefresh(int value) {
        hasRefresh = true;
        refresh_ = value;
    }
    public const int refreshFieldNumber = 10;
    private bool hasRefresh;
    private int refresh_;
    public bool HasRefreshDescription {
      get { return hasRefreshDescription; }
    }
    public string RefreshDescription {
      get { return refreshDescription_; }
      set { SetRefreshDescription(value); }
    }
    public void SetRefreshDescription(string value) {
        hasRefreshDescription = true;
        refreshDescription_ = value;
    }
    public const int refreshDescriptionFieldNumber = 11;
    private bool hasRefreshDescription;
    private string refreshDescription_ = "";
    public bool HasNumbLimit {
      get { return hasNumbLimit; }
    }
    public int NumbLimit {
      get { return numbLimit_; }
      set { SetNumbLimit(value); }
    }
    public void SetNumbLimit(int value) {
        hasNumbLimit = true;
        numbLimit_ = value;
    }
    public const int numbLimitFieldNumber = 12;
    private bool hasNumbLimit;
    private int numbLimit_;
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
    public const int buyNumFieldNumber = 13;
    private bool hasBuyNum;
    private int buyNum_;
    public bool HasVipLimit {
      get { return hasVipLimit; }
    }
    public string VipLimit {
      get { return vipLimit_; }
      set { SetVipLimit(value); }
    }
    public void SetVipLimit(string value) {
        hasVipLimit = true;
        vipLimit_ = value;
    }
    public const int vipLimitFieldNumber = 14;
    private bool hasVipLimit;
    private string vipLimit_ = "";
    public bool HasOpenInfo1 {
      get { return hasOpenInfo1; }
    }
    public string OpenInfo1 {
      get { return openInfo1_; }
      set { SetOpenInfo1(value); }
    }
    public void SetOpenInfo1(string value) {
        hasOpenInfo1 = true;
        openInfo1_ = value;
    }
    public const int openInfo1FieldNumber = 15;
    private bool hasOpenInfo1;
    private string openInfo1_ = "";
    public bool HasOpenInfo2 {
      get { return hasOpenInfo2; }
    }
    public string OpenInfo2 {
      get { return openInfo2_; }
      set { SetOpenInfo2(value); }
    }
    public void SetOpenInfo2(string value) {
        hasOpenInfo2 = true;
        openInfo2_ = value;
    }
    public const int openInfo2FieldNumber = 16;
    private bool hasOpenInfo2;
    private string openInfo2_ = "";
    public bool HasOpenInfo3 {
      get { return hasOpenInfo3; }
    }
    public string OpenInfo3 {
      get { return openInfo3_; }
      set { SetOpenInfo3(value); }
    }
    public void SetOpenInfo3(string value) {
        hasOpenInfo3 = true;
        openInfo3_ = value;
    }
    public const int openInfo3FieldNumber = 17;
    private bool hasOpenInfo3;
    private string openInfo3_ = "";
    #endregion

    #region Methods
    /// <summary>
    /// Cache for SerializedSize, where -1 means not yet computed. Nothing in this class resets it,
    /// so all fields should be set before the first size request, including a request made by an
    /// enclosing message.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Fields 1 to 15 use a one-byte tag, and fields 16 and 17 use a two-byte tag because tag
    /// values of 128 and up need two varint bytes. For example, Id 3 adds 2 bytes, Name "abc" adds
    /// 1 + 1 + 3 = 5, and OpenInfo3 "abc" adds 2 + 1 + 3 = 6. String lengths count UTF-8 bytes, not
    /// characters.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasName) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Name);
      }
      if (HasIcon) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Icon);
      }
      if (HasItemEquip) {
        size += pb::CodedOutputStream.ComputeStringSize(5, ItemEquip);
      }
      if (HasCurrencyType) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, CurrencyType);
      }
      if (HasDescription) {
        size += pb::CodedOutputStream.ComputeStringSize(7, Description);
      }
      // Negative int32 values are sign-extended to a ten-byte varint, so Price -1 costs 1 + 10 =
      // 11 bytes.
      if (HasPrice) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Price);
      }
      if (HasDiscountPrice) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, DiscountPrice);
      }
      if (HasRefresh) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, Refresh);
      }
      if (HasRefreshDescription) {
        size += pb::CodedOutputStream.ComputeStringSize(11, RefreshDescription);
      }
      if (HasNumbLimit) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, NumbLimit);
      }
      if (HasBuyNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(13, BuyNum);
      }
      if (HasVipLimit) {
        size += pb::CodedOutputStream.ComputeStringSize(14, VipLimit);
      }
      if (HasOpenInfo1) {
        size += pb::CodedOutputStream.ComputeStringSize(15, OpenInfo1);
      }
      if (HasOpenInfo2) {
        size += pb::CodedOutputStream.ComputeStringSize(16, OpenInfo2);
      }
      if (HasOpenInfo3) {
        size += pb::CodedOutputStream.ComputeStringSize(17, OpenInfo3);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// This method checks the same flags in the same order as SerializedSize, so the bytes written
    /// match the cached count. A new field has to be added to SerializedSize, WriteTo and MergeFrom
    /// alike.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      // Computing the size first fills the cache before any bytes go out. Fields are then written
      // in ascending number, although MergeFrom accepts them in any order.
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasName) {
        // WriteString emits the tag, the UTF-8 byte length as a varint, and then the bytes, which
        // is exactly what ComputeStringSize counted.
        output.WriteString(3, Name);
      }
      if (HasIcon) {
        output.WriteString(4, Icon);
      }
      if (HasItemEquip) {
        output.WriteString(5, ItemEquip);
      }
      if (HasCurrencyType) {
        output.WriteInt32(6, CurrencyType);
      }
      if (HasDescription) {
        output.WriteString(7, Description);
      }
      if (HasPrice) {
        output.WriteInt32(8, Price);
      }
      if (HasDiscountPrice) {
        output.WriteInt32(9, DiscountPrice);
      }
      if (HasRefresh) {
        output.WriteInt32(10, Refresh);
      }
      if (HasRefreshDescription) {
        output.WriteString(11, RefreshDescription);
      }
      if (HasNumbLimit) {
        output.WriteInt32(12, NumbLimit);
      }
      if (HasBuyNum) {
        output.WriteInt32(13, BuyNum);
      }
      if (HasVipLimit) {
        output.WriteString(14, VipLimit);
      }
      if (HasOpenInfo1) {
        output.WriteString(15, OpenInfo1);
      }
      // Fields 16 and 17 get the two-byte tags counted in SerializedSize.
      if (HasOpenInfo2) {
        output.WriteString(16, OpenInfo2);
      }
      if (HasOpenInfo3) {
        output.WriteString(17, OpenInfo3);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Each case value is (field number
    /// &lt;&lt; 3) | wire type, with 0 for int32 and 2 for string; for example Name is (3 &lt;&lt;
    /// 3) | 2 = 26.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be an OperateLimitBuyInfo, or the cast throws. Fields it already holds that are
      // absent from the input keep their values, so merging into a used instance mixes old and new
      // data.
      OperateLimitBuyInfo _this = (OperateLimitBuyInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Unknown tags are skipped rather than rejected. This includes a known field number
          // arriving with a different wire type, such as field 1 sent as length-delimited (tag
          // 10).
          default: {
            input.SkipField(tag);
            break;
          }
          // A field repeated in the input is overwritten each time, so the last value wins.
          case 8: {
            _this.Id = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Type = input.ReadInt32();
            break;
          }
          case 26: {
            _this.Name = input.ReadString();
            break;
          }
          case 34: {
            _this.Icon = input.ReadString();
            break;
          }
          case 42: {
            _this.ItemEquip = input.ReadString();
            break;
          }
          case 48: {
            _this.CurrencyType = input.ReadInt32();
            break;
          }
          case 58: {
            _this.Description = input.ReadString();
            break;
          }
          case 64: {
            _this.Price = input.ReadInt32();
            break;
          }
          case 72: {
            _this.DiscountPrice = input.ReadInt32();
            break;
          }
          case 80: {
            _this.Refresh = input.ReadInt32();
            break;
          }
          case 90: {
            _this.RefreshDescription = input.ReadString();
            break;
          }
          case 96: {
            _this.NumbLimit = input.ReadInt32();
            break;
          }
          case 104: {
            _this.BuyNum = input.ReadInt32();
            break;
          }
          case 114: {
            _this.VipLimit = input.ReadString();
            break;
          }
          case 122: {
            _this.OpenInfo1 = input.ReadString();
            break;
          }
          // Tags 130 and 138 arrive as two varint bytes. ReadTag returns the combined value, so
          // they match here like the one-byte tags.
          case 130: {
            _this.OpenInfo2 = input.ReadString();
            break;
          }
          case 138: {
            _this.OpenInfo3 = input.ReadString();
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so an instance is always initialized.
    /// </summary>
    public override bool IsInitialized(){
      return true;
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
