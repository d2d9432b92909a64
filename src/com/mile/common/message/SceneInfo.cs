/*
 * Encodes a three-field message, two ints named online and onlineMax plus a serverKey string, to
 * and from the protocol buffer wire format through the PacketDistributed overrides. Setters mark
 * fields present, SerializedSize sums and caches the bytes of present fields, WriteTo writes them
 * in the same order, and MergeFrom reads tags into the setters until the input ends.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class SceneInfo : PacketDistributed {
    public SceneInfo() {}
  
    #region Fields
    public const int onlineFieldNumber = 1;
    /// <summary>
    /// Raised by SetOnline even for 0, so an explicit zero is sent while an unset count is left
    /// out.
    /// </summary>
    private bool hasOnline;
    private int online_;
    public bool HasOnline {
      get { return hasOnline; }
    }
    public int Online {
      get { return online_; }
      set { SetOnline(value); }
    }
    public void SetOnline(int value) {
      hasOnline = true;
      online_ = value;
    }
  
  public const int onlineMaxFieldNumber = 2;
    private bool hasOnlineMax;
    private int onlineMax_;
    public bool HasOnlineMax {
      get { return hasOnlineMax; }
    }
    public int OnlineMax {
      get { return onlineMax_; }
      set { SetOnlineMax(value); }
    }
    public void SetOnlineMax(int value) {
      hasOnlineMax = true;
      onlineMax_ = value;
    }
  
  public const int serverKeyFieldNumber = 3;
    private bool hasServerKey;
    private string serverKey_ = string.Empty;
    public bool HasServerKey {
      get { return hasServerKey; }
    }
    public string ServerKey {
      get { return serverKey_; }
      set { SetServerKey(value); }
    }
    public void SetServerKey(string value) {
      hasServerKey = true;
      serverKey_ = value;
    }
  
    #endregion
    private int memoizedSerializedSize = -1;
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // -1 marks an uncomputed size; setters do not clear it once stored.
      if (size != -1) return size;
      
      size = 0;
      if (HasOnline) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Online);
      }
      if (HasOnlineMax) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, OnlineMax);
      }
      if (HasServerKey) {
      // Tag byte, length prefix and UTF-8 byte count of ServerKey.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(3, ServerKey);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasOnline) {
        output.WriteInt32(1, Online);
      }
      if (HasOnlineMax) {
        output.WriteInt32(2, OnlineMax);
      }
      if (HasServerKey) {
        output.WriteString(3, ServerKey);
      }
    
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      SceneInfo _this = (SceneInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 at end of input, ending the merge.
          case 0: {
            return _this;
          }
          case 8: {
            _this.SetOnline(input.ReadInt32());
            break;
          }
          case 16: {
            _this.SetOnlineMax(input.ReadInt32());
            break;
          }
          // 26 = 3 << 3 | 2, the length-delimited wire type used for strings; 8 and 16 above are
          // varint fields 1 and 2.
          case 26: {
            _this.SetServerKey(input.ReadString());
            break;
          }
          default: {
            // Unknown or mismatched fields are consumed and dropped.
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
  
    /// <summary>
    /// No required fields, so any instance counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }
  #endregion
}
