/*
 * Carries a repeated list of AwardItem messages as protocol buffer field 1. Items are added one at
 * a time and exposed through a read-only view, a count and an index accessor. SerializedSize sums
 * each item's length-prefixed encoding and caches the total, WriteTo writes the items in list
 * order, and MergeFrom appends each embedded item it reads. IsInitialized is true only when every
 * item reports itself initialized.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class Scocial2SceneAwardCDKMsg : PacketDistributed {
    
    public const int awardItemFieldNumber = 1;
    private pbc::PopsicleList<com.mile.common.message.AwardItem> awardItem_ = new pbc::PopsicleList<com.mile.common.message.AwardItem>();
    public scg::IList<com.mile.common.message.AwardItem> awardItemList {
      // Returns a read-only wrapper, so callers must use AddAwardItem to grow the list.
      get { return pbc::Lists.AsReadOnly(awardItem_); }
    }
    public int awardItemCount {
      get { return awardItem_.Count; }
    }
    public com.mile.common.message.AwardItem GetAwardItem(int index) {
      return awardItem_[index];
    }
    public void AddAwardItem(com.mile.common.message.AwardItem value) {
      awardItem_.Add(value);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (com.mile.common.message.AwardItem element in awardItemList) {
        int messageSize = element.SerializedSize();
        // Each item costs its tag (1 byte), plus its length as a varint, plus its body. For
        // example, a 20-byte item adds 1 + 1 + 20 = 22.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (com.mile.common.message.AwardItem element in awardItemList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		Scocial2SceneAwardCDKMsg result = (Scocial2SceneAwardCDKMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            {
              return result;
            }
          default: {
              input.SkipField(tag);
              break;
            }
          // Tag 10 is field 1, length-delimited (1 << 3 | 2). Each occurrence becomes a new item
          // appended after any already in the instance, so merging twice keeps both sets.
          case 10: {
            global::com.mile.common.message.AwardItem element = new global::com.mile.common.message.AwardItem();
            input.ReadMessage(element);
            result.AddAwardItem(element);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      foreach (com.mile.common.message.AwardItem element in awardItemList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
}

#endregion Designer generated code
