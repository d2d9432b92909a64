/*
 * Serializes a single optional int32 TransId as protobuf field 1. Setting it marks it present, and
 * only then do SerializedSize and WriteTo include it. SerializedSize caches its first result, so
 * TransId should be set before sizing or writing.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class CGTransformers : PacketDistributed {
    public const int transIdFieldNumber = 1;
    private bool hasTransId;
    private int transId_;
    private int memoizedSerializedSize = -1;

    public bool HasTransId { get { return hasTransId; } }
    public int TransId { get { return transId_; } set { SetTransId(value); } }
    public void SetTransId(int value) { hasTransId = true; transId_ = value; }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasTransId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, TransId);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTransId) {
        output.WriteInt32(1, TransId);
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException if _base is not a CGTransformers. Tag 8 means field 1
    /// with the varint wire type. The same field number sent with another wire type does not match
    /// this case and is skipped by the default branch.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      CGTransformers _result = (CGTransformers)_base;
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        switch (tag) {
          case 8: {
            _result.TransId = input.ReadInt32();
            break;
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
  #endregion

}
