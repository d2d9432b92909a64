/*
 * Holds a repeated list of PlayerPos sub-messages (field 1) and converts it to and from protocol
 * buffer wire format. Entries are appended through AddData and exposed as a read-only view.
 * SerializedSize and WriteTo walk that list in order, encoding each element as its own
 * length-delimited field 1 entry, and MergeFrom appends one new PlayerPos per tag 10 until end of
 * input. An empty list encodes to zero bytes.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCFreshMemberPos : PacketDistributed {
  public const int dataFieldNumber = 1;
    /// <summary>
    /// Backing list; outside code adds entries only through AddData, because dataList hands out a
    /// read-only wrapper.
    /// </summary>
    private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.PlayerPos> data_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.PlayerPos>();
    public scg::IList<global::com.mile.common.message.PlayerPos> dataList {
      get { return pbc::Lists.AsReadOnly(data_); }
    }
    public int dataCount {
      get { return data_.Count; }
    }
    /// <summary>
    /// index must lie between 0 and dataCount - 1.
    /// </summary>
    public global::com.mile.common.message.PlayerPos GetData(int index) {
      return data_[index];
    }
    public void AddData(global::com.mile.common.message.PlayerPos value) {
      data_.Add(value);
    }	


    public GCFreshMemberPos() {}

    /// <summary>
    /// -1 until first computed; the first total is reused, so every element needs to be added
    /// before the first SerializedSize call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.mile.common.message.PlayerPos element in dataList) {
        // Each element adds tag, varint length and payload: two 8-byte entries give 2 × (1 + 1 +
        // 8) = 20.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element.SerializedSize()) + element.SerializedSize();
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      foreach (global::com.mile.common.message.PlayerPos element in dataList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      GCFreshMemberPos    o = (GCFreshMemberPos)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          // Tag 10 is field 1, length-delimited; each occurrence appends, so entries already in o
          // are kept.
          case 10: {
            PlayerPos subBuilder = new PlayerPos();
            input.ReadMessage(subBuilder);
            o.AddData(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      // Every element must report itself initialized; an empty list is valid.
      foreach (global::com.mile.common.message.PlayerPos element in dataList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
      
  }
  
}
