/*
 * Represents a packet with no fields that encodes to zero bytes. Decoding reads and discards every
 * field until the input ends.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCRunBusinessTimeout
  [global::System.Serializable]
  public class GCRunBusinessTimeout : PacketDistributed {
    private int memoizedSerializedSize = -1;

    public GCRunBusinessTimeout() {}

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // With no fields the size is 0, and it is cached after the first call.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Nothing follows the size call, so no bytes are written.
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCRunBusinessTimeout output = (global::com.mile.common.message.GCRunBusinessTimeout) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          default: {
            // Every nonzero tag is skipped, so a payload with unexpected fields still decodes to
            // an empty instance.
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
  #endregion
}

#endregion Designer generated code
