/*
 * Holds one optional int32, RegisterId, and encodes it as protobuf field 1 with the varint wire
 * type. SerializedSize computes the byte count and caches it. WriteTo emits the field only when
 * its presence flag is set, and MergeFrom reads tags until the input ends. A message with nothing
 * set therefore encodes to zero bytes.
 */
namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class CGGetCumuRegisterMsg : PacketDistributed {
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
    /// <summary>
    /// Any assignment, including 0, marks the field present, so a value of 0 is still written as
    /// one tag byte plus one value byte.
    /// </summary>
    public void SetRegisterId(int value) {
      hasRegisterId = true;
      registerId_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // A value of -1 means the size has not been computed yet; later calls return the cached
      // value without recomputing it.
      if (size != -1) return size;
      size = 0;
      if (HasRegisterId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, RegisterId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRegisterId) {
        output.WriteInt32(1, RegisterId);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.CGGetCumuRegisterMsg _this = (global::com.mile.common.message.CGGetCumuRegisterMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _this;
            }
          case 8: {
              _this.RegisterId = input.ReadInt32();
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
