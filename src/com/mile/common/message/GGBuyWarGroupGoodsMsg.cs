/*
 * Serializes and parses a protocol buffer message with three optional fields: an int64 WarGroupUid
 * (1) and two int32 fields, GoodsId (2) and BuyNum (3). Setters record presence, SerializedSize
 * counts only present fields and caches the total on the first call, and WriteTo emits present
 * fields in field order. MergeFrom reads tags until the stream ends, stores each known field into
 * the packet passed as _base and skips the rest.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GGBuyWarGroupGoodsMsg : PacketDistributed {
    public const int warGroupUidFieldNumber = 1;
    private bool hasWarGroupUid;
    /// <summary>
    /// This field is 64-bit, so it is sized and written with the Int64 calls rather than the Int32
    /// ones.
    /// </summary>
    private long warGroupUid_;
    public bool HasWarGroupUid {
      get { return hasWarGroupUid; }
    }
    public long WarGroupUid {
      get { return warGroupUid_; }
      set { SetWarGroupUid(value); }
    }
    public void SetWarGroupUid(long value) {
      hasWarGroupUid = true;
      warGroupUid_ = value;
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

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasWarGroupUid) {
        // Example: a WarGroupUid of 2^35 needs 36 bits, so six 7-bit varint groups plus one tag
        // byte, 7 bytes in all.
        size += pb::CodedOutputStream.ComputeInt64Size(1, WarGroupUid);
      }
      if (HasGoodsId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, GoodsId);
      }
      if (HasBuyNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, BuyNum);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasWarGroupUid) {
        output.WriteInt64(1, WarGroupUid);
      }
      if (HasGoodsId) {
        output.WriteInt32(2, GoodsId);
      }
      if (HasBuyNum) {
        output.WriteInt32(3, BuyNum);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException if _base is not this message type.
      GGBuyWarGroupGoodsMsg packet = (GGBuyWarGroupGoodsMsg)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // ReadInt64 matches the int64 encoding used when writing; a later occurrence of field
            // 1 overwrites this value.
            packet.warGroupUid_ = input.ReadInt64();
            packet.hasWarGroupUid = true;
            break;
          }
          case 16: {
            packet.goodsId_ = input.ReadInt32();
            packet.hasGoodsId = true;
            break;
          }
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
