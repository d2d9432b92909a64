/*
 * Carries a TeamInfo as embedded-message field 1 and an optional int32 Result as field 2 in a
 * protocol buffers message. Result is gated by HasResult, but TeamInfo is counted and written
 * whether or not HasTeamInfo is set. An unset message therefore still sends the TeamInfo instance
 * created at construction.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region GCCancelFollow
  [global::System.Serializable]
  public class GCCancelFollow : PacketDistributed {
    #region TeamInfo
    public const int teamInfoFieldNumber = 1;
    private bool hasTeamInfo;
    /// <summary>
    /// Starts as a fresh TeamInfo so SerializedSize and WriteTo can dereference it; a null passed
    /// to SetTeamInfo would make both throw.
    /// </summary>
    private TeamInfo teamInfo_ = new TeamInfo();
    public bool HasTeamInfo {
      get { return hasTeamInfo; }
    }
    public TeamInfo TeamInfo {
      get { return teamInfo_; }
      set { SetTeamInfo(value); }
    }
    public void SetTeamInfo(TeamInfo value) {
      hasTeamInfo = true;
      teamInfo_ = value;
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
    private int memoizedSerializedSize = -1;
    public GCCancelFollow() {
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        // If TeamInfo reports 20 bytes, field 1 adds 1 tag + 1 length + 20 = 22 bytes.
        int messageSize = TeamInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      // Tag and length prefix go out before the nested body.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) TeamInfo.SerializedSize());
      TeamInfo.WriteTo(output);
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCCancelFollow _this = (GCCancelFollow) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          // A new TeamInfo is read and replaces the current one, so a second tag-10 record
          // overrides the first instead of merging into it.
          case 10: {
            TeamInfo subBuilder = new TeamInfo();
            input.ReadMessage(subBuilder);
            _this.TeamInfo = subBuilder;
            break;
          }
          case 16: {
            _this.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// TeamInfo's own check runs only when HasTeamInfo is set, so the default instance is not
    /// validated.
    /// </summary>
    public override bool IsInitialized() {
      if (HasTeamInfo) {
        if (!TeamInfo.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }
  #endregion
}
