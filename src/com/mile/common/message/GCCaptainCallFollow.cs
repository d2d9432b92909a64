/*
 * Carries an optional int64 CaptainId as field 1 and an optional int32 Result as field 2 in a
 * protocol buffers message. Each has-flag is raised by its setter and decides whether
 * SerializedSize and WriteTo include that field. MergeFrom maps tag 8 to CaptainId and tag 16 to
 * Result.
 */
namespace com.mile.common.message {
  #region GCCaptainCallFollow
  [global::System.Serializable]
  public class GCCaptainCallFollow : PacketDistributed {
    #region CaptainId
    public const int captainIdFieldNumber = 1;
    private bool hasCaptainId;
    private long captainId_ = 0L;
    public bool HasCaptainId {
      get { return hasCaptainId; }
    }
    public long CaptainId {
      get { return captainId_; }
      set { SetCaptainId(value); }
    }
    public void SetCaptainId(long value) {
      hasCaptainId = true;
      captainId_ = value;
    }
    #endregion
    #region Result
    public const int resultFieldNumber = 2;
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
    /// Stays -1 until SerializedSize first runs; the cached total is then reused by later calls,
    /// including the one inside WriteTo.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GCCaptainCallFollow() {
    }

    /// <summary>
    /// Only present fields count. CaptainId 70000 takes 1 + 3 = 4 bytes, since 70000 needs three
    /// 7-bit groups, and a Result of 0 that was set explicitly still takes 2.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasCaptainId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, CaptainId);
      }
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasCaptainId) {
        output.WriteInt64(1, CaptainId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    /// <summary>
    /// Fields may arrive in any order; each tag overwrites its field, and unrecognized tags are
    /// skipped until ReadTag returns 0.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCCaptainCallFollow _this = (GCCaptainCallFollow) _base;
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
            _this.CaptainId = input.ReadInt64();
            break;
          }
          case 16: {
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
