/*
 * Sends a TeamInfo as embedded-message field 1 and an optional int32 Result as field 2 in a
 * protocol buffers message. Result is gated by HasResult, while TeamInfo is always sized and
 * written, falling back to the TeamInfo built with the object when none was set. MergeFrom reads
 * field 1 into a new TeamInfo and field 2 into Result.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region GCCreateTeam
  [global::System.Serializable]
  public class GCCreateTeam : PacketDistributed {
    #region TeamInfo
    public const int teamInfoFieldNumber = 1;
    private bool hasTeamInfo;
    /// <summary>
    /// Initialized here so the unconditional size and write steps have an instance to use;
    /// SetTeamInfo(null) would make both throw.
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
    public GCCreateTeam() {
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        // Always counted: with a 40-byte TeamInfo this adds ComputeTagSize(1) of 1 + a 1-byte
        // length varint + 40 = 42 bytes.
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
      // Tag, then a length taken from TeamInfo.SerializedSize, then the nested bytes, so a reader
      // can find where TeamInfo stops.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) TeamInfo.SerializedSize());
      TeamInfo.WriteTo(output);
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCCreateTeam _this = (GCCreateTeam) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 10 is field 1 with wire type 2; each record produces a new TeamInfo that replaces
          // any earlier one.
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
    /// The nested check runs only when HasTeamInfo is true.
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
