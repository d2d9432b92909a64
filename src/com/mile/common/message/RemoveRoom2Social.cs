/*
 * Carries a single optional 64-bit room ID as a protocol buffer message. SetRoomID stores it and
 * marks it present, and SerializedSize computes and caches the encoded length. WriteTo writes
 * field 1 only when present, and MergeFrom reads it from tag 8 until the end-of-input tag 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class RemoveRoom2Social : PacketDistributed {
    
    public const int roomIDFieldNumber = 1;
    private bool hasRoomID;
    private long roomID_;
    public bool HasRoomID {
      get { return hasRoomID; }
    }
    public long RoomID {
      get { return roomID_; }
      set { SetRoomID(value); }
    }
    public void SetRoomID(long value) {
      hasRoomID = true;
      roomID_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // The cached size is never cleared, so RoomID has to be set before the first size or write
      // call. An unset message caches 0.
      if (size != -1) return size;
      
      size = 0;
      if (HasRoomID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, RoomID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRoomID) {
        output.WriteInt64(1, RoomID);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		RemoveRoom2Social result = (RemoveRoom2Social)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            {
              return result;
            }
          default: {
              input.SkipField(tag);
              break;
            }
          case 8: {
            // A field 1 repeated in the stream overwrites the earlier value.
            result.RoomID = input.ReadInt64();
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
