/*
 * Holds two optional int32 values, TransId as field 1 and Result as field 2, and converts them to
 * and from protobuf wire format. A field reaches the wire only after its setter has run, even when
 * the value set is 0. An unset field is simply absent, and after reading it keeps its Has flag
 * false and its value 0. The byte count is computed once and cached, so both values belong in
 * place before the first size or write call.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class GCPushTransformers : PacketDistributed {
    public const int transIdFieldNumber = 1;
    private bool hasTransId;
    private int transId_;
    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;
    private int memoizedSerializedSize = -1;

    public bool HasTransId { get { return hasTransId; } }
    public int TransId { get { return transId_; } set { SetTransId(value); } }
    public void SetTransId(int value) { hasTransId = true; transId_ = value; }

    public bool HasResult { get { return hasResult; } }
    public int Result { get { return result_; } set { SetResult(value); } }
    public void SetResult(int value) { hasResult = true; result_ = value; }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasTransId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, TransId);
        }
        // Result -1 is a negative int32, which is sign-extended to a ten-byte varint, so it costs
        // 11 bytes with its tag. Result 1 costs 2.
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasTransId) {
        output.WriteInt32(1, TransId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      GCPushTransformers _result = (GCPushTransformers)_base;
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
          case 16: {
            _result.Result = input.ReadInt32();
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
