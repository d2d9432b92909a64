/*
 * Wraps an optional int32 MsgId as protocol buffer field 1; it is emitted only when set and
 * restored from tag 8 on read.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages  
  [global::System.Serializable]
  public class GCBroadcastGreatWallNotice : PacketDistributed {
    public const int msgIdFieldNumber = 1;
    private bool hasMsgId;
    private int msgId_;
    public bool HasMsgId {
      get { return hasMsgId; }
    }
    public int MsgId {
      get { return msgId_; }
      set { SetMsgId(value); }
    }
    /// <summary>
    /// Only this setter makes the has-flag true. No member here resets it, so once set, the field
    /// stays present.
    /// </summary>
    public void SetMsgId(int value) {
      hasMsgId = true;
      msgId_ = value;
    }
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasMsgId) {
        // An unset MsgId adds nothing, so the message sizes to 0. A MsgId that was set to 0 is
        // still counted and costs 2 bytes.
        size += pb::CodedOutputStream.ComputeInt32Size(1, MsgId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      // Sizing first fills the cache, and later size queries return that value even if MsgId
      // changes afterwards.
      int size = SerializedSize();
      if (HasMsgId) {
        output.WriteInt32(1, MsgId);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCBroadcastGreatWallNotice parent = (GCBroadcastGreatWallNotice)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return parent;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // Tag 8 is field 1 with varint wire type; the last occurrence in the stream wins.
            parent.MsgId = input.ReadInt32();
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
    
  }

  #endregion
}
