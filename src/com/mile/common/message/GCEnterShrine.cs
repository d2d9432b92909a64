/*
 * Serializes and parses a protocol buffer message holding one optional int32 Result as field 1.
 * WriteTo emits it only after SetResult or the Result setter has marked it present, and the size
 * is computed once and cached. MergeFrom keeps the last Result seen and skips other tags.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCEnterShrine : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        // Example: Result 1 gives one tag byte plus one value byte, 2 in total; Result -1 gives
        // 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCEnterShrine packet = (GCEnterShrine)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 8 means field 1 with varint wire type.
          case 8: {
            packet.result_ = input.ReadInt32();
            packet.hasResult = true;
            break;
          }
        }
      }
      return packet;
    }
    public override bool IsInitialized() {
      
      return true;
    }
  }
  #endregion
}
