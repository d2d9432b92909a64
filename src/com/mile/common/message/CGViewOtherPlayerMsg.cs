/*
 * Wraps a single optional 64-bit player id for protocol buffer encoding and decoding. The setter
 * marks the id present, SerializedSize and WriteTo include field 1 only when it is present, and
 * MergeFrom reads it back from tag 8 until end of input, skipping any other tag.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGViewOtherPlayerMsg : PacketDistributed {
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


    public CGViewOtherPlayerMsg() {}

    /// <summary>
    /// Holds the byte count cached by the first SerializedSize call; -1 means none yet.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPlayerID) {
        // With no id set the total is 0 and WriteTo emits nothing; an id of 1000 costs 1 tag byte
        // plus 2 varint bytes, 3 in all.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      CGViewOtherPlayerMsg    o = (CGViewOtherPlayerMsg)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          case 8: {
            // Tag 8 is field 1 as a varint; the last occurrence wins.
            o.PlayerID = input.ReadInt64();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// There are no nested messages to check, so every instance reports valid.
    /// </summary>
    public override bool IsInitialized () {
      return true;
    }
      
  }
  
}
