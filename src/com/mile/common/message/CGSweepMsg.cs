/*
 * Packet without fields: it always encodes to zero bytes, and MergeFrom consumes and ignores input
 * fields until ReadTag reports the end.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class CGSweepMsg : PacketDistributed {

    private int memoizedSerializedSize = -1;
    public CGSweepMsg() {
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException if _base is another packet type; the same instance is
      // returned unchanged.
      CGSweepMsg _this = (CGSweepMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
    
  }
  
}
