/*
 * Carries an optional int32 Result (field 1), an optional int32 Reason (2) and an optional int64
 * TeamId (3) in a protocol buffers message. Setters raise the has-flags that decide which fields
 * SerializedSize counts and WriteTo emits. MergeFrom reads tags 8, 16 and 24 back into the same
 * properties. The total size is cached on first use, so fields should be set before it is asked
 * for.
 */
namespace com.mile.common.message {
  #region GCJoinAskList
  [global::System.Serializable]
  public class GCJoinAskList : PacketDistributed {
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
    #region Reason
    public const int reasonFieldNumber = 2;
    private bool hasReason;
    private int reason_ = 0;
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
    #endregion
    #region TeamId
    public const int teamIdFieldNumber = 3;
    private bool hasTeamId;
    private long teamId_ = 0L;
    public bool HasTeamId {
      get { return hasTeamId; }
    }
    public long TeamId {
      get { return teamId_; }
      set { SetTeamId(value); }
    }
    public void SetTeamId(long value) {
      hasTeamId = true;
      teamId_ = value;
    }
    #endregion
    /// <summary>
    /// -1 means the cache is empty; any other value was stored by an earlier SerializedSize call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GCJoinAskList() {
    }

    /// <summary>
    /// Result 0, Reason 3 and TeamId 20000 give 2 + 2 + (1 + 3) = 8 bytes; a negative Result or
    /// Reason takes 11 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasReason) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Reason);
      }
      if (HasTeamId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, TeamId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Emits fields in ascending number order, skipping any whose has-flag is unset.
    /// </summary>
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasReason) {
        output.WriteInt32(2, Reason);
      }
      if (HasTeamId) {
        output.WriteInt64(3, TeamId);
      }
    }
    
    /// <summary>
    /// Loops until ReadTag returns 0; unknown tags are skipped, and Result, Reason and TeamId keep
    /// their prior values unless the input carries them.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCJoinAskList _this = (GCJoinAskList) _base;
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
          case 16: {
            _this.Reason = input.ReadInt32();
            break;
          }
          case 24: {
            _this.TeamId = input.ReadInt64();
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
