/*
 * Wraps a repeated list of VipInfo sub-messages as protobuf field 1 and nothing else.
 * SerializedSize sums the length-prefixed record of each element and caches the total, and WriteTo
 * emits the elements in list order. MergeFrom appends one new VipInfo for every field-1 record
 * until the input ends. IsInitialized defers to each element's own check.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class GCLoginPushVip : PacketDistributed {
    public const int vipInfoFieldNumber = 1;
    private pbc::PopsicleList<global::com.mile.common.message.VipInfo> vipInfo_ = new pbc::PopsicleList<global::com.mile.common.message.VipInfo>();
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// This is a read-only view; entries can only be added through AddVipInfo.
    /// </summary>
    public scg::IList<global::com.mile.common.message.VipInfo> vipInfoList {
      get { return pbc::Lists.AsReadOnly(vipInfo_); }
    }
    public int vipInfoCount {
      get { return vipInfo_.Count; }
    }
    public global::com.mile.common.message.VipInfo GetVipInfo(int index) {
      return vipInfo_[index];
    }
    public void AddVipInfo(com.mile.common.message.VipInfo value) {
      vipInfo_.Add(value);
    }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // An empty list gives a size of 0, and WriteTo then writes nothing. For an element whose
        // body is 3 bytes, the record is 1 tag byte, 1 length byte and 3 body bytes, 5 in all.
        foreach (com.mile.common.message.VipInfo element in vipInfoList) {
          int msgSize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (com.mile.common.message.VipInfo element in vipInfoList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      GCLoginPushVip _result = (GCLoginPushVip)_base;
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        switch (tag) {
          // Tag 10 is field 1, length-delimited. ReadMessage reads the length prefix and fills the
          // new VipInfo from that many bytes.
          case 10: {
            com.mile.common.message.VipInfo subBuilder = new com.mile.common.message.VipInfo();
            input.ReadMessage(subBuilder);
            _result.AddVipInfo(subBuilder);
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
        foreach (com.mile.common.message.VipInfo element in vipInfoList) {
          if (!element.IsInitialized()) return false;
        }
        return true;
    }
  }
  #endregion

}
