/*
 * Carries an optional int32 Result as field 1 and an optional int64 PlayerID as field 2 in a
 * protocol buffers message, each gated by the has-flag its setter raises. SerializedSize and
 * WriteTo visit Result before PlayerID, and MergeFrom maps tag 8 to Result and tag 16 to PlayerID.
 */
namespace com.mile.common.message {
  #region GCGetPlayerTeamStatus
  [global::System.Serializable]
  public class GCGetPlayerTeamStatus : PacketDistributed {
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
    #region PlayerID
    public const int playerIDFieldNumber = 2;
    private bool hasPlayerID;
    private long playerID_ = 0L;
    public bool HasPlayerID {
      get { return hasPlayerID; }
    }
    public long PlayerID {
      get { return playerID_; }
      set { SetPlayerID(value); }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }
    #endregion
    /// <summary>
    /// Stores the first computed size; -1 signals that SerializedSize has not run yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GCGetPlayerTeamStatus() {
    }

    /// <summary>
    /// Result 1 and PlayerID 123456789 give (1 + 1) + (1 + 4) = 7 bytes, since 123456789 fits in
    /// four 7-bit groups.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasPlayerID) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasPlayerID) {
        output.WriteInt64(2, PlayerID);
      }
    }
    
    /// <summary>
    /// Merges in place: values from the input overwrite, missing ones stay, and unknown tags are
    /// skipped until ReadTag gives 0. The cast throws if _base is not this type.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCGetPlayerTeamStatus _this = (GCGetPlayerTeamStatus) _base;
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
            _this.PlayerID = input.ReadInt64();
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
