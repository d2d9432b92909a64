/*
 * Carries an optional int32 channel and a nested ChatInfo message. The channel follows the flag
 * rule of the other packets, but the ChatInfo is sized and written whether or not its flag is set,
 * using the default instance created with the field when nothing was assigned. SerializedSize and
 * WriteTo therefore both query ChatInfo.SerializedSize, and IsInitialized defers to ChatInfo only
 * when one was set or decoded.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class Social2SceneSendChatMsg : PacketDistributed {

    public const int channelFieldNumber = 1;
    private bool hasChannel;
    private int channel_;
    public const int chatInfoFieldNumber = 2;
    private bool hasChatInfo;
    /// <summary>
    /// Starts as a fresh ChatInfo so the sizing and writing code always has an instance to call.
    /// </summary>
    private com.mile.common.message.ChatInfo chatInfo_ = new com.mile.common.message.ChatInfo();
    private int memoizedSerializedSize = -1;
    public Social2SceneSendChatMsg() {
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
    public bool HasChatInfo {
      get { return hasChatInfo; }
    }
    public com.mile.common.message.ChatInfo ChatInfo {
      get { return chatInfo_; }
      set { SetChatInfo(value); }
    }
    public void SetChatInfo(com.mile.common.message.ChatInfo value) {
      hasChatInfo = true;
      chatInfo_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasChannel) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Channel);
      }
      int chatInfoMessageSize = this.ChatInfo.SerializedSize();
      // Field 2 costs a tag byte, a length varint and the nested bytes: a 5-byte ChatInfo adds 1 +
      // 1 + 5 = 7.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) chatInfoMessageSize) + chatInfoMessageSize;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChannel) {
        output.WriteInt32(1, Channel);
      }
      // Length-delimited layout: tag 2 with wire type 2, then the nested size, then the nested
      // bytes, matching what SerializedSize counted.
      output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) this.ChatInfo.SerializedSize());
      this.ChatInfo.WriteTo(output);
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      Social2SceneSendChatMsg _this = (Social2SceneSendChatMsg) _base;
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
          case 18: {
            // Tag 18 is field 2, length-delimited; a new ChatInfo is filled and then replaces the
            // held one instead of merging into it.
            com.mile.common.message.ChatInfo subBuilder = new com.mile.common.message.ChatInfo();
            input.ReadMessage(subBuilder);
            _this.ChatInfo = subBuilder;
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
      if (HasChatInfo) {
        if (!this.ChatInfo.IsInitialized()) return false;
      }
      return true;
    }
    
  }
  
}
