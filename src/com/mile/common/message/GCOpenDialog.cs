/*
 * Carries a single optional int32 operate value as a PacketDistributed, encoded as field 1 in
 * protocol buffers wire format. The size is cached after the first SerializedSize call, and
 * MergeFrom writes into the instance passed in.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
#pragma warning disable 1591, 0612

using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {

  [global::System.Serializable]
  public partial class GCOpenDialog : PacketDistributed {
    #region Fields
    public const int operateFieldNumber = 1;
    /// <summary>
    /// Only SetOperate or the Operate setter turns this flag on. While it is off, the message
    /// encodes to zero bytes and a reader sees Operate as 0.
    /// </summary>
    private bool hasOperate;
    private int operate_;
    #endregion
    #region Properties

    public bool HasOperate {
      get { return hasOperate; }
    }
    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    /// <summary>
    /// 
    ///是否打开
    /// </summary>
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      size = 0;
      if (HasOperate) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Operate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasOperate) {
        output.WriteInt32(1, Operate);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCOpenDialog msg = (GCOpenDialog) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tag 8 is field 1 as a varint. A tag of 0 ends decoding, and any other tag is skipped.
        switch (tag) {
          case 0: {
            return msg;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            msg.Operate = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
}

#endregion Designer generated code
