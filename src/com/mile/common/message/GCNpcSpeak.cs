/*
 * Carries an NPC speech event as a PacketDistributed: an int32 message id, an int32 time and an
 * int64 guid, each optional with a presence flag, in protocol buffers wire format. Setters mark
 * fields present. SerializedSize caches the total for the present fields, WriteTo writes them in
 * field order, and MergeFrom decodes tags 8, 16 and 24 onto the passed instance until the input
 * ends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
#pragma warning disable 1591, 0612

using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {

  /// <summary>
  ///NPC喊话
  /// </summary>
  [global::System.Serializable]
  public partial class GCNpcSpeak : PacketDistributed {
    #region Fields
    public const int msgIDFieldNumber = 1;
    private bool hasMsgID;
    private int msgID_;
    public const int timeFieldNumber = 2;
    private bool hasTime;
    private int time_;
    public const int guidFieldNumber = 3;
    private bool hasGuid;
    /// <summary>
    /// The guid is the only 64-bit field. It is sized with ComputeInt64Size and read with
    /// ReadInt64, so both sides must treat field 3 as int64.
    /// </summary>
    private long guid_;
    #endregion
    #region Properties

    public bool HasMsgID {
      get { return hasMsgID; }
    }
    public int MsgID {
      get { return msgID_; }
      set { SetMsgID(value); }
    }
    /// <summary>
    /// 
    ///MsgID
    /// </summary>
    public void SetMsgID(int value) {
      hasMsgID = true;
      msgID_ = value;
    }

    public bool HasTime {
      get { return hasTime; }
    }
    public int Time {
      get { return time_; }
      set { SetTime(value); }
    }
    /// <summary>
    /// 
    ///出现时间
    /// </summary>
    public void SetTime(int value) {
      hasTime = true;
      time_ = value;
    }

    public bool HasGuid {
      get { return hasGuid; }
    }
    public long Guid {
      get { return guid_; }
      set { SetGuid(value); }
    }
    /// <summary>
    /// 
    ///目标ID
    /// </summary>
    public void SetGuid(long value) {
      hasGuid = true;
      guid_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      // Example: MsgID = 7, Time = 0 set explicitly and Guid = 1 gives 2 + 2 + 2 = 6 bytes. An
      // explicitly set zero still costs its tag and one byte, while an unset field costs nothing.
      size = 0;
      if (HasMsgID) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, MsgID);
      }
      if (HasTime) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Time);
      }
      if (HasGuid) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasMsgID) {
        output.WriteInt32(1, MsgID);
      }
      if (HasTime) {
        output.WriteInt32(2, Time);
      }
      if (HasGuid) {
        output.WriteInt64(3, Guid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCNpcSpeak msg = (GCNpcSpeak) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tag 0 returns the filled message. Unknown tags are skipped, and a field that appears
        // more than once keeps its last value.
        switch (tag) {
          case 0: {
            return msg;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            msg.MsgID = input.ReadInt32();
            break;
          }
          case 16: {
            msg.Time = input.ReadInt32();
            break;
          }
          case 24: {
            msg.Guid = input.ReadInt64();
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

#endregion Designer generated code
