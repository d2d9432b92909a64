/*
 * Carries one embedded ServerInfo as protobuf field 1. SerializedSize counts a one-byte tag, a
 * varint length prefix and the nested message's size, then caches the total. WriteTo emits those
 * parts in the same order, so the prefix matches the body. MergeFrom decodes each field-1
 * occurrence into a fresh ServerInfo that replaces Info, and skips other tags until the end tag 0.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class Login2BossReport : PacketDistributed {
    public const int infoFieldNumber = 1;
    private bool hasInfo;
    private ServerInfo info_ = new ServerInfo();
    
    private int memoizedSerializedSize = -1;
    public Login2BossReport() {
    }
    
    public bool HasInfo {
      get { return hasInfo; }
    }
    public ServerInfo Info {
      get { return info_; }
      set { SetInfo(value); }
    }
    public void SetInfo(ServerInfo value) {
      hasInfo = true;
      info_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      int subsize = Info.SerializedSize();
      // For a nested size of 130 bytes the length varint needs 2 bytes, so the field totals 1 + 2
      // + 130 = 133.
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)Info.SerializedSize());
      Info.WriteTo(output);
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Login2BossReport _this = (Login2BossReport) _base;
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
              ServerInfo subMessage = new ServerInfo();
              input.ReadMessage(subMessage);
              _this.Info = subMessage;
              break;
            }
            }
         }
    }
    
    public override bool IsInitialized() {
      // A nested ServerInfo that fails its own check fails this message too, but only when HasInfo
      // is set.
      if (HasInfo && !Info.IsInitialized()) {
        return false;
      }
      return true;
    }
  }
#endregion
}
