/*
 * Carries one optional int32, ExteriorId, as protobuf field 1. Setting it also sets HasExteriorId.
 * SerializedSize and WriteTo both check that flag, so an unset field costs no bytes and is not
 * written. MergeFrom restores the field from tag 8 and skips anything else.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class CGEquipExteriorMsg : PacketDistributed {
    private bool hasExteriorId;
    public bool HasExteriorId {
      get { return hasExteriorId; }
    }
    private int exteriorId_;
    public int ExteriorId {
      get { return exteriorId_; }
      set { SetExteriorId(value); }
    }
    public const int exteriorIdFieldNumber = 1;
    /// <summary>
    /// The presence flag is set even for 0, so an explicit zero is still encoded (2 bytes).
    /// </summary>
    public void SetExteriorId(int value) {
      hasExteriorId = true;
      exteriorId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The size is computed once and reused on every later call, so ExteriorId must be set before
    /// the first call. For example, ExteriorId 300 takes 1 tag byte plus a 2-byte varint, 3 bytes
    /// in total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasExteriorId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ExteriorId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasExteriorId) {
        output.WriteInt32(1, ExteriorId);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGEquipExteriorMsg _this = (CGEquipExteriorMsg)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag 8 is field 1 with varint wire type ((1 << 3) | 0). A repeated occurrence
          // overwrites the earlier value.
          case 8: {
            _this.ExteriorId = input.ReadInt32();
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
