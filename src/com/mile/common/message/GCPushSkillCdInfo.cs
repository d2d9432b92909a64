/*
 * Carries a list of SkillCdInfo messages as repeated protobuf field 1. Each entry is framed as a
 * tag, a varint length and the entry's own bytes, so SerializedSize and WriteTo both depend on
 * each entry's SerializedSize matching what its WriteTo emits. MergeFrom appends decoded entries
 * to the supplied instance, and IsInitialized requires every entry to be initialized.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCPushSkillCdInfo : PacketDistributed {
    public const int cdInfosFieldNumber = 1;
    private pbc::PopsicleList<SkillCdInfo> cdInfos_ = new pbc::PopsicleList<SkillCdInfo>();
    public scg::IList<SkillCdInfo> cdInfosList {
      // Returns a read-only view; entries are added through AddCdInfos.
      get { return pbc::Lists.AsReadOnly(cdInfos_); }
    }
    public int cdInfosCount {
      get { return cdInfos_.Count; }
    }
    public SkillCdInfo GetCdInfos(int index) {
      return cdInfos_[index];
    }
    public void AddCdInfos(SkillCdInfo value) {
      cdInfos_.Add(value);
    }
    
    private int memoizedSerializedSize = -1;
    override public int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // An empty list encodes to zero bytes, so the packet body can be empty.
      size = 0;
      foreach (SkillCdInfo element in cdInfosList) {
        int msgSize = element.SerializedSize();
        // An entry of 6 bytes adds 1 tag byte + 1 length byte + 6 = 8 bytes.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (SkillCdInfo element in cdInfosList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushSkillCdInfo value = (GCPushSkillCdInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return value;
          case 10: {
            // Tag 10 is field 1, length-delimited. ReadMessage parses exactly the prefixed length
            // into a new entry before it is appended.
            SkillCdInfo subBuilder = new SkillCdInfo();
            input.ReadMessage(subBuilder);
            value.AddCdInfos(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }


    override public bool IsInitialized() {
      foreach (SkillCdInfo element in cdInfosList) {
        if (!element.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }
  
}

#endregion Designer generated code
