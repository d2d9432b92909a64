/*
 * Carries one optional int32, ChargeId, as field 1. SetChargeId records presence; SerializedSize
 * and WriteTo include the field only when it is present. MergeFrom fills it from tag 8 and skips
 * every other field until the input ends.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class CGGetFirstChargeMsg : PacketDistributed {
    private bool hasChargeId;
    public bool HasChargeId {
      get { return hasChargeId; }
    }
    private int chargeId_;
    public int ChargeId {
      get { return chargeId_; }
      set { SetChargeId(value); }
    }
    public const int chargeIdFieldNumber = 1;
    /// <summary>
    /// Presence is recorded for every value, so ChargeId 0 is still sent as 2 bytes.
    /// </summary>
    public void SetChargeId(int value) {
      hasChargeId = true;
      chargeId_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Computed on the first call and cached, so ChargeId must be set first. For example, ChargeId
    /// -1 is a 10-byte varint plus 1 tag byte, 11 bytes in total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasChargeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ChargeId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChargeId) {
        output.WriteInt32(1, ChargeId);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGGetFirstChargeMsg _this = (CGGetFirstChargeMsg)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Field 1 with varint wire type gives tag 8. A later duplicate replaces the stored
          // value.
          case 8: {
            _this.ChargeId = input.ReadInt32();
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
