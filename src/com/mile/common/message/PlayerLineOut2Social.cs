/*
 * Carries a player ID and an out time, both optional 64-bit integers, as a protocol buffer
 * message. Setters record presence, and SerializedSize caches the encoded length of present
 * fields. WriteTo emits them as fields 1 and 2, and MergeFrom fills an existing instance, stopping
 * early as soon as SkipField declines a tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class PlayerLineOut2Social : PacketDistributed {
    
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

    public const int outTimeFieldNumber = 2;
    private bool hasOutTime;
    private long outTime_;
    public bool HasOutTime {
      get { return hasOutTime; }
    }
    public long OutTime {
      get { return outTime_; }
      set { SetOutTime(value); }
    }
    public void SetOutTime(long value) {
      hasOutTime = true;
      outTime_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasOutTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, OutTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasOutTime) {
        output.WriteInt64(2, OutTime);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		// The cast throws if _base is a different packet type; the same object is filled and
		// returned.
		PlayerLineOut2Social result = (PlayerLineOut2Social)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            {
              return result;
            }
          default: {
              // When SkipField reports false, reading stops here, and the instance is returned
              // holding only the fields read before that tag.
              if (!input.SkipField(tag)) return result;
              break;
            }
          case 8: {
            result.PlayerID = input.ReadInt64();
            break;
          }
          // Tag 16 is field 2 as a varint. A negative OutTime is still accepted but takes the full
          // 10 varint bytes on the wire.
          case 16: {
            result.OutTime = input.ReadInt64();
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
