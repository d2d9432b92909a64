/*
 * Holds a reply with an optional Result, an ordered list of CommodityInfo entries, an optional
 * CarryCapacityMax and an optional Status, and encodes it in protocol buffer wire format. Scalars
 * are written only after their setter has run. The list is written entry by entry as
 * length-prefixed sub-messages under field 2. WriteTo calls SerializedSize first so the sizes are
 * computed before it writes each entry's length prefix. MergeFrom appends decoded entries to the
 * list and overwrites scalars, and IsInitialized passes only when every entry reports itself
 * initialized.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCCheckCommodityList
  [global::System.Serializable]
  public class GCCheckCommodityList : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;

    public const int CommodityInfoListFieldNumber = 2;
    /// <summary>
    /// Starts empty and is never replaced. Entries keep their arrival order, and duplicates are
    /// allowed.
    /// </summary>
    private pc::PopsicleList<global::com.mile.common.message.CommodityInfo> CommodityInfoList_ = new pc::PopsicleList<global::com.mile.common.message.CommodityInfo>();

    public const int carryCapacityMaxFieldNumber = 3;
    private bool hasCarryCapacityMax;
    private int carryCapacityMax_;

    public const int statusFieldNumber = 4;
    private bool hasStatus;
    private int status_;

    /// <summary>
    /// Caches the encoded length and is -1 until first computed. Neither the setters nor
    /// AddCommodityInfoList clear it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCCheckCommodityList() {}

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
    public scg::IList<global::com.mile.common.message.CommodityInfo> CommodityInfoListList {
      // Callers get a read-only view and must add entries through AddCommodityInfoList.
      get { return pbc::Lists.AsReadOnly(CommodityInfoList_); }
    }
    public int CommodityInfoListCount {
      get { return CommodityInfoList_.Count; }
    }
    /// <summary>
    /// The index must be within 0 to CommodityInfoListCount - 1.
    /// </summary>
    public global::com.mile.common.message.CommodityInfo GetCommodityInfoList(int index) {
      return CommodityInfoList_[index];
    }
    
    public void AddCommodityInfoList(global::com.mile.common.message.CommodityInfo value) {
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

    public bool HasStatus {
      get { return hasStatus; }
    }
    public int Status {
      get { return status_; }
      set { SetStatus(value); }
    }
    public void SetStatus(int value) {
      hasStatus = true;
      status_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      foreach (global::com.mile.common.message.CommodityInfo element in CommodityInfoListList) {
        int messageSize = element.SerializedSize();
        // Each entry costs one tag byte for field 2, the varint of its length, and the body. A
        // 5-byte entry adds 1 + 1 + 5 = 7 bytes, and a 200-byte entry adds 1 + 2 + 200 = 203.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasCarryCapacityMax) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, CarryCapacityMax);
      }
      if (HasStatus) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Status);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache for this message before any bytes are written.
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      foreach (global::com.mile.common.message.CommodityInfo element in CommodityInfoListList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix must match the bytes that element.WriteTo writes next, or a reader
        // will misframe the fields that follow.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasCarryCapacityMax) {
        output.WriteInt32(3, CarryCapacityMax);
      }
      if (HasStatus) {
        output.WriteInt32(4, Status);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCCheckCommodityList output = (global::com.mile.common.message.GCCheckCommodityList) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag yields 0 when the input is exhausted, which ends decoding.
          case 0: {
            return output;
          }
          case 8: {
            output.Result = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2, length-delimited (2 << 3 | 2). Each occurrence adds a new entry, so
          // merging into an instance that already has entries appends rather than replaces.
          case 18: {
            global::com.mile.common.message.CommodityInfo subBuilder = new global::com.mile.common.message.CommodityInfo();
            input.ReadMessage(subBuilder);
            output.AddCommodityInfoList(subBuilder);
            break;
          }
          case 24: {
            output.CarryCapacityMax = input.ReadInt32();
            break;
          }
          // Tag 32 is field 4 as a varint. If the field appears more than once, the last value
          // read is kept.
          case 32: {
            output.Status = input.ReadInt32();
            break;
          }
          default: {
            // Fields this class does not know are consumed and discarded instead of stopping the
            // parse.
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // An empty list passes this check.
      foreach (global::com.mile.common.message.CommodityInfo element in CommodityInfoListList)
        if (!element.IsInitialized())
          return false;
      return true;
    }
  }
  #endregion
}

#endregion Designer generated code
