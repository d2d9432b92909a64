/*
 * Serializes and parses a protocol buffer message with no fields: its size is always 0, WriteTo
 * writes no bytes, and MergeFrom skips every tag it reads until the stream ends, returning the
 * packet passed in.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class CGEnterShrine : PacketDistributed {
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGEnterShrine packet = (CGEnterShrine)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            // Unknown fields are consumed and discarded, not kept.
            input.SkipField(tag);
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
