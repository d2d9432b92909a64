/*
 * Carries two optional int32 fields, ChargeId (field 1) and Result (field 2). Each setter turns on
 * a has-flag, and the flags decide what SerializedSize counts and what WriteTo writes. MergeFrom
 * reads tags 8 and 16 into the fields and skips everything else until the input ends.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class GCGetFirstChargeResult : PacketDistributed {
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
    /// Presence is set even for ChargeId 0, so it is still sent as 2 bytes.
    /// </summary>
    public void SetChargeId(int value) {
      hasChargeId = true;
      chargeId_ = value;
    }
    
    private bool hasResult;
    public bool HasResult {
      get { return hasResult; }
    }
    private int result_;
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public const int resultFieldNumber = 2;
    /// <summary>
    /// Presence is set for any Result, including 0.
    /// </summary>
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Cached after the first computation, so both fields must be set first. For example, ChargeId
    /// 5 (2 bytes) and Result -1 (1 tag + 10 varint = 11 bytes) give 13.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasChargeId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ChargeId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChargeId) {
        output.WriteInt32(1, ChargeId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCGetFirstChargeResult _this = (GCGetFirstChargeResult)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // 8 = (1 << 3) | 0: field 1, varint. A repeat overwrites the earlier value.
          case 8: {
            _this.ChargeId = input.ReadInt32();
            break;
          }
          // 16 = (2 << 3) | 0: field 2, varint, stored in Result.
          case 16: {
            _this.Result = input.ReadInt32();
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
