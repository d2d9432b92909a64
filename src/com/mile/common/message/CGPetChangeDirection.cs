/*
 * Holds an object id and a stop direction as a protocol-buffer message, with the same wire layout
 * as the non-pet direction message. The setters mark presence, and SerializedSize totals the
 * encoded bytes once and caches them. WriteTo writes the id only if set, then always writes the
 * nested Vector3Info with a length prefix, and MergeFrom decodes both from a stream onto a given
 * instance.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGPetChangeDirection : PacketDistributed {
    public CGPetChangeDirection() {
    }
    #region Fields
    public const int objectIdFieldNumber = 1;
    private bool hasObjectId;
    private long objectId_;

    public const int stopDirectionFieldNumber = 2;
    private bool hasStopDirection;
    /// <summary>
    /// Created up front so it can be sized and written even when never assigned.
    /// </summary>
    private com.mile.common.message.Vector3Info stopDirection_ = new com.mile.common.message.Vector3Info();
    #endregion
    #region Properties
    public bool HasObjectId {
      get { return hasObjectId; }
    }
    public long ObjectId {
      get { return objectId_; }
      set { SetObjectId(value); }
    }
    public void SetObjectId(long value) {
      hasObjectId = true;
      objectId_ = value;
    }

    public bool HasStopDirection {
      get { return hasStopDirection; }
    }
    public com.mile.common.message.Vector3Info StopDirection {
      get { return stopDirection_; }
      set { SetStopDirection(value); }
    }
    public void SetStopDirection(com.mile.common.message.Vector3Info value) {
      hasStopDirection = true;
      stopDirection_ = value;
    }
    #endregion

    /// <summary>
    /// -1 means the size is not yet known; once set, the value is kept for every later call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasObjectId) {
        // One tag byte plus varint: an ObjectId of 300 costs 1 + 2 = 3 bytes.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, ObjectId);
      }
      {
        int msgSize = StopDirection.SerializedSize();
        // The length prefix is itself a varint, so a body of 127 bytes needs 1 byte of prefix and
        // one of 128 needs 2.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasObjectId) {
        output.WriteInt64(1, ObjectId);
      }
      // The prefix written here must equal the bytes Vector3Info.WriteTo produces, since readers
      // use it to find where the nested message ends.
      output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StopDirection.SerializedSize());
      StopDirection.WriteTo(output);
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // The caller supplies the target instance, which must be a CGPetChangeDirection.
      CGPetChangeDirection _ret_msg = (CGPetChangeDirection)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            // Unknown fields are skipped rather than rejected.
            input.SkipField(tag);
            break;
          }
          case 8: {
            _ret_msg.ObjectId = input.ReadInt64();
            break;
          }
          // 18 = field 2, length-delimited; each occurrence replaces StopDirection with a newly
          // read vector.
          case 18: {
            com.mile.common.message.Vector3Info subMsg = new com.mile.common.message.Vector3Info();
            input.ReadMessage(subMsg);
            _ret_msg.StopDirection = subMsg;
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Only a direction that was set is checked.
      if (HasStopDirection) {
        if (!StopDirection.IsInitialized()) return false;
      }
      return true;
    }
  }
}
