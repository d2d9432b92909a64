/*
 * Carries an int32 channel, an int64 room id and a string content as optional fields 1, 2 and 3.
 * Setters raise presence flags; only flagged fields are counted by the cached SerializedSize and
 * emitted by WriteTo, and MergeFrom restores them from tags 8, 16 and 26, skipping any other tag
 * until the end marker 0.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class GGSendSystemChatMsg : PacketDistributed {

    public const int channelFieldNumber = 1;
    private bool hasChannel;
    private int channel_;
    public const int roomIdFieldNumber = 2;
    /// <summary>
    /// Raised together with the value, so a RoomId of 0 is sent once set; an unset one is omitted
    /// entirely.
    /// </summary>
    private bool hasRoomId;
    private long roomId_;
    public const int contentFieldNumber = 3;
    private bool hasContent;
    private string content_ = string.Empty;
    /// <summary>
    /// Holds the first computed size for the instance's lifetime; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GGSendSystemChatMsg() {
    }
    public bool HasChannel {
      get { return hasChannel; }
    }
    public int Channel {
      get { return channel_; }
      set { SetChannel(value); }
    }
    public void SetChannel(int value) {
      hasChannel = true;
      channel_ = value;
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
    public bool HasContent {
      get { return hasContent; }
    }
    public string Content {
      get { return content_; }
      set { SetContent(value); }
    }
    public void SetContent(string value) {
      hasContent = true;
      content_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasChannel) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Channel);
      }
      if (HasRoomId) {
        // A RoomId of 1000000 takes 1 tag byte plus 3 varint bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, RoomId);
      }
      if (HasContent) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, Content);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChannel) {
        output.WriteInt32(1, Channel);
      }
      if (HasRoomId) {
        output.WriteInt64(2, RoomId);
      }
      if (HasContent) {
        output.WriteString(3, Content);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GGSendSystemChatMsg _this = (GGSendSystemChatMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tags are field times 8 plus wire type: 8 and 16 are varints, 26 is a length-delimited
          // string.
          case 8: {
            _this.Channel = input.ReadInt32();
            break;
          }
          case 16: {
            _this.RoomId = input.ReadInt64();
            break;
          }
          case 26: {
            _this.Content = input.ReadString();
            break;
          }
          default: {
            // Skipping keeps unknown fields from stopping the parse; their data is discarded.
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
