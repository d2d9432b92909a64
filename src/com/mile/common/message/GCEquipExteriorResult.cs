/*
 * Carries two optional int32 fields, ExteriorId (field 1) and Result (field 2). Each setter flips
 * its has-flag. SerializedSize and WriteTo include only flagged fields, always in field-number
 * order. MergeFrom decodes tags 8 and 16 back into them and skips anything else.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class GCEquipExteriorResult : PacketDistributed {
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
    /// Marks ExteriorId present for any value, so 0 is still sent.
    /// </summary>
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
    /// Marks Result present for any value, including 0.
    /// </summary>
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Computed once and cached, so both fields must be set before the first call. For example,
    /// ExteriorId 300 (3 bytes) and Result 0 (2 bytes) give 5 bytes.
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
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasExteriorId) {
        output.WriteInt32(1, ExteriorId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCEquipExteriorResult _this = (GCEquipExteriorResult)(object)_base;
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
          // Tag 16 = (2 << 3) | 0, field 2 as a varint. A later duplicate wins.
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
