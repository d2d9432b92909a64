/*
 * Carries one optional int32, Result, as field 1. SetResult marks it present, and only a present
 * Result is counted by SerializedSize and written by WriteTo. MergeFrom restores it from tag 8 and
 * skips unknown tags until the input ends.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class GCDebugExteriorResult : PacketDistributed {
    private bool hasResult;
    public bool HasResult {
      get { return hasResult; }
    }
    private int result_;
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public const int resultFieldNumber = 1;
    /// <summary>
    /// Presence is set even for 0, so a zero Result is still transmitted.
    /// </summary>
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Cached after first use, so Result must be set before this is called. For example, Result 1
    /// takes 1 tag byte plus 1 varint byte, 2 bytes in total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCDebugExteriorResult _this = (GCDebugExteriorResult)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag 8 = field 1, varint. A second occurrence overwrites the first.
          case 8: {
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
