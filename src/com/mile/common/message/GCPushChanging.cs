/*
 * Carries one TransformersInfo sub-message as field 1 and two optional int32 values, Result as
 * field 2 and TransId as field 3. Unlike the scalars, the sub-message is sized and written on
 * every call whether or not it was set, because the field starts as a new empty TransformersInfo.
 * Only IsInitialized consults HasTransformersInfo. MergeFrom replaces the sub-message with a
 * freshly read one on each field-1 record, so the last record wins.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class GCPushChanging : PacketDistributed {
    public const int transformersInfoFieldNumber = 1;
    private bool hasTransformersInfo;
    /// <summary>
    /// This starts as an empty instance rather than null, which lets SerializedSize and WriteTo
    /// call into it without a presence check.
    /// </summary>
    private com.mile.common.message.TransformersInfo transformersInfo_ = new com.mile.common.message.TransformersInfo();
    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;
    public const int transIdFieldNumber = 3;
    private bool hasTransId;
    private int transId_;
    private int memoizedSerializedSize = -1;

    public bool HasTransformersInfo { get { return hasTransformersInfo; } }
    public global::com.mile.common.message.TransformersInfo TransformersInfo {
      get { return transformersInfo_; }
      set { SetTransformersInfo(value); }
    }
    public void SetTransformersInfo(global::com.mile.common.message.TransformersInfo value) {
      hasTransformersInfo = true;
      transformersInfo_ = value;
    }

    public bool HasResult { get { return hasResult; } }
    public int Result { get { return result_; } set { SetResult(value); } }
    public void SetResult(int value) { hasResult = true; result_ = value; }

    public bool HasTransId { get { return hasTransId; } }
    public int TransId { get { return transId_; } set { SetTransId(value); } }
    public void SetTransId(int value) { hasTransId = true; transId_ = value; }

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        {
          // When the sub-message was never set, its size is 0, so this block still adds 1 tag byte
          // and 1 length byte, 2 in all. A set sub-message of 6 bytes adds 1 + 1 + 6 = 8.
          int msgSize = TransformersInfo.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
        }
        if (HasTransId) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, TransId);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      {
        // This is written unconditionally, mirroring the size calculation above. The two must stay
        // in step, or SerializedSize will disagree with the bytes actually written.
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) TransformersInfo.SerializedSize());
        TransformersInfo.WriteTo(output);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
      if (HasTransId) {
        output.WriteInt32(3, TransId);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      uint tag;
      GCPushChanging _result = (GCPushChanging)_base;
      while (true) {
        tag = input.ReadTag();
        if(tag == 0) {
            return _result;
        }
        switch (tag) {
          // Tag 10 is field 1, length-delimited. Assigning through the property also sets
          // HasTransformersInfo.
          case 10: {
            com.mile.common.message.TransformersInfo subBuilder = new com.mile.common.message.TransformersInfo();
            input.ReadMessage(subBuilder);
            _result.TransformersInfo = subBuilder;
            break;
          }
          case 16: {
            _result.Result = input.ReadInt32();
            break;
          }
          case 24: {
            _result.TransId = input.ReadInt32();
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
        if (HasTransformersInfo) {
          if (!TransformersInfo.IsInitialized()) return false;
        }
        return true;
    }
  }
  #endregion

}
