/*
 * Holds two optional fields: ExteriorId as int32 field 1 and TimeLimit as int64 field 2. Each
 * setter sets its own has-flag. SerializedSize sums, and WriteTo emits, only the fields present,
 * in field-number order. MergeFrom maps tag 8 and tag 16 back to the two fields. GCExteriorInfo
 * embeds instances of this class as length-delimited elements, so its size also feeds that
 * parent's length prefixes.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class ExteriorInfoMsg : PacketDistributed {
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
    
    private bool hasTimeLimit;
    public bool HasTimeLimit {
      get { return hasTimeLimit; }
    }
    private long timeLimit_;
    public long TimeLimit {
      get { return timeLimit_; }
      set { SetTimeLimit(value); }
    }
    public const int timeLimitFieldNumber = 2;
    /// <summary>
    /// Any value, 0 included, marks TimeLimit present so it is encoded.
    /// </summary>
    public void SetTimeLimit(long value) {
      hasTimeLimit = true;
      timeLimit_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Cached after the first call, so both fields must be set before it. For example, ExteriorId 5
    /// (1 tag + 1 varint byte = 2) and TimeLimit 1000 (1 tag + 2 varint bytes = 3) give 5 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasExteriorId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ExteriorId);
      }
      if (HasTimeLimit) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, TimeLimit);
      }
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Writes field 1 before field 2, matching the order SerializedSize counts them.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasExteriorId) {
        output.WriteInt32(1, ExteriorId);
      }
      if (HasTimeLimit) {
        output.WriteInt64(2, TimeLimit);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      ExteriorInfoMsg _this = (ExteriorInfoMsg)(object)_base;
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
          // Tag 16 is (2 << 3) | 0, field 2 as a varint, read as a 64-bit value. Duplicates
          // overwrite the earlier value.
          case 16: {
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
