/*
 * Carries an optional 64-bit AccountID (field 1) and an optional 32-bit ServerID (field 2), and
 * converts them to and from the protobuf wire format. Setters mark each field present.
 * SerializedSize and WriteTo cover only the present fields, in field-number order, and MergeFrom
 * fills the given instance until the input ends.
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
  public class L2BossReportCreatePlayer : PacketDistributed {
    #region Nested types
    #endregion
    #region accountID = 1
    public const int accountIDFieldNumber = 1;
    /// <summary>
    /// Only SetAccountID sets this, and nothing here clears it.
    /// </summary>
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
    #region IPacket Members
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasAccountID) {
        // AccountID = 1000 and ServerID = 2 give (1 + 2) + (1 + 1) = 5 bytes.
        size += CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasServerID) {
        size += CodedOutputStream.ComputeInt32Size(2, ServerID);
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
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // Decodes into _base rather than this; a packet of another type throws InvalidCastException.
      L2BossReportCreatePlayer _this = (L2BossReportCreatePlayer) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          // Tags 8 and 16 are fields 1 and 2 as varints; a field that repeats is overwritten.
          case 8: {
            _this.AccountID = input.ReadInt64();
            break;
          }
          case 16: {
            _this.ServerID = input.ReadInt32();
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
