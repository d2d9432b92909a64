/*
 * Serializes and parses a protocol buffer message with two optional int32 fields, GoodsId (1) and
 * BuyNum (2). It is also the element type of GCShopInfo's repeated field 2, whose size and write
 * loops call its SerializedSize and WriteTo for each entry. Only fields marked present are counted
 * and written, and the size is cached on first use.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GoodsInfoMsg : PacketDistributed {
    public const int goodsIdFieldNumber = 1;
    private bool hasGoodsId;
    private int goodsId_;
    public bool HasGoodsId {
      get { return hasGoodsId; }
    }
    public int GoodsId {
      get { return goodsId_; }
      set { SetGoodsId(value); }
    }
    public void SetGoodsId(int value) {
      hasGoodsId = true;
      goodsId_ = value;
    }

    public const int buyNumFieldNumber = 2;
    private bool hasBuyNum;
    private int buyNum_;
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

    /// <summary>
    /// Because GCShopInfo asks each entry for its size, the value cached here also fixes that
    /// entry's length prefix.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGoodsId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GoodsId);
      }
      if (HasBuyNum) {
        // Example: GoodsId 7 and BuyNum 0, both set, give 2 + 2 = 4 bytes; with BuyNum unset the
        // size is 2.
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuyNum);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGoodsId) {
        output.WriteInt32(1, GoodsId);
      }
      if (HasBuyNum) {
        output.WriteInt32(2, BuyNum);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GoodsInfoMsg packet = (GoodsInfoMsg)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            packet.goodsId_ = input.ReadInt32();
            packet.hasGoodsId = true;
            break;
          }
          // Tag 16 is field 2 with varint wire type; the value is stored and flagged without going
          // through SetBuyNum.
          case 16: {
            packet.buyNum_ = input.ReadInt32();
            packet.hasBuyNum = true;
            break;
          }
        }
      }
      return packet;
    }
    public override bool IsInitialized() {
      
      return true;
    }
  }
  #endregion
  
}
