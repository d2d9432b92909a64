/*
 * Empty request packet: sizing returns 0 and caches it, writing adds nothing to the stream, and
 * decoding drops every incoming field, so any well-formed input, including an empty one, parses
 * successfully.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class CGGetClimbTowerDataMsg : PacketDistributed {

    private int memoizedSerializedSize = -1;
    public CGGetClimbTowerDataMsg() {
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
      CGGetClimbTowerDataMsg _this = (CGGetClimbTowerDataMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            // Unknown fields are skipped according to their wire type, so extra data in the input
            // does not stop the parse.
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
