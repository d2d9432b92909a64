/*
 * Holds five optional fields, a long account ID, an int code and server ID, and two strings for
 * boss key and ip, and converts them to and from the protocol buffer wire format through the
 * PacketDistributed overrides. SetX calls raise presence flags that SerializedSize and WriteTo
 * both check in field order 1 to 5. The size is computed once and cached, and MergeFrom decodes
 * tags into the same setters until the input ends.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class VerifyBossKey : PacketDistributed {
    public VerifyBossKey() {}
  
    #region Fields
    public const int accountIDFieldNumber = 1;
    /// <summary>
    /// Raised by SetAccountID even for 0, so an explicit zero is sent while an unset ID is omitted;
    /// the four fields below work the same way.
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
  
  public const int codeFieldNumber = 2;
    private bool hasCode;
    private int code_;
    public bool HasCode {
      get { return hasCode; }
    }
    public int Code {
      get { return code_; }
      set { SetCode(value); }
    }
    public void SetCode(int value) {
      hasCode = true;
      code_ = value;
    }
  
  public const int serverIDFieldNumber = 3;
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
  
  public const int bossKeyFieldNumber = 4;
    private bool hasBossKey;
    /// <summary>
    /// BossKey returns this initial value until set, while HasBossKey stays false and nothing is
    /// sent.
    /// </summary>
    private string bossKey_ = string.Empty;
    public bool HasBossKey {
      get { return hasBossKey; }
    }
    public string BossKey {
      get { return bossKey_; }
      set { SetBossKey(value); }
    }
    public void SetBossKey(string value) {
      hasBossKey = true;
      bossKey_ = value;
    }
  
  public const int ipFieldNumber = 5;
    private bool hasIp;
    private string ip_ = string.Empty;
    public bool HasIp {
      get { return hasIp; }
    }
    public string Ip {
      get { return ip_; }
      set { SetIp(value); }
    }
    public void SetIp(string value) {
      hasIp = true;
      ip_ = value;
    }
  
    #endregion
    private int memoizedSerializedSize = -1;
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // -1 means not computed; once cached the size is returned as is, even if fields change
      // later.
      if (size != -1) return size;
      
      size = 0;
      if (HasAccountID) {
      // An int64 costs a tag byte plus 1 to 10 varint bytes; AccountID = 100 takes 2 bytes, a
      // negative one 11.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasCode) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Code);
      }
      if (HasServerID) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, ServerID);
      }
      if (HasBossKey) {
      // String fields cost tag plus length prefix plus UTF-8 byte count, for BossKey and Ip alike.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(4, BossKey);
      }
      if (HasIp) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(5, Ip);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      // Same order and presence checks as SerializedSize, so the output length matches the cached
      // size.
      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
      if (HasCode) {
        output.WriteInt32(2, Code);
      }
      if (HasServerID) {
        output.WriteInt32(3, ServerID);
      }
      if (HasBossKey) {
        output.WriteString(4, BossKey);
      }
      if (HasIp) {
        output.WriteString(5, Ip);
      }
    
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // A _base of another type throws InvalidCastException; decoded fields overwrite values
      // already on _this.
      VerifyBossKey _this = (VerifyBossKey) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 at end of input, ending the merge.
          case 0: {
            return _this;
          }
          // 8, 16 and 24 are varint fields 1, 2 and 3 (field << 3).
          case 8: {
            _this.SetAccountID(input.ReadInt64());
            break;
          }
          case 16: {
            _this.SetCode(input.ReadInt32());
            break;
          }
          case 24: {
            _this.SetServerID(input.ReadInt32());
            break;
          }
          // 34 = 4 << 3 | 2 and 42 = 5 << 3 | 2: the two string fields use the length-delimited
          // wire type.
          case 34: {
            _this.SetBossKey(input.ReadString());
            break;
          }
          case 42: {
            _this.SetIp(input.ReadString());
            break;
          }
          default: {
            // Unknown or mismatched fields are consumed and dropped so reading can go on.
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
  
    /// <summary>
    /// No field is required, so any instance counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }
  #endregion
}
