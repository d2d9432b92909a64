/*
 * Serializes and parses a protocol buffer message with an optional int32 State as field 1 and a
 * repeated embedded GoodsInfoMsg list as field 2. WriteTo puts State first when present, then each
 * GoodsInfoMsg as a tag, a varint length and its bytes, in the order the entries were added.
 * SerializedSize sums the same pieces once and caches the result, so State and all entries must be
 * in place before the first call. IsInitialized is true only when every entry reports itself
 * initialized.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCShopInfo : PacketDistributed {
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }

    public const int goodsInfoFieldNumber = 2;
    /// <summary>
    /// Grows only through AddGoodsInfo and MergeFrom; goodsInfoList hands out a read-only view of
    /// it.
    /// </summary>
    private pbc::PopsicleList<com.mile.common.message.GoodsInfoMsg> goodsInfo_ = new pbc::PopsicleList<com.mile.common.message.GoodsInfoMsg>();
    public scg::IList<com.mile.common.message.GoodsInfoMsg> goodsInfoList {
      get { return pbc::Lists.AsReadOnly(goodsInfo_); }
    }
    public int goodsInfoCount {
      get { return goodsInfo_.Count; }
    }
    public com.mile.common.message.GoodsInfoMsg GetGoodsInfo(int index) {
      return goodsInfo_[index];
    }
    public void AddGoodsInfo(com.mile.common.message.GoodsInfoMsg value) {
      goodsInfo_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasState) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, State);
      }
      foreach (com.mile.common.message.GoodsInfoMsg element in goodsInfoList) {
        int element_size = element.SerializedSize();
        // Example: State 2 set plus two entries of 4 bytes each gives 2 + (1 + 1 + 4) * 2 = 14
        // bytes.
        size += pb::CodedOutputStream.ComputeTagSize(2) + 
                    pb::CodedOutputStream.ComputeRawVarint32Size((uint)element_size) + element_size;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasState) {
        output.WriteInt32(1, State);
      }
      foreach (com.mile.common.message.GoodsInfoMsg element in goodsInfoList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCShopInfo packet = (GCShopInfo)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            packet.state_ = input.ReadInt32();
            packet.hasState = true;
            break;
          }
          // Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2). ReadMessage reads the
          // length and fills a fresh entry, which is then appended, so repeated entries accumulate
          // rather than replace one another.
          case 18: {
            com.mile.common.message.GoodsInfoMsg val = new com.mile.common.message.GoodsInfoMsg();
            input.ReadMessage(val);
            packet.AddGoodsInfo(val);
            break;
          }
        }
      }
      return packet;
    }
    public override bool IsInitialized() {
      foreach (com.mile.common.message.GoodsInfoMsg element in goodsInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
}
