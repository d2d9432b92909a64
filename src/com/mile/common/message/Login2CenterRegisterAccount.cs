/*
 * Encodes an optional int64 account ID as field 1 and an optional int32 server ID as field 2, both
 * as protobuf varints. Each setter records its value and presence flag. SerializedSize and WriteTo
 * cover only present fields, with the size cached after the first call. MergeFrom overwrites
 * fields on the instance it is passed until the end tag 0. No field is required.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class Login2CenterRegisterAccount : PacketDistributed {
    public const int accountIDFieldNumber = 1;
    private bool hasAccountID;
    private long accountID_ = 0L;
    public const int serverIDFieldNumber = 2;
    /// <summary>
    /// ServerID defaults to 0 with hasServerID false; only the flag decides whether field 2 is
    /// encoded.
    /// </summary>
    private bool hasServerID;
    private int serverID_ = 0;
    
    private int memoizedSerializedSize = -1;
    public Login2CenterRegisterAccount() {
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
        // An AccountID of 1000 is a one-byte tag plus a two-byte varint, 3 bytes; adding a
        // ServerID of 7 (2 bytes) brings the total to 5.
        size += pb::CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasServerID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ServerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
      if (HasServerID) {
        output.WriteInt32(2, ServerID);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Login2CenterRegisterAccount _this = (Login2CenterRegisterAccount) _base;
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
            // Tag 8 is field 1 and tag 16 is field 2, both varints; unknown tags are skipped
            // together with their payload.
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
    
    public override bool IsInitialized() {
      return true;
    }
  }
#endregion
}
