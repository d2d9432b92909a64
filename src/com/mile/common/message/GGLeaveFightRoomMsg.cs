/*
 * Carries two optional int64 values, a room id and a player uid, each tracked by a presence flag
 * raised by its setter. SerializedSize sums and caches the bytes of the flagged fields, WriteTo
 * emits them as fields 1 and 2, and MergeFrom decodes tags 8 and 16 back through the setters until
 * the stream ends.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class GGLeaveFightRoomMsg : PacketDistributed {

    public const int roomIdFieldNumber = 1;
    /// <summary>
    /// False until SetRoomId, the RoomId setter or a decoded tag 8 raises it.
    /// </summary>
    private bool hasRoomId;
    private long roomId_;
    public const int playerUidFieldNumber = 2;
    private bool hasPlayerUid;
    private long playerUid_;
    private int memoizedSerializedSize = -1;
    public GGLeaveFightRoomMsg() {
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
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRoomId) {
        // With both ids set to 5 the total is (1 + 1) + (1 + 1) = 4 bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, RoomId);
      }
      if (HasPlayerUid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, PlayerUid);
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
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GGLeaveFightRoomMsg _this = (GGLeaveFightRoomMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag 8 is field 1 as a varint; 16 is field 2.
          case 8: {
            _this.RoomId = input.ReadInt64();
            break;
          }
          case 16: {
            _this.PlayerUid = input.ReadInt64();
            break;
          }
          default: {
            // Anything else, including a field 1 sent with a different wire type, is skipped.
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
