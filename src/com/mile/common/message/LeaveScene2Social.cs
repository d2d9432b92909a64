/*
 * Carries one optional 64-bit player ID as a protocol buffer message. SetPlayerID stores the value
 * and marks it present, and SerializedSize computes and caches the encoded length. WriteTo emits
 * field 1 only when present, and MergeFrom reads tag 8 into an existing instance until tag 0 ends
 * the input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class LeaveScene2Social : PacketDistributed {
    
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
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      // A message with PlayerID never set caches 0 here and WriteTo writes no bytes for it.
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		LeaveScene2Social result = (LeaveScene2Social)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            {
              return result;
            }
          // Unknown tags are skipped rather than rejected, and so are tags for field 1 with a
          // non-varint wire type.
          default: {
              input.SkipField(tag);
              break;
            }
          case 8: {
            result.PlayerID = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so any instance counts as complete, even an empty one.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
