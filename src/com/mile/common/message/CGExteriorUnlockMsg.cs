/*
 * Holds one optional int32, ExteriorId, sent as field 1. SetExteriorId records presence, and
 * presence decides whether SerializedSize counts the field and WriteTo emits it. When reading,
 * MergeFrom maps tag 8 back to the field and skips every other tag.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class CGExteriorUnlockMsg : PacketDistributed {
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
    /// Presence is recorded regardless of value, so 0 is encoded rather than omitted.
    /// </summary>
    public void SetExteriorId(int value) {
      hasExteriorId = true;
      exteriorId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Computed on the first call and then cached, so ExteriorId must be set before that call. A
    /// negative id such as -1 is sign-extended to a 10-byte varint, giving 11 bytes with the tag.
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
      CGExteriorUnlockMsg _this = (CGExteriorUnlockMsg)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // 8 = (field 1 << 3) | varint wire type 0. The last occurrence in the input wins.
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
