/*
 * Represents a packet with no fields: it encodes to zero bytes, and decoding consumes whatever
 * fields arrive without storing any.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCPushMemberDeliver
  [global::System.Serializable]
  public class GCPushMemberDeliver : PacketDistributed {
    private int memoizedSerializedSize = -1;

    public GCPushMemberDeliver() {}

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      // There is nothing to count, so the size is 0, and the cached value becomes 0 on the first
      // call.
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // There are no fields to emit, so the stream receives no bytes.
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCPushMemberDeliver output = (global::com.mile.common.message.GCPushMemberDeliver) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          default: {
            // Every nonzero tag is unknown here and skipped, so any payload is accepted and
            // ignored.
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
