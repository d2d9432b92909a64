/*
 * Carries one embedded ServerInfo as protobuf field 1, framed as a tag, a varint length and the
 * nested message bytes. SerializedSize adds those three parts and caches the result. WriteTo asks
 * the nested message for its size before writing it, so the length prefix matches the body.
 * MergeFrom decodes each field-1 occurrence into a fresh ServerInfo and replaces BossInfo with it.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class CenterBackBossServer : PacketDistributed {
    public const int bossInfoFieldNumber = 1;
    private bool hasBossInfo;
    /// <summary>
    /// Starts as an empty ServerInfo rather than null, so the size and write paths can call into it
    /// before any setter runs.
    /// </summary>
    private ServerInfo bossInfo_ = new ServerInfo();
    
    private int memoizedSerializedSize = -1;
    public CenterBackBossServer() {
    }
    
    public bool HasBossInfo {
      get { return hasBossInfo; }
    }
    public ServerInfo BossInfo {
      get { return bossInfo_; }
      set { SetBossInfo(value); }
    }
    public void SetBossInfo(ServerInfo value) {
      hasBossInfo = true;
      bossInfo_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      int subsize = BossInfo.SerializedSize();
      // With a 40-byte ServerInfo this is 1 tag byte + 1 length byte + 40 = 42; bodies of 128
      // bytes or more need a two-byte length.
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)BossInfo.SerializedSize());
      BossInfo.WriteTo(output);
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CenterBackBossServer _this = (CenterBackBossServer) _base;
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
              _this.BossInfo = subMessage;
              break;
            }
            }
         }
    }
    
    public override bool IsInitialized() {
      if (HasBossInfo && !BossInfo.IsInitialized()) {
        return false;
      }
      return true;
    }
  }
#endregion
}
