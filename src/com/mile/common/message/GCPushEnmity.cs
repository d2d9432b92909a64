/*
 * Carries an optional 64-bit PlayerID and an optional int Type as protobuf varint fields 1 and 2,
 * with presence flags deciding what is sized and written. MergeFrom decodes into an existing
 * instance, so fields absent from the input keep whatever that instance already held.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCPushEnmity : PacketDistributed {
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_ = 0L;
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
    
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_ = 0;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    override public int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasType) {
        // A Type of 0 set explicitly still costs 2 bytes, since presence rather than value decides
        // inclusion.
        size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Fields are written in ascending number order, matching the order SerializedSize counted
      // them.
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushEnmity value = (GCPushEnmity) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return value;
          // Tag 8 is field 1 as a varint. A second occurrence overwrites the first, so the last
          // PlayerID in the input wins.
          case 8: {
            value.PlayerID = input.ReadInt64();
            break;
          }
          case 16: {
            value.Type = input.ReadInt32();
            break;
          }
          // SkipField consumes an unrecognised field so the next ReadTag starts at the field after
          // it.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }


    override public bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
