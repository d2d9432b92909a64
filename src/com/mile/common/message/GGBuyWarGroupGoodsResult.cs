/*
 * Serializes and parses a protocol buffer message with three optional int32 fields: GoodsId (1),
 * BuyNum (2) and HadBuyNum (3). Each field has a presence flag, set by its setter or by MergeFrom,
 * and only flagged fields count toward SerializedSize and reach WriteTo. The size is computed once
 * and then cached, so set fields before the first size or write call. IsInitialized always returns
 * true, since no field is checked.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GGBuyWarGroupGoodsResult : PacketDistributed {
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
    /// Field 3, which appears on the wire as tag 24.
    /// </summary>
    public const int HadBuyNumFieldNumber = 3;
    private bool hasHadBuyNum;
    private int HadBuyNum_;
    public bool HasHadBuyNum {
      get { return hasHadBuyNum; }
    }
    public int HadBuyNum {
      get { return HadBuyNum_; }
      set { SetHadBuyNum(value); }
    }
    public void SetHadBuyNum(int value) {
      hasHadBuyNum = true;
      HadBuyNum_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGoodsId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, GoodsId);
      }
      if (HasBuyNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuyNum);
      }
      if (HasHadBuyNum) {
        // Example: GoodsId 1, BuyNum 2 and HadBuyNum 200 give 2 + 2 + 3 = 7 bytes, since 200
        // exceeds 127 and takes two varint bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(3, HadBuyNum);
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
      if (HasHadBuyNum) {
        output.WriteInt32(3, HadBuyNum);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GGBuyWarGroupGoodsResult packet = (GGBuyWarGroupGoodsResult)_base;
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; fields may arrive in any
      // order.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            // Unknown tags are consumed and dropped, so WriteTo never writes them back.
            input.SkipField(tag);
            break;
          }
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
          case 24: {
            packet.HadBuyNum_ = input.ReadInt32();
            packet.hasHadBuyNum = true;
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
