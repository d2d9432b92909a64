/*
 * Carries a player ID and a room ID, both optional 64-bit fields, as a protocol buffer message.
 * The properties and Set methods store a value and mark it present. SerializedSize sums the
 * encoded sizes of present fields, WriteTo writes them as field 1 then field 2, and MergeFrom
 * reads tags from a stream into an instance passed in. Because the size is cached once and no
 * setter resets it, fields belong set before serializing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class LeaveRoom2Social : PacketDistributed {
    
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_;
    public bool HasPlayerID {
      get { return hasPlayerID; }
    }
    public long PlayerID {
      get { return playerID_; }
      set { SetPlayerID(value); }
    }
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }

    public const int roomIDFieldNumber = 2;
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
      // A cached non-negative size is returned as is. For example, PlayerID 300 alone gives 1 tag
      // byte plus 2 varint bytes, so 3.
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasRoomID) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, RoomID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasRoomID) {
        output.WriteInt64(2, RoomID);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		// Throws InvalidCastException if _base is some other message type; values are merged into
		// that same object, which is then returned.
		LeaveRoom2Social result = (LeaveRoom2Social)_base;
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
            result.PlayerID = input.ReadInt64();
            break;
          }
          case 16: {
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
