/*
 * Carries one optional 64-bit integer, PlayerID, as protobuf field 1 and converts it to and from
 * the wire format. SetPlayerID marks the field present. SerializedSize and WriteTo include it only
 * when it is marked, and MergeFrom fills a target instance from a CodedInputStream until the input
 * ends.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.mile.common.message;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  [global::System.Serializable]
  public class CLDelRole : PacketDistributed {
    #region Nested types
    #endregion
    #region playerID = 1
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
    #endregion
    #region IPacket Members
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPlayerID) {
        // One tag byte plus the varint: PlayerID = 1 gives 2 bytes, while a negative value takes
        // 10 varint bytes, 11 in all.
        size += CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The target is _base, not this; passing another packet type throws InvalidCastException.
      CLDelRole _this = (CLDelRole) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 8 is field 1 with the varint wire type; any other tag is skipped.
          case 8: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
        }
      }
    }
    #endregion
    public override bool IsInitialized() {
      return true;
    }
  }
}
