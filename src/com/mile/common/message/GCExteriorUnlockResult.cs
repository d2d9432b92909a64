/*
 * Carries three optional fields: ExteriorId as int32 field 1, Result as int32 field 2, and
 * TimeLimit as int64 field 3. Each setter marks its field present. SerializedSize sums, and
 * WriteTo writes, only present fields in ascending field order. MergeFrom maps tags 8, 16 and 24
 * back to them and skips any other tag until ReadTag returns 0 at the end of input.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class GCExteriorUnlockResult : PacketDistributed {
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
    public void SetExteriorId(int value) {
      hasExteriorId = true;
      exteriorId_ = value;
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
    /// Presence is recorded for every value, so a Result of 0 is encoded.
    /// </summary>
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }
    
    private bool hasTimeLimit;
    public bool HasTimeLimit {
      get { return hasTimeLimit; }
    }
    private long timeLimit_;
    public long TimeLimit {
      get { return timeLimit_; }
      set { SetTimeLimit(value); }
    }
    public const int timeLimitFieldNumber = 3;
    /// <summary>
    /// Accepts any long and marks it present. A negative value encodes as a 10-byte varint.
    /// </summary>
    public void SetTimeLimit(long value) {
      hasTimeLimit = true;
      timeLimit_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Computed on the first call and cached, so all three fields must be set before it. For
    /// example, ExteriorId 5 (2 bytes), Result 0 (2 bytes) and TimeLimit 1000 (1 tag + 2 varint = 3
    /// bytes) give 7.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasExteriorId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ExteriorId);
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (HasTimeLimit) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, TimeLimit);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Field order here matches the order SerializedSize counts them, so the bytes written equal
    /// the cached size.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasExteriorId) {
        output.WriteInt32(1, ExteriorId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
      if (HasTimeLimit) {
        output.WriteInt64(3, TimeLimit);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCExteriorUnlockResult _this = (GCExteriorUnlockResult)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.ExteriorId = input.ReadInt32();
            break;
          }
          case 16: {
            _this.Result = input.ReadInt32();
            break;
          }
          // Tag 24 = (3 << 3) | 0, field 3 as a varint read into a long. Duplicates overwrite the
          // earlier value.
          case 24: {
            _this.TimeLimit = input.ReadInt64();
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
