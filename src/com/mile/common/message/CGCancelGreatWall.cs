/*
 * Defines an empty message with no fields. Its serialized size is always zero, and WriteTo emits
 * nothing. MergeFrom consumes and skips every field until the end-of-input tag, then returns the
 * instance it was given.
 */
using pbd = global::Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbr = global::Google.ProtocolBuffers;

namespace com.mile.common.message {

  #region Messages
  [global::System.Serializable]
  public class CGCancelGreatWall : PacketDistributed {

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


    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      CGCancelGreatWall targetMsg = (CGCancelGreatWall)_base;
      while (true) {
        uint tag = input.ReadTag();

        switch(tag) {
          // ReadTag returns 0 once the input is exhausted, so this case is the loop's only exit.
          case 0: {
            return targetMsg;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized () {
      return true;
    }
  }
#endregion
}
