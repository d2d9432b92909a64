/*
 * Carries four optional fields in a protocol buffers message: an int64 InviterId (field 1), a
 * string InviterName (2), an int64 TeamId (3) and an int32 TargetId (4). Each setter raises its
 * has-flag, and only flagged fields are counted by SerializedSize and written by WriteTo, in
 * field-number order. MergeFrom decodes varint tags 8, 24 and 32, and the length-delimited tag 18
 * for the name.
 */
namespace com.mile.common.message {
  #region GCInviteJoinTeam
  [global::System.Serializable]
  public class GCInviteJoinTeam : PacketDistributed {
    #region InviterId
    public const int inviterIdFieldNumber = 1;
    private bool hasInviterId;
    private long inviterId_ = 0L;
    public bool HasInviterId {
      get { return hasInviterId; }
    }
    public long InviterId {
      get { return inviterId_; }
      set { SetInviterId(value); }
    }
    public void SetInviterId(long value) {
      hasInviterId = true;
      inviterId_ = value;
    }
    #endregion
    #region InviterName
    public const int inviterNameFieldNumber = 2;
    private bool hasInviterName;
    private string inviterName_ = "";
    public bool HasInviterName {
      get { return hasInviterName; }
    }
    public string InviterName {
      get { return inviterName_; }
      set { SetInviterName(value); }
    }
    public void SetInviterName(string value) {
      hasInviterName = true;
      inviterName_ = value;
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
    #region TargetId
    public const int targetIdFieldNumber = 4;
    private bool hasTargetId;
    private int targetId_ = 0;
    public bool HasTargetId {
      get { return hasTargetId; }
    }
    public int TargetId {
      get { return targetId_; }
      set { SetTargetId(value); }
    }
    public void SetTargetId(int value) {
      hasTargetId = true;
      targetId_ = value;
    }
    #endregion
    /// <summary>
    /// Holds the total from the first SerializedSize call, or -1 before it; later calls return this
    /// value without recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GCInviteJoinTeam() {
    }

    /// <summary>
    /// Each present field costs tag plus payload: InviterId 1000 takes 1 + 2 = 3 bytes, and an
    /// InviterName of "abc" takes 1 tag + 1 length + 3 UTF-8 bytes = 5.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasInviterId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, InviterId);
      }
      // The string's size is its UTF-8 byte count plus a length prefix, so non-ASCII characters
      // cost more than one byte each.
      if (HasInviterName) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, InviterName);
      }
      if (HasTeamId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, TeamId);
      }
      if (HasTargetId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, TargetId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasInviterId) {
        output.WriteInt64(1, InviterId);
      }
      if (HasInviterName) {
        // Writes the name under field 2 as a length prefix followed by its UTF-8 bytes.
        output.WriteString(2, InviterName);
      }
      if (HasTeamId) {
        output.WriteInt64(3, TeamId);
      }
      if (HasTargetId) {
        output.WriteInt32(4, TargetId);
      }
    }
    
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited), and the others are varints. Any tag
    /// can repeat and overwrites its field, and fields not in the input keep their current values.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCInviteJoinTeam _this = (GCInviteJoinTeam) _base;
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
            _this.InviterId = input.ReadInt64();
            break;
          }
          case 18: {
            _this.InviterName = input.ReadString();
            break;
          }
          case 24: {
            _this.TeamId = input.ReadInt64();
            break;
          }
          case 32: {
            _this.TargetId = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// All four fields are optional, so no check is needed.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
}
