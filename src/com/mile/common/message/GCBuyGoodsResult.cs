/*
 * Serializes and parses a protocol buffer message with three optional int32 fields: Result (1),
 * GoodsId (2) and BuyNum (3). Setters mark a field present, so a value of 0 set explicitly is
 * still written, while an unset field is left out and reads back as 0. SerializedSize computes the
 * byte count once and caches it. WriteTo emits present fields in ascending field order, and
 * MergeFrom accepts them in any order and skips unknown tags.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCBuyGoodsResult : PacketDistributed {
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

    public const int goodsIdFieldNumber = 2;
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

    public const int buyNumFieldNumber = 3;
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
    /// Cache for SerializedSize; -1 means not yet computed, and later setter calls do not clear it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasGoodsId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GoodsId);
      }
      if (HasBuyNum) {
        // Example: with Result 0, GoodsId 300 and BuyNum 1 all set, the size is 2 + 3 + 2 = 7
        // bytes, since 300 needs a two-byte varint.
        size += pb::CodedOutputStream.ComputeInt32Size(3, BuyNum);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasGoodsId) {
        output.WriteInt32(2, GoodsId);
      }
      if (HasBuyNum) {
        output.WriteInt32(3, BuyNum);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCBuyGoodsResult packet = (GCBuyGoodsResult)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            input.SkipField(tag);
            break;
          }
          // Each case stores the raw field and sets its flag directly, bypassing the setters.
          case 8: {
            packet.result_ = input.ReadInt32();
            packet.hasResult = true;
            break;
          }
          case 16: {
            packet.goodsId_ = input.ReadInt32();
            packet.hasGoodsId = true;
            break;
          }
          // Tag 24 is field 3 shifted left by three, combined with wire type 0 (varint).
          case 24: {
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
