/*
 * Wraps a single nested PBCharacterInfo as a PacketDistributed, encoded as length-delimited field
 * 1 in protocol buffers wire format. SerializedSize and WriteTo always include the nested message.
 * MergeFrom decodes tag 10 into a fresh PBCharacterInfo that replaces the current one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
#pragma warning disable 1591, 0612

using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {

  [global::System.Serializable]
  public partial class GCFreashPlayerAttr : PacketDistributed {
    #region Fields
    public const int charInfoFieldNumber = 1;
    private bool hasCharInfo;
    /// <summary>
    /// This starts as an empty PBCharacterInfo rather than null, so CharInfo is written even when
    /// HasCharInfo is false.
    /// </summary>
    private PBCharacterInfo charInfo_ = new PBCharacterInfo();
    #endregion
    #region Properties

    public bool HasCharInfo {
      get { return hasCharInfo; }
    }
    public PBCharacterInfo CharInfo {
      get { return charInfo_; }
      set { SetCharInfo(value); }
    }
    /// <summary>
    /// 
    ///通用属性
    /// </summary>
    public void SetCharInfo(PBCharacterInfo value) {
      hasCharInfo = true;
      charInfo_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      {
        int msgSize = CharInfo.SerializedSize();
        // The size is the one-byte tag, the varint length prefix and the nested bytes. A 20-byte
        // character info gives 1 + 1 + 20 = 22, while a 200-byte one needs a two-byte prefix and
        // gives 203.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) CharInfo.SerializedSize());
      CharInfo.WriteTo(output);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCFreashPlayerAttr msg = (GCFreashPlayerAttr) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return msg;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            PBCharacterInfo subMessage = new PBCharacterInfo();
            input.ReadMessage(subMessage);
            // If field 1 occurs more than once, each occurrence replaces the previous character
            // info instead of merging into it.
            msg.CharInfo = subMessage;
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // The nested message is checked only when it was set explicitly or decoded.
      if (HasCharInfo) {
        if (!CharInfo.IsInitialized()) return false;
      }
      return true;
    }
  }
}

#endregion Designer generated code
