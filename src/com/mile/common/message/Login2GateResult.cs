/*
 * Encodes an optional login key string as field 1 and an optional int32 server ID as field 2 in
 * protobuf wire format. Setters store each value and mark it present. SerializedSize counts only
 * present fields and caches the total, and WriteTo emits them in field order. MergeFrom reads tags
 * into the instance it is given, overwriting repeats and skipping unknown tags, until ReadTag
 * returns 0.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class Login2GateResult : PacketDistributed {
    public const int loginKeyFieldNumber = 1;
    private bool hasLoginKey;
    /// <summary>
    /// Empty by default with hasLoginKey false; an explicitly set empty key is still written as a
    /// tag and a zero length.
    /// </summary>
    private string loginKey_ = string.Empty;
    public const int serverIDFieldNumber = 2;
    private bool hasServerID;
    private int serverID_ = 0;
    
    private int memoizedSerializedSize = -1;
    public Login2GateResult() {
    }
    
    public bool HasLoginKey {
      get { return hasLoginKey; }
    }
    public string LoginKey {
      get { return loginKey_; }
      set { SetLoginKey(value); }
    }
    public void SetLoginKey(string value) {
      hasLoginKey = true;
      loginKey_ = value;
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
      if (HasLoginKey) {
        // A 32-character ASCII key costs 1 + 1 + 32 = 34 bytes; adding a ServerID of 2 (1 + 1)
        // gives 36.
        size += pb::CodedOutputStream.ComputeStringSize(1, LoginKey);
      }
      if (HasServerID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, ServerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasLoginKey) {
        output.WriteString(1, LoginKey);
      }
      if (HasServerID) {
        output.WriteInt32(2, ServerID);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Login2GateResult _this = (Login2GateResult) _base;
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
            // Tag 10 is field 1, length-delimited; tag 16 below is field 2 as a varint.
            case 10: {
              _this.LoginKey = input.ReadString();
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
