/*
 * Holds a reply with optional Result and ExpectReward integers around an ordered list of
 * CommodityInfo entries, and encodes them as protocol buffer fields 1, 2 and 3. Each list entry is
 * sent as its own length-prefixed sub-message under field 2. The output therefore has one field-2
 * record per entry, and none when the list is empty. SerializedSize caches the total, and WriteTo
 * relies on it and on each entry's own size when writing prefixes. MergeFrom appends decoded
 * entries and overwrites scalars. IsInitialized fails as soon as one entry is not initialized.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCRefreshCommodityInfo
  [global::System.Serializable]
  public class GCRefreshCommodityInfo : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;

    public const int commodityInfoListFieldNumber = 2;
    /// <summary>
    /// Created empty and never replaced. The public view of it is read-only.
    /// </summary>
    private pc::PopsicleList<global::com.mile.common.message.CommodityInfo> commodityInfoList_ = new pc::PopsicleList<global::com.mile.common.message.CommodityInfo>();

    public const int expectRewardFieldNumber = 3;
    private bool hasExpectReward;
    private int expectReward_;

    /// <summary>
    /// -1 marks an uncomputed size. Adding entries after the first size call leaves the stored
    /// value unchanged.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCRefreshCommodityInfo() {}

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
    public scg::IList<global::com.mile.common.message.CommodityInfo> commodityInfoListList {
      get { return pbc::Lists.AsReadOnly(commodityInfoList_); }
    }
    public int commodityInfoListCount {
      get { return commodityInfoList_.Count; }
    }
    public global::com.mile.common.message.CommodityInfo GetCommodityInfoList(int index) {
      // Valid indexes run from 0 to commodityInfoListCount - 1.
      return commodityInfoList_[index];
    }
    
    public void AddCommodityInfoList(global::com.mile.common.message.CommodityInfo value) {
      commodityInfoList_.Add(value);
    }

    public bool HasExpectReward {
      get { return hasExpectReward; }
    }
    public int ExpectReward {
      get { return expectReward_; }
      set { SetExpectReward(value); }
    }
    public void SetExpectReward(int value) {
      hasExpectReward = true;
      expectReward_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      foreach (global::com.mile.common.message.CommodityInfo element in commodityInfoListList) {
        int messageSize = element.SerializedSize();
        // Three entries of 10, 10 and 130 bytes add (1 + 1 + 10) * 2 + (1 + 2 + 130) = 157 bytes.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasExpectReward) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ExpectReward);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache for this message and its entries before any output.
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      foreach (global::com.mile.common.message.CommodityInfo element in commodityInfoListList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // The prefix comes from the entry's own cached size, which must equal what element.WriteTo
        // emits next.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasExpectReward) {
        output.WriteInt32(3, ExpectReward);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCRefreshCommodityInfo output = (global::com.mile.common.message.GCRefreshCommodityInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          case 8: {
            output.Result = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2, length-delimited. Each record becomes a new entry appended at the
          // end of the list.
          case 18: {
            global::com.mile.common.message.CommodityInfo subBuilder = new global::com.mile.common.message.CommodityInfo();
            input.ReadMessage(subBuilder);
            output.AddCommodityInfoList(subBuilder);
            break;
          }
          // Tag 24 is field 3 as a varint. A repeated occurrence overwrites the earlier value.
          case 24: {
            output.ExpectReward = input.ReadInt32();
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
      foreach (global::com.mile.common.message.CommodityInfo element in commodityInfoListList)
        if (!element.IsInitialized())
          return false;
      return true;
    }
  }
  #endregion
}

#endregion Designer generated code
