/*
 * Carries four optional int32 fields, Result, ClimpId, LastTime and Reason, each with a presence
 * flag raised by its setter. Encoding writes only flagged fields, in field-number order, and its
 * length comes from SerializedSize, which caches the first total it computes and is not reset when
 * a field changes later. Decoding in MergeFrom loops over tags until the stream reports 0, writing
 * each known field through its setter and skipping any other.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class GCClimbTowerResult : PacketDistributed {

    public const int resultFieldNumber = 1;
    /// <summary>
    /// Raised by SetResult, the Result property setter or a decoded tag 8; nothing in this class
    /// clears it.
    /// </summary>
    private bool hasResult;
    private int result_;
    public const int climpIdFieldNumber = 2;
    private bool hasClimpId;
    private int climpId_;
    public const int lastTimeFieldNumber = 3;
    private bool hasLastTime;
    private int lastTime_;
    public const int reasonFieldNumber = 4;
    private bool hasReason;
    private int reason_;
    private int memoizedSerializedSize = -1;
    public GCClimbTowerResult() {
    }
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
    public bool HasClimpId {
      get { return hasClimpId; }
    }
    public int ClimpId {
      get { return climpId_; }
      set { SetClimpId(value); }
    }
    public void SetClimpId(int value) {
      hasClimpId = true;
      climpId_ = value;
    }
    public bool HasLastTime {
      get { return hasLastTime; }
    }
    public int LastTime {
      get { return lastTime_; }
      set { SetLastTime(value); }
    }
    public void SetLastTime(int value) {
      hasLastTime = true;
      lastTime_ = value;
    }
    public bool HasReason {
      get { return hasReason; }
    }
    public int Reason {
      get { return reason_; }
      set { SetReason(value); }
    }
    public void SetReason(int value) {
      hasReason = true;
      reason_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        // With only Result 1 and ClimpId 1001 flagged, the total is (1 + 1) + (1 + 2) = 5 bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasClimpId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, ClimpId);
      }
      if (HasLastTime) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, LastTime);
      }
      if (HasReason) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Reason);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasClimpId) {
        output.WriteInt32(2, ClimpId);
      }
      if (HasLastTime) {
        output.WriteInt32(3, LastTime);
      }
      if (HasReason) {
        output.WriteInt32(4, Reason);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCClimbTowerResult _this = (GCClimbTowerResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        // 8, 16, 24 and 32 are fields 1 to 4 with varint wire type (field times 8 plus 0).
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
          case 16: {
            _this.ClimpId = input.ReadInt32();
            break;
          }
          case 24: {
            _this.LastTime = input.ReadInt32();
            break;
          }
          case 32: {
            _this.Reason = input.ReadInt32();
            break;
          }
          default: {
            // Fields with other numbers or wire types are skipped, so the loop continues past
            // them.
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so any instance, even an empty one, is valid.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }
  
}
