/*
 * Carries an int64 guid, an int32 message id, a string content and an int32 priority, each
 * optional with its own presence flag raised by the setter. Like the other packets it derives from
 * PacketDistributed, so it is sized with SerializedSize, encoded with WriteTo and decoded in place
 * with MergeFrom; only flagged fields appear on the wire, in order 1 to 4. The size is cached on
 * first use.
 */
namespace com.mile.common.message {

[System.Serializable]
  public class LampData : PacketDistributed {

    public const int guidFieldNumber = 1;
    /// <summary>
    /// Raised by SetGuid and left raised; MergeFrom raises it whenever tag 8 appears.
    /// </summary>
    private bool hasGuid;
    private long guid_;
    public const int msgIDFieldNumber = 2;
    private bool hasMsgID;
    private int msgID_;
    public const int contentFieldNumber = 3;
    private bool hasContent;
    private string content_ = string.Empty;
    public const int priorityFieldNumber = 4;
    private bool hasPriority;
    private int priority_;
    /// <summary>
    /// -1 until SerializedSize first runs; never reset afterwards.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public LampData() {
    }
    public bool HasGuid {
      get { return hasGuid; }
    }
    public long Guid {
      get { return guid_; }
      set { SetGuid(value); }
    }
    public void SetGuid(long value) {
      hasGuid = true;
      guid_ = value;
    }
    public bool HasMsgID {
      get { return hasMsgID; }
    }
    public int MsgID {
      get { return msgID_; }
      set { SetMsgID(value); }
    }
    public void SetMsgID(int value) {
      hasMsgID = true;
      msgID_ = value;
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
    public bool HasPriority {
      get { return hasPriority; }
    }
    public int Priority {
      get { return priority_; }
      set { SetPriority(value); }
    }
    public void SetPriority(int value) {
      hasPriority = true;
      priority_ = value;
    }
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasGuid) {
        // Example: Guid 1, MsgID 3, Content "abc" and Priority 0 give 2 + 2 + 5 + 2 = 11 bytes;
        // priority 0 still counts because its flag is set.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      if (HasMsgID) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, MsgID);
      }
      if (HasContent) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, Content);
      }
      if (HasPriority) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Priority);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
      if (HasMsgID) {
        output.WriteInt32(2, MsgID);
      }
      if (HasContent) {
        output.WriteString(3, Content);
      }
      if (HasPriority) {
        output.WriteInt32(4, Priority);
      }
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      LampData _this = (LampData) _base;
      while (true) {
        uint tag = input.ReadTag();
        // 8, 16 and 32 are varint fields 1, 2 and 4; 26 is length-delimited field 3.
        switch (tag) {
          case 0: {
            return _this;
          }
          case 8: {
            // A later occurrence of the same tag overwrites the earlier value.
            _this.Guid = input.ReadInt64();
            break;
          }
          case 16: {
            _this.MsgID = input.ReadInt32();
            break;
          }
          case 26: {
            _this.Content = input.ReadString();
            break;
          }
          case 32: {
            _this.Priority = input.ReadInt32();
            break;
          }
          default: {
            // Unrecognised tags, such as a field 5, are skipped rather than rejected.
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    /// <summary>
    /// No required fields, so always valid.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }
  
}
