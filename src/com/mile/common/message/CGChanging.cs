/*
 * Carries one optional int32, TransId, as protobuf field 1, and converts it to and from wire
 * format through the PacketDistributed overrides. SerializedSize computes the byte count and
 * caches it, WriteTo emits the field only when its setter has run, and MergeFrom reads tags into
 * an existing instance until the input ends. No code here clears the cached size, so TransId
 * belongs in place before the first SerializedSize or WriteTo call.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class CGChanging : PacketDistributed {
    public const int transIdFieldNumber = 1;
    private bool hasTransId;
    private int transId_;
    private int memoizedSerializedSize = -1;

    public bool HasTransId { get { return hasTransId; } }
    public int TransId { get { return transId_; } set { SetTransId(value); } }
    public void SetTransId(int value) { hasTransId = true; transId_ = value; }

    /// <summary>
    /// An unset TransId gives 0 bytes. TransId 5 gives 1 tag byte plus 1 value byte, so 2 in all.
    /// </summary>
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

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      CGChanging _result = (CGChanging)_base;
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
