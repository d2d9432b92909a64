/*
 * Defines a message with no fields. Its serialized size is always 0, WriteTo emits no bytes, and
 * MergeFrom discards whatever fields arrive. A received instance therefore holds no data beyond
 * its type.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class GCPushEndTransformers : PacketDistributed {
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// The zero size is cached on the first call as in the other messages, although it can never
    /// change.
    /// </summary>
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
      uint tag;
      GCPushEndTransformers _result = (GCPushEndTransformers)_base;
      // Any nonzero tag is skipped with its payload, and reading continues until end
      // of input returns tag 0.
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        input.SkipField(tag);
      }
    }

    public override bool IsInitialized() {
        return true;
    }
  }
  #endregion

}
