/*
 * Wraps a single optional host string as protobuf field 1. SetHost marks it present, and
 * SerializedSize caches the byte count. WriteTo emits the field only when it is present. MergeFrom
 * fills the instance passed to it until the end tag 0 and skips any other field.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class Center2SocialResult : PacketDistributed {
    public const int hostFieldNumber = 1;
    private bool hasHost;
    private string host_ = string.Empty;
    
    private int memoizedSerializedSize = -1;
    public Center2SocialResult() {
    }
    
    public bool HasHost {
      get { return hasHost; }
    }
    public string Host {
      get { return host_; }
      set { SetHost(value); }
    }
    public void SetHost(string value) {
      hasHost = true;
      host_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasHost) {
        // For a Host of "abc" this is one tag byte, one length byte and three UTF-8 bytes, 5 in
        // total.
        size += pb::CodedOutputStream.ComputeStringSize(1, Host);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasHost) {
        output.WriteString(1, Host);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Center2SocialResult _this = (Center2SocialResult) _base;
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
            // Tag 10 is field 1 with the length-delimited wire type; a repeated occurrence
            // overwrites the earlier value.
            case 10: {
              _this.Host = input.ReadString();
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
