/*
 * Serializes and parses a protocol buffer message whose only field, number 1, is a repeated
 * embedded IdentiyPoint message. Each entry is written as a tag, a varint length and the entry's
 * own bytes, so SerializedSize and WriteTo both ask every element for its size. The total is
 * cached on the first call, so add all points before sizing or writing. MergeFrom appends one new
 * IdentiyPoint per tag 10, and IsInitialized returns false if any entry does.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCPushPointList : PacketDistributed {
    public const int pointsFieldNumber = 1;
    private pbc::PopsicleList<com.mile.common.message.IdentiyPoint> points_ = new pbc::PopsicleList<com.mile.common.message.IdentiyPoint>();
    /// <summary>
    /// The wrapper blocks changes through this view; AddPoints is the way to grow the list.
    /// </summary>
    public scg::IList<com.mile.common.message.IdentiyPoint> pointsList {
      get { return pbc::Lists.AsReadOnly(points_); }
    }
    public int pointsCount {
      get { return points_.Count; }
    }
    public com.mile.common.message.IdentiyPoint GetPoints(int index) {
      return points_[index];
    }
    public void AddPoints(com.mile.common.message.IdentiyPoint value) {
      points_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (com.mile.common.message.IdentiyPoint element in pointsList) {
        int element_size = element.SerializedSize();
        // Example: an element of 3 bytes costs 1 tag byte, 1 length byte and 3 data bytes, 5 in
        // all; at 128 bytes the length prefix grows to 2.
        size += pb::CodedOutputStream.ComputeTagSize(1) + 
                    pb::CodedOutputStream.ComputeRawVarint32Size((uint)element_size) + element_size;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (com.mile.common.message.IdentiyPoint element in pointsList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushPointList packet = (GCPushPointList)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            com.mile.common.message.IdentiyPoint val = new com.mile.common.message.IdentiyPoint();
            input.ReadMessage(val);
            packet.AddPoints(val);
            break;
          }
        }
      }
      return packet;
    }
    public override bool IsInitialized() {
      foreach (com.mile.common.message.IdentiyPoint element in pointsList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
}
