/*
 * A message with no fields: it serializes to zero bytes, and its reader consumes and discards
 * whatever fields the input holds until the end-of-input tag, so its only content is its type.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GGFortWarWillStartMsg : PacketDistributed {
  #region Builders
    public GGFortWarWillStartMsg() {
    }

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      // With nothing to count, the size is always 0 and WriteTo emits no bytes.
      size = 0;

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GGFortWarWillStartMsg self = (GGFortWarWillStartMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 at end of input; every other tag is skipped, leaving the instance
          // unchanged.
          case 0: {
            return self;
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
    #endregion
  }
}

#endregion
