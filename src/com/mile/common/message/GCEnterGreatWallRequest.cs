/*
 * Carries one optional int32 RoomId as protocol buffer field 1, with a has-flag that decides
 * whether it is sized and written.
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
  public class GCEnterGreatWallRequest : PacketDistributed {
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
    /// -1 means not yet computed; any later SerializedSize call returns the stored total without
    /// looking at RoomId again.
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

    /// <summary>
    /// Fills the object passed as _base and returns it, so a caller can pass a fresh instance and
    /// use the result directly; that object must be of this type or the cast throws.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCEnterGreatWallRequest parent = (GCEnterGreatWallRequest)_base;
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
          // Tag 8 is field 1 with varint wire type; reading it sets HasRoomId through the setter.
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
