/*
 * Holds one optional int32 Result as protocol buffers field 1. Setting it raises HasResult, which
 * gates both its size and its write, and MergeFrom reads it back from tag 8 (field 1, varint).
 */
namespace com.mile.common.message {
  #region GCCancelTeamAutoMatch
  [global::System.Serializable]
  public class GCCancelTeamAutoMatch : PacketDistributed {
    #region Result
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_ = 0;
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
    #endregion
    /// <summary>
    /// Size cache: -1 means uncomputed, and after the first SerializedSize the stored total is
    /// returned, so set Result before sizing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GCCancelTeamAutoMatch() {
    }

    /// <summary>
    /// Result 200 needs 2 varint bytes, giving 1 + 2 = 3; with no Result the size is 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }
    
    /// <summary>
    /// Merges into _base: a Result in the input overwrites the old one, and other tags are skipped
    /// until tag 0 ends the input.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCCancelTeamAutoMatch _this = (GCCancelTeamAutoMatch) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
}
