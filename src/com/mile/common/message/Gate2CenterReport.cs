/*
 * Encodes two optional strings in protobuf wire format: a channel as field 1 and a host as field
 * 2. Setters record each value along with its presence flag. SerializedSize sums only the present
 * fields and caches the total, and WriteTo emits them in field order. MergeFrom fills the instance
 * passed to it until the end tag 0 and skips tags it does not know.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class Gate2CenterReport : PacketDistributed {
    public const int channelFieldNumber = 1;
    /// <summary>
    /// Both fields start as empty strings with their flags false; an explicitly set empty string is
    /// still written, as a tag plus a zero length byte.
    /// </summary>
    private bool hasChannel;
    private string channel_ = string.Empty;
    public const int hostFieldNumber = 2;
    private bool hasHost;
    private string host_ = string.Empty;
    
    private int memoizedSerializedSize = -1;
    public Gate2CenterReport() {
    }
    
    public bool HasChannel {
      get { return hasChannel; }
    }
    public string Channel {
      get { return channel_; }
      set { SetChannel(value); }
    }
    public void SetChannel(string value) {
      hasChannel = true;
      channel_ = value;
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
      if (HasChannel) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Channel);
      }
      if (HasHost) {
        // Channel "ab" and Host "h:1" give (1 + 1 + 2) + (1 + 1 + 3) = 9 bytes.
        size += pb::CodedOutputStream.ComputeStringSize(2, Host);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChannel) {
        output.WriteString(1, Channel);
      }
      if (HasHost) {
        output.WriteString(2, Host);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Gate2CenterReport _this = (Gate2CenterReport) _base;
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
            case 10: {
              _this.Channel = input.ReadString();
              break;
            }
            // Tag 18 is field 2, length-delimited; a later occurrence of either field overwrites
            // the earlier value.
            case 18: {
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
