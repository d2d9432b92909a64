/*
 * Encodes and decodes a message with two optional int32 fields, RoomId as field 1 and Agree as
 * field 2, in protocol buffer wire format. Each setter records presence in a has-flag.
 * SerializedSize and WriteTo include a field only when its flag is set. SerializedSize caches its
 * result on the first call and does not recompute it, so set both fields before the message is
 * sized or written. MergeFrom reads tags until the stream ends and fills the instance passed as
 * _base, not this one.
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
  public class CGEnterGreatWallResponse : PacketDistributed {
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
    public const int agreeFieldNumber = 2;
    private bool hasAgree;
    private int agree_;
    public bool HasAgree {
      get { return hasAgree; }
    }
    public int Agree {
      get { return agree_; }
      set { SetAgree(value); }
    }
    public void SetAgree(int value) {
      hasAgree = true;
      agree_ = value;
    }
    /// <summary>
    /// -1 means the size has not been computed yet; any real size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasRoomId) {
        // Each set field costs one tag byte plus a varint: RoomId 5 costs 1 + 1 = 2 bytes, 300
        // costs 1 + 2 = 3, and any negative value takes a 10-byte varint.
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoomId);
      }
      if (HasAgree) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Agree);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRoomId) {
        output.WriteInt32(1, RoomId);
      }
      if (HasAgree) {
        output.WriteInt32(2, Agree);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CGEnterGreatWallResponse parent = (CGEnterGreatWallResponse)_base;
      while (true) {
        // ReadTag gives 0 once input is exhausted, which ends the loop through case 0.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return parent;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          // 8 is field 1 shifted left by 3 with wire type 0 (varint); if the tag appears again,
          // the later value overwrites the earlier one.
          case 8: {
            parent.RoomId = input.ReadInt32();
            break;
          }
          // 16 is field 2 with varint wire type.
          case 16: {
            parent.Agree = input.ReadInt32();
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
