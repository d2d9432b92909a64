/*
 * Carries an int32 channel, an int64 target id and a string content, all optional and each flagged
 * by its setter. SerializedSize adds the cost of flagged fields only and caches it; WriteTo writes
 * them in order 1, 2, 3 with matching varint and length-delimited encodings; MergeFrom reads tags
 * 8, 16 and 26 into the given instance and returns it once ReadTag yields 0.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class GGSendPersonSystemChatMsg : PacketDistributed {

    public const int channelFieldNumber = 1;
    private bool hasChannel;
    private int channel_;
    public const int targetIdFieldNumber = 2;
    private bool hasTargetId;
    private long targetId_;
    public const int contentFieldNumber = 3;
    private bool hasContent;
    /// <summary>
    /// Defaults to empty with the flag down; setting an empty string raises the flag and still
    /// writes a 2-byte field.
    /// </summary>
    private string content_ = string.Empty;
    /// <summary>
    /// Not reset by the setters, so all fields should be set before SerializedSize or WriteTo first
    /// runs.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public GGSendPersonSystemChatMsg() {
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
    public bool HasTargetId {
      get { return hasTargetId; }
    }
    public long TargetId {
      get { return targetId_; }
      set { SetTargetId(value); }
    }
    public void SetTargetId(long value) {
      hasTargetId = true;
      targetId_ = value;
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
      if (HasTargetId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, TargetId);
      }
      if (HasContent) {
        // Example: Channel 2, TargetId 10 and Content "hi" give 2 + 2 + (1 + 1 + 2) = 8 bytes.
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
      if (HasTargetId) {
        output.WriteInt64(2, TargetId);
      }
      if (HasContent) {
        output.WriteString(3, Content);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GGSendPersonSystemChatMsg _this = (GGSendPersonSystemChatMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            _this.Channel = input.ReadInt32();
            break;
          }
          case 16: {
            _this.TargetId = input.ReadInt64();
            break;
          }
          // 26 is field 3 with wire type 2 (length-delimited); a content field sent as a varint
          // falls through to SkipField instead.
          case 26: {
            _this.Content = input.ReadString();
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
