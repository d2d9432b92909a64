/*
 * Carries a single optional int32 RoomId as field 1, which is sized, written and read in protocol
 * buffer wire format only when its has-flag is set.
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
  public class CGGreatWallViewScore : PacketDistributed {
    public const int roomIdFieldNumber = 1;
    private bool hasRoomId;
    private int roomId_;
    public bool HasRoomId {
      get { return hasRoomId; }
    }
    public int RoomId {
      get { return roomId_; }
      set { SetRoomId(value); }
    }
    public void SetRoomId(int value) {
      hasRoomId = true;
      roomId_ = value;
    }
    /// <summary>
    /// The size is cached after the first SerializedSize call and never cleared, so set RoomId
    /// before the message is sized or written.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasRoomId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoomId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRoomId) {
        output.WriteInt32(1, RoomId);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CGGreatWallViewScore parent = (CGGreatWallViewScore)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return parent;
          }
          // Case label order does not affect matching in C#, so listing default first still lets
          // tag 8 reach its own case; other tags are skipped.
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 8 is field 1 with varint wire type. Assigning through the property goes through
          // SetRoomId, which sets HasRoomId, so a re-encode includes the value.
          case 8: {
            parent.RoomId = input.ReadInt32();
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
