/*
 * Field-less packet: SerializedSize always yields 0, WriteTo writes no bytes, and MergeFrom skips
 * whatever fields arrive and hands back the instance it was given once the input is exhausted.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class CGClimbTowerMsg : PacketDistributed {

    private int memoizedSerializedSize = -1;
    public CGClimbTowerMsg() {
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
      CGClimbTowerMsg _this = (CGClimbTowerMsg) _base;
      // ReadTag returns 0 at the end of input, which is the only way out of this loop.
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
