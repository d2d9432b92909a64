/*
 * Holds an int64 account ID as field 1, an int64 player ID as field 2 and an int32 server ID as
 * field 3, each optional and varint-encoded. Setters store a value and set its presence flag.
 * SerializedSize sums the flagged fields once and caches the result, and WriteTo emits the same
 * fields in field-number order. MergeFrom decodes into the instance it is handed and stops at tag
 * 0. IsInitialized always returns true.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class Login2CenterDelRole : PacketDistributed {
    public const int accountIDFieldNumber = 1;
    private bool hasAccountID;
    private long accountID_ = 0L;
    public const int playerIDFieldNumber = 2;
    /// <summary>
    /// Each value has its own presence flag; only flagged fields are counted and written, so a
    /// PlayerID set to 0 is sent while one never set is not.
    /// </summary>
    private bool hasPlayerID;
    private long playerID_ = 0L;
    public const int serverIDFieldNumber = 3;
    private bool hasServerID;
    private int serverID_ = 0;
    
    private int memoizedSerializedSize = -1;
    public Login2CenterDelRole() {
    }
    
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
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasAccountID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerID);
      }
      if (HasServerID) {
        // A ServerID of 300 needs a one-byte tag and a two-byte varint, 3 bytes; a negative int32
        // is sign-extended and takes 10 bytes plus the tag.
        size += pb::CodedOutputStream.ComputeInt32Size(3, ServerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
      if (HasPlayerID) {
        output.WriteInt64(2, PlayerID);
      }
      if (HasServerID) {
        output.WriteInt32(3, ServerID);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException if _base is another message type; results land in
      // _base.
      Login2CenterDelRole _this = (Login2CenterDelRole) _base;
         while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
              return _this;
            }
            default: {
              input.SkipField(tag);
              break;
            }
            // Tags pack field number and wire type as field << 3 | type, so 8, 16 and 24 are
            // fields 1, 2 and 3 as varints; a field seen twice keeps its last value.
            case 8: {
              _this.AccountID = input.ReadInt64();
              break;
            }
            case 16: {
              _this.PlayerID = input.ReadInt64();
              break;
            }
            case 24: {
              _this.ServerID = input.ReadInt32();
              break;
            }
            }
         }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
#endregion
}
