/*
 * Holds LoginGiftId (field 1) and Result (field 2), both optional int32 values encoded as protobuf
 * varints. Each setter raises a has-flag that SerializedSize and WriteTo test, so only assigned
 * fields contribute bytes. MergeFrom restores both fields from tags 8 and 16 and skips anything
 * else.
 */
namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCGetLoginGiftResult : PacketDistributed {
    public const int loginGiftIdFieldNumber = 1;
    private bool hasLoginGiftId;
    private int loginGiftId_;
    public bool HasLoginGiftId {
      get {
        return hasLoginGiftId;
      }
    }
    public int LoginGiftId {
      get { return loginGiftId_; }
      set { SetLoginGiftId(value); }
    }
    /// <summary>
    /// Routing the property setter through this method keeps the has-flag and the value in step.
    /// </summary>
    public void SetLoginGiftId(int value) {
      hasLoginGiftId = true;
      loginGiftId_ = value;
    }

    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get {
        return hasResult;
      }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    /// <summary>
    /// Starts at -1, meaning not computed; once SerializedSize stores a value, that value is
    /// returned on every later call without recomputing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasLoginGiftId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, LoginGiftId);
      }
      if (HasResult) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasLoginGiftId) {
        output.WriteInt32(1, LoginGiftId);
      }
      // Field 2 is written after field 1, so the output is ordered by field number.
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCGetLoginGiftResult _this = (global::com.mile.common.message.GCGetLoginGiftResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _this;
            }
          case 8: {
              _this.LoginGiftId = input.ReadInt32();
            break;
          }
          case 16: {
              _this.Result = input.ReadInt32();
            break;
          }
          // SkipField uses the wire type in the tag to consume an unrecognised field, which leaves
          // the stream positioned on the next tag.
          default: {
              input.SkipField(tag);
              break;
          }}
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }

  #endregion

}
