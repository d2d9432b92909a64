/*
 * Carries an optional host string as protobuf field 1 and a repeated list of ServerInfo entries as
 * field 2. Callers fill it through SetHost and AddInfos. SerializedSize then computes and caches
 * the byte count, and WriteTo uses each entry's size as that entry's length prefix. MergeFrom
 * reads tags until end of input and fills the instance passed to it, appending every field-2 entry
 * it meets. IsInitialized passes only when every listed ServerInfo reports itself initialized, so
 * an empty list passes.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class Center2SceneResult : PacketDistributed {
    public const int hostFieldNumber = 1;
    private bool hasHost;
    /// <summary>
    /// Starts as an empty string with HasHost false; only after a value is set is field 1 counted
    /// and written.
    /// </summary>
    private string host_ = string.Empty;
    public const int infosFieldNumber = 2;
    /// <summary>
    /// Entries keep insertion order, which is the order WriteTo emits them and MergeFrom appends
    /// them.
    /// </summary>
    private PopsicleList<ServerInfo> infos_ = new PopsicleList<ServerInfo>();
    
    /// <summary>
    /// A value of -1 means not yet computed; any other value is returned by SerializedSize without
    /// recounting.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public Center2SceneResult() {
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
    
    public scg::IList<ServerInfo> infosList {
      // Returns a read-only view, so new entries must go through AddInfos.
      get { return Lists.AsReadOnly<ServerInfo>(infos_); }
    }
    public int infosCount {
      get { return infos_.Count; }
    }
    public ServerInfo GetInfos(int index) {
      return infos_[index];
    }
    public void AddInfos(ServerInfo value) {
      infos_.Add(value);
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasHost) {
        size += pb::CodedOutputStream.ComputeStringSize(1, Host);
      }
      foreach (ServerInfo element in infosList) {
        int subsize = element.SerializedSize();
        // Each entry costs a one-byte tag, a varint length prefix and its body; a 200-byte
        // ServerInfo adds 1 + 2 + 200 = 203.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasHost) {
        output.WriteString(1, Host);
      }
      foreach (ServerInfo element in infosList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Center2SceneResult _this = (Center2SceneResult) _base;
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
              _this.Host = input.ReadString();
              break;
            }
            // Tag 18 is field 2 with the length-delimited wire type; each occurrence appends a new
            // entry rather than replacing earlier ones.
            case 18: {
              ServerInfo subMessage = new ServerInfo();
              input.ReadMessage(subMessage);
              _this.AddInfos(subMessage);
              break;
            }
            }
         }
    }
    
    public override bool IsInitialized() {
      foreach (ServerInfo element in infosList) {
        if (!element.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }
#endregion
}
