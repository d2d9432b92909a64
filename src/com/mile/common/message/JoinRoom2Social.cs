/*
 * Carries a player ID and a room ID as a protocol buffer message with two optional 64-bit varint
 * fields. Setting either one through its property or Set method also marks it present.
 * SerializedSize and WriteTo emit only present fields, in field-number order, and MergeFrom reads
 * them back into an existing instance. The computed size is cached and never cleared, so set every
 * field before the first SerializedSize or WriteTo call.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class JoinRoom2Social : PacketDistributed {
    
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
    /// <summary>
    /// Marks the field present even for 0, so an explicit zero is still written as a tag byte plus
    /// one zero byte.
    /// </summary>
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
		JoinRoom2Social result = (JoinRoom2Social)_base;
      while (true) {
        uint tag = input.ReadTag();
        // Tag 8 is field 1 and tag 16 is field 2, both varint (field << 3 | 0). Tag 0 ends the
        // input, and any other tag is skipped, including a known field number with the wrong wire
        // type.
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
