/*
 * Carries three optional int64 values: a room id, a player uid and DesrotyTime. Each setter stores
 * its value and raises the matching flag; SerializedSize and WriteTo cover only flagged fields,
 * WriteTo emitting them in order 1, 2, 3, and MergeFrom reads them back from tags 8, 16 and 24
 * into the instance it was given, which it returns.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class GGJoinFightRoomMsg : PacketDistributed {

    public const int roomIdFieldNumber = 1;
    /// <summary>
    /// Presence flag; a room id of 0 set through SetRoomId is still flagged and written.
    /// </summary>
    private bool hasRoomId;
    private long roomId_;
    public const int playerUidFieldNumber = 2;
    private bool hasPlayerUid;
    private long playerUid_;
    public const int desrotyTimeFieldNumber = 3;
    private bool hasDesrotyTime;
    private long desrotyTime_;
    /// <summary>
    /// Computed once and cached; later setter calls leave it unchanged, so fields belong set before
    /// sizing or writing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GGJoinFightRoomMsg() {
    }
    public bool HasRoomId {
      get { return hasRoomId; }
    }
    public long RoomId {
      get { return roomId_; }
      set { SetRoomId(value); }
    }
    public void SetRoomId(long value) {
      hasRoomId = true;
      roomId_ = value;
    }
    public bool HasPlayerUid {
      get { return hasPlayerUid; }
    }
    public long PlayerUid {
      get { return playerUid_; }
      set { SetPlayerUid(value); }
    }
    public void SetPlayerUid(long value) {
      hasPlayerUid = true;
      playerUid_ = value;
    }
    public bool HasDesrotyTime {
      get { return hasDesrotyTime; }
    }
    public long DesrotyTime {
      get { return desrotyTime_; }
      set { SetDesrotyTime(value); }
    }
    public void SetDesrotyTime(long value) {
      hasDesrotyTime = true;
      desrotyTime_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRoomId) {
        // Int64 varints take 1 to 10 bytes: a RoomId of 100000 costs 1 tag byte plus 3 value
        // bytes, and any negative value 1 + 10.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, RoomId);
      }
      if (HasPlayerUid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, PlayerUid);
      }
      if (HasDesrotyTime) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, DesrotyTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRoomId) {
        output.WriteInt64(1, RoomId);
      }
      if (HasPlayerUid) {
        output.WriteInt64(2, PlayerUid);
      }
      if (HasDesrotyTime) {
        output.WriteInt64(3, DesrotyTime);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // The cast throws if _base is not this packet type; fields already set on it survive unless
      // the stream carries them again.
      GGJoinFightRoomMsg _this = (GGJoinFightRoomMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.RoomId = input.ReadInt64();
            break;
          }
          case 16: {
            _this.PlayerUid = input.ReadInt64();
            break;
          }
          case 24: {
            _this.DesrotyTime = input.ReadInt64();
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
