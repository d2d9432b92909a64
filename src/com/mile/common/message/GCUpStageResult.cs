/*
 * Holds a result code and a stage level as two optional int32 fields of a protobuf message. The
 * size is computed once and cached, fields are written in field order, and incoming tags are
 * merged into an existing instance.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCUpStageResult : PacketDistributed {
    public GCUpStageResult() {
    }
    
    public const int resultFieldNumber = 1;
    private bool hasResult;
    /// <summary>
    /// Defaults to 0 and counts as absent until a setter runs. Check HasResult to tell a sent 0
    /// from a missing field.
    /// </summary>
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

    public const int stageLevelFieldNumber = 2;
    private bool hasStageLevel;
    private int stageLevel_;
    public bool HasStageLevel {
      get { return hasStageLevel; }
    }
    public int StageLevel {
      get { return stageLevel_; }
      set { SetStageLevel(value); }
    }
    public void SetStageLevel(int value) {
      hasStageLevel = true;
      stageLevel_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        // Result 1 and StageLevel 5 give 2 + 2 = 4 bytes in total. A negative value takes 10
        // varint bytes instead of 1.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasStageLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, StageLevel);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Computes and caches the size before the fields are written in field-number order.
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasStageLevel) {
        output.WriteInt32(2, StageLevel);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCUpStageResult result = (global::com.mile.common.message.GCUpStageResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            
            // Tag 0 marks end of input, and the instance passed as _base is returned.
            return result;
          }
          case 8: {
            result.Result = input.ReadInt32();
            break;
          }
          case 16: {
            // A later tag 16 overwrites an earlier one, so the last stage level in the input is
            // kept.
            result.StageLevel = input.ReadInt32();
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
