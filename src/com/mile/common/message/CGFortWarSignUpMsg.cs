/*
 * Holds one optional int32, FortWarId, in field 1. A has-flag set by SetFortWarId gates both the
 * size count and the write, so an unset id produces an empty payload. MergeFrom decodes tag 8 into
 * the field and skips other tags until the input ends.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class CGFortWarSignUpMsg : PacketDistributed {
    private bool hasFortWarId;
    public bool HasFortWarId {
      get { return hasFortWarId; }
    }
    private int fortWarId_;
    public int FortWarId {
      get { return fortWarId_; }
      set { SetFortWarId(value); }
    }
    public const int fortWarIdFieldNumber = 1;
    /// <summary>
    /// Setting any value, 0 included, makes the field present and encoded.
    /// </summary>
    public void SetFortWarId(int value) {
      hasFortWarId = true;
      fortWarId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Cached after the first call, so the field must be set before then. For example, FortWarId
    /// 300 takes 1 tag byte plus a 2-byte varint, 3 bytes in total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasFortWarId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, FortWarId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasFortWarId) {
        output.WriteInt32(1, FortWarId);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGFortWarSignUpMsg _this = (CGFortWarSignUpMsg)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // (1 << 3) | 0 = 8: field 1, varint. Repeats overwrite the earlier value.
          case 8: {
            _this.FortWarId = input.ReadInt32();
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
}
#endregion
