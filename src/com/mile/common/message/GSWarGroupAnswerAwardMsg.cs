/*
 * A message with no fields: its size is zero, writing emits nothing, and reading discards every
 * field until the end of input, so only its type carries meaning.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GSWarGroupAnswerAwardMsg : PacketDistributed {
  #region Builders
    public GSWarGroupAnswerAwardMsg() {
    }

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      // Always 0, since there are no fields to count.
      size = 0;

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GSWarGroupAnswerAwardMsg self = (GSWarGroupAnswerAwardMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          // Every tag other than 0 is skipped, and the instance is left unchanged.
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
