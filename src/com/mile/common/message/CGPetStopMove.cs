/*
 * Holds an object id, a stop position and a stop direction as a protocol-buffer message, and moves
 * it to and from the wire format. The id is optional and written only when set. The two nested
 * Vector3Info fields exist from construction and are always written with a length prefix.
 * SerializedSize totals these once and caches the result, WriteTo follows field order 1, 2, 3, and
 * MergeFrom decodes tags onto a given instance until the stream ends.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGPetStopMove : PacketDistributed {
    public CGPetStopMove() {
    }
    #region Fields
    public const int objectIdFieldNumber = 1;
    private bool hasObjectId;
    /// <summary>
    /// int64 id, encoded as a varint under field 1.
    /// </summary>
    private long objectId_;

    public const int stopPosFieldNumber = 2;
    private bool hasStopPos;
    /// <summary>
    /// Default instance so the unconditional write of field 2 always has something to encode.
    /// </summary>
    private com.mile.common.message.Vector3Info stopPos_ = new com.mile.common.message.Vector3Info();

    public const int stopDirectionFieldNumber = 3;
    private bool hasStopDirection;
    /// <summary>
    /// Default instance for field 3, for the same reason.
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

    public bool HasStopPos {
      get { return hasStopPos; }
    }
    public com.mile.common.message.Vector3Info StopPos {
      get { return stopPos_; }
      set { SetStopPos(value); }
    }
    public void SetStopPos(com.mile.common.message.Vector3Info value) {
      hasStopPos = true;
      stopPos_ = value;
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
    /// -1 until computed; after that every call returns the stored total.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasObjectId) {
        // Tag byte plus varint: an ObjectId of 1 adds 2 bytes.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, ObjectId);
      }
      {
        int msgSize = StopPos.SerializedSize();
        // Field 2 adds tag + varint length + body; a 20-byte vector adds 1 + 1 + 20 = 22.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      {
        int msgSize = StopDirection.SerializedSize();
        // Field 3 is counted the same way, always, regardless of HasStopDirection.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(3) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasObjectId) {
        output.WriteInt64(1, ObjectId);
      }
      // The length written before each nested body comes from its SerializedSize, so it must equal
      // what its WriteTo emits.
      output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StopPos.SerializedSize());
      StopPos.WriteTo(output);
      output.WriteTag(3, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StopDirection.SerializedSize());
      StopDirection.WriteTo(output);
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // The instance passed in is filled and returned; it must be a CGPetStopMove.
      CGPetStopMove _ret_msg = (CGPetStopMove)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          // ReadTag gives 0 at end of input.
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            // Tags for unknown fields are skipped with their payload.
            input.SkipField(tag);
            break;
          }
          case 8: {
            _ret_msg.ObjectId = input.ReadInt64();
            break;
          }
          // 18 = field 2, length-delimited; a later duplicate replaces rather than merges.
          case 18: {
            com.mile.common.message.Vector3Info subMsg = new com.mile.common.message.Vector3Info();
            input.ReadMessage(subMsg);
            _ret_msg.StopPos = subMsg;
            break;
          }
          // 26 = field 3 << 3 | 2, also length-delimited.
          case 26: {
            com.mile.common.message.Vector3Info subMsg = new com.mile.common.message.Vector3Info();
            input.ReadMessage(subMsg);
            _ret_msg.StopDirection = subMsg;
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Each set vector must itself report initialized; unset ones are not checked.
      if (HasStopPos) {
        if (!StopPos.IsInitialized()) return false;
      }
      if (HasStopDirection) {
        if (!StopDirection.IsInitialized()) return false;
      }
      return true;
    }
  }
}
