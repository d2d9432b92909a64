/*
 * Packet with no fields: its encoded size is always zero, WriteTo emits nothing, and MergeFrom
 * reads and discards every field until the stream ends, so only the packet's type carries meaning.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class CGClimbTowerExitMsg : PacketDistributed {

    /// <summary>
    /// Caches the encoded size; -1 means not yet computed, and after the first call it stays 0.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public CGClimbTowerExitMsg() {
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
      CGClimbTowerExitMsg _this = (CGClimbTowerExitMsg) _base;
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
