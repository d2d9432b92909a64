/*
 * Holds a two-field message, an int result and a long player ID, and converts it to and from the
 * protocol buffer wire format through the PacketDistributed overrides. Setters mark a field
 * present, SerializedSize sums and caches the bytes of present fields only, WriteTo emits them in
 * field-number order, and MergeFrom reads tags until the input ends.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class LCDelRoleResult : PacketDistributed {
    public LCDelRoleResult() {}
  
    #region Fields
    public const int resultFieldNumber = 1;
    /// <summary>
    /// Raised by SetResult even for 0, so an explicit zero is written while a never-set field is
    /// left off the wire.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }
  
  public const int playerIDFieldNumber = 2;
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
    private int memoizedSerializedSize = -1;
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // -1 means not yet computed; no setter resets the cache, so the size reflects the fields
      // present at the first call.
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
      // Result = 1 costs 2 bytes (tag plus one varint byte); a negative int is sign-extended to a
      // 10-byte varint, 11 bytes in all.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasPlayerID) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasPlayerID) {
        output.WriteInt64(2, PlayerID);
      }
    
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      LCDelRoleResult _this = (LCDelRoleResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Tag = field number << 3 | wire type, so 8 is field 1 as a varint and 16 below is field
          // 2; a repeated tag overwrites the earlier value.
          case 8: {
            _this.SetResult(input.ReadInt32());
            break;
          }
          case 16: {
            _this.SetPlayerID(input.ReadInt64());
            break;
          }
          default: {
            input.SkipField(tag);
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
