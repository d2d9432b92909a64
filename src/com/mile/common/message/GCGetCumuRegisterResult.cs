/*
 * Carries two optional int32 values, RegisterId as field 1 and Result as field 2, each tracked by
 * its own has-flag. SerializedSize adds the bytes of whichever fields are set and caches the sum.
 * WriteTo emits the set fields in field-number order. MergeFrom sends tags 8 and 16 to the
 * matching setters until the input ends.
 */
namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCGetCumuRegisterResult : PacketDistributed {
    public const int registerIdFieldNumber = 1;
    private bool hasRegisterId;
    private int registerId_;
    public bool HasRegisterId {
      get {
        return hasRegisterId;
      }
    }
    public int RegisterId {
      get { return registerId_; }
      set { SetRegisterId(value); }
    }
    public void SetRegisterId(int value) {
      hasRegisterId = true;
      registerId_ = value;
    }

    /// <summary>
    /// Result is independent of RegisterId: either, both or neither may be present on the wire.
    /// </summary>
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

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      // For RegisterId 3 and Result 0 the size is 2 + 2 = 4 bytes; unset fields add nothing.
      size = 0;
      if (HasRegisterId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, RegisterId);
      }
      if (HasResult) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRegisterId) {
        output.WriteInt32(1, RegisterId);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCGetCumuRegisterResult _this = (global::com.mile.common.message.GCGetCumuRegisterResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag returns 0 at the end of input, which ends the loop and returns the merged
          // object.
          case 0: {
              return _this;
            }
          case 8: {
              _this.RegisterId = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 with the varint wire type (2 << 3 | 0); the switch accepts the two
          // fields in either order.
          case 16: {
              _this.Result = input.ReadInt32();
            break;
          }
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
