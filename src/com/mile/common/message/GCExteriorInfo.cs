/*
 * Carries an optional int32 EquipExteriorId (field 1) and a repeated list of ExteriorInfoMsg
 * elements (field 2). Each element is written as tag 18, then its own SerializedSize as a varint
 * length, then its bytes. The parent's size therefore depends on each child's cached size.
 * MergeFrom decodes each tag-18 entry into a new ExteriorInfoMsg and appends it in arrival order.
 * IsInitialized delegates to the elements.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class GCExteriorInfo : PacketDistributed {
    private bool hasEquipExteriorId;
    public bool HasEquipExteriorId {
      get { return hasEquipExteriorId; }
    }
    private int equipExteriorId_;
    public int EquipExteriorId {
      get { return equipExteriorId_; }
      set { SetEquipExteriorId(value); }
    }
    public const int equipExteriorIdFieldNumber = 1;
    public void SetEquipExteriorId(int value) {
      hasEquipExteriorId = true;
      equipExteriorId_ = value;
    }
    
    /// <summary>
    /// Backing store for field 2. Outside code reads it through a read-only view, and
    /// AddExteriorInfo is the way elements are added.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.ExteriorInfoMsg> exteriorInfo_ = new pbc::PopsicleList<global::com.mile.common.message.ExteriorInfoMsg>();
    public scg::IList<global::com.mile.common.message.ExteriorInfoMsg> exteriorInfoList {
      get { return pbc::Lists.AsReadOnly(exteriorInfo_); }
    }
    public int exteriorInfoCount {
      get { return exteriorInfo_.Count; }
    }
    /// <summary>
    /// The index must be in 0 to exteriorInfoCount - 1.
    /// </summary>
    public global::com.mile.common.message.ExteriorInfoMsg GetExteriorInfo(int index) {
      return exteriorInfo_[index];
    }
    public const int exteriorInfoFieldNumber = 2;
    /// <summary>
    /// Appends without checking for duplicates; the same element can appear more than once.
    /// </summary>
    public void AddExteriorInfo(global::com.mile.common.message.ExteriorInfoMsg value) {
      exteriorInfo_.Add(value);
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Cached after the first call, so the id and all elements must be in place beforehand. For
    /// example, one element of 5 bytes costs 1 tag byte + 1 length byte + 5 = 7. Adding
    /// EquipExteriorId 5 (2 bytes) gives 9.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasEquipExteriorId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, EquipExteriorId);
      }
      foreach (global::com.mile.common.message.ExteriorInfoMsg element in exteriorInfoList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasEquipExteriorId) {
        output.WriteInt32(1, EquipExteriorId);
      }
      // Each element's length prefix must equal the bytes it then writes, so element size and
      // element output have to stay in step.
      foreach (global::com.mile.common.message.ExteriorInfoMsg element in exteriorInfoList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCExteriorInfo _this = (GCExteriorInfo)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.EquipExteriorId = input.ReadInt32();
            break;
          }
          // Tag 18 = (2 << 3) | 2, field 2 with length-delimited wire type. Each occurrence adds
          // one element and none replaces an earlier one.
          case 18: {
            global::com.mile.common.message.ExteriorInfoMsg subBuilder = new global::com.mile.common.message.ExteriorInfoMsg();
            input.ReadMessage(subBuilder);
            _this.AddExteriorInfo(subBuilder);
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
      // Returns false as soon as any element reports false. An empty list gives true.
      foreach (global::com.mile.common.message.ExteriorInfoMsg element in exteriorInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
}
#endregion
