/*
 * Carries optional AccountID (64-bit, field 1), ServerID (32-bit, field 2) and PlayerID (64-bit,
 * field 4), and converts them to and from the protobuf wire format; field number 3 is not used.
 * Setters mark each field present. SerializedSize sums the present fields and caches the total,
 * WriteTo writes them in ascending field number, and MergeFrom reads tags into the given instance
 * until the input ends.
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
  public class L2BossReportDelPlayer : PacketDistributed {
    #region Nested types
    #endregion
    #region accountID = 1
    public const int accountIDFieldNumber = 1;
    private bool hasAccountID;
    private long accountID_;
    public bool HasAccountID {
      get { return hasAccountID; }
    }
    public long AccountID {
      get { return accountID_; }
      set { SetAccountID(value); }
    }
    public void SetAccountID(long value) {
      hasAccountID = true;
      accountID_ = value;
    }
    #endregion
    #region serverID = 2
    public const int serverIDFieldNumber = 2;
    private bool hasServerID;
    private int serverID_;
    public bool HasServerID {
      get { return hasServerID; }
    }
    public int ServerID {
      get { return serverID_; }
      set { SetServerID(value); }
    }
    public void SetServerID(int value) {
      hasServerID = true;
      serverID_ = value;
    }
    #endregion
    #region playerID = 4
    /// <summary>
    /// Field number 4 gives PlayerID the tag (4 &lt;&lt; 3) | 0 = 32, which MergeFrom matches.
    /// </summary>
    public const int playerIDFieldNumber = 4;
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
      if (HasAccountID) {
        size += CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasServerID) {
        size += CodedOutputStream.ComputeInt32Size(2, ServerID);
      }
      if (HasPlayerID) {
        // The tag for field 4 still fits in one byte, so PlayerID = 1 costs 2 bytes and a negative
        // value costs 11.
        size += CodedOutputStream.ComputeInt64Size(4, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
      if (HasServerID) {
        output.WriteInt32(2, ServerID);
      }
      if (HasPlayerID) {
        output.WriteInt64(4, PlayerID);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      L2BossReportDelPlayer _this = (L2BossReportDelPlayer) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tag 24, field 3 as a varint, has no case here, so it goes to default and is skipped like
        // any other unknown tag.
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.AccountID = input.ReadInt64();
            break;
          }
          case 16: {
            _this.ServerID = input.ReadInt32();
            break;
          }
          // 32 = (4 << 3) | 0: field 4 as a varint.
          case 32: {
            _this.PlayerID = input.ReadInt64();
            break;
          }
        }
      }
    }
    #endregion
    /// <summary>
    /// No field is required, so this is always true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
