/*
 * Serializes and parses a protocol buffer message with two optional int32 fields, GoodsId as field
 * 1 and BuyNum as field 2. Each setter also raises a presence flag, and SerializedSize and WriteTo
 * include only flagged fields, in field-number order. SerializedSize caches its first result, so
 * set every field before the first size or write call. MergeFrom reads tags until the stream ends
 * and fills the packet passed as _base.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class CGBuyGoods : PacketDistributed {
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
    /// Holds -1 until the first SerializedSize call stores the computed byte count; no setter
    /// resets it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGoodsId) {
        // Example: GoodsId 5 costs one tag byte plus one varint byte, 2 bytes; a negative id costs
        // 11, since int32 negatives are written as ten-byte varints.
        size += pb::CodedOutputStream.ComputeInt32Size(1, GoodsId);
      }
      if (HasBuyNum) {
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
      CGBuyGoods packet = (CGBuyGoods)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 8 is field 1 with varint wire type (1 << 3 | 0); a repeated occurrence overwrites
          // the earlier value.
          case 8: {
            packet.goodsId_ = input.ReadInt32();
            packet.hasGoodsId = true;
            break;
          }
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
