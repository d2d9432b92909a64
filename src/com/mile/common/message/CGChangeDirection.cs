/*
 * Holds an object id and a stop direction as a protocol-buffer message, and converts it to and
 * from the wire format through the Google.ProtocolBuffers coded streams. Each setter raises a
 * presence flag. SerializedSize computes the byte count once and caches it, WriteTo emits the
 * fields in field-number order, and MergeFrom reads tags into an existing instance until the input
 * ends. The id is written only when set, while the nested Vector3Info is written every time.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGChangeDirection : PacketDistributed {
    public CGChangeDirection() {
    }
    #region Fields
    public const int objectIdFieldNumber = 1;
    /// <summary>
    /// Raised by SetObjectId, and so also by MergeFrom through the property setter; nothing clears
    /// it.
    /// </summary>
    private bool hasObjectId;
    private long objectId_;

    public const int stopDirectionFieldNumber = 2;
    private bool hasStopDirection;
    /// <summary>
    /// Starts as a fresh instance, so StopDirection is never null for size or write calls even when
    /// it was never set.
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
    /// -1 means not yet computed; any other value is the cached byte count.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // After the first call the cached value is returned unchanged, so fields must be set before
      // the message is first sized or written.
      if (size != -1) return size;
      
      size = 0;
      if (HasObjectId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, ObjectId);
      }
      {
        int msgSize = StopDirection.SerializedSize();
        // Tag, varint length, then body: a 15-byte Vector3Info costs 1 + 1 + 15 = 17 bytes.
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
      // Field 2 is emitted without checking HasStopDirection, matching SerializedSize, which also
      // always counts it.
      output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StopDirection.SerializedSize());
      StopDirection.WriteTo(output);
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGChangeDirection _ret_msg = (CGChangeDirection)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          // ReadTag returns 0 at end of input, which is the only way out of the loop.
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            // Tags not listed are skipped, so extra fields from the sender are ignored rather than
            // failing the read.
            input.SkipField(tag);
            break;
          }
          // 8 = field 1 << 3 | varint wire type 0.
          case 8: {
            _ret_msg.ObjectId = input.ReadInt64();
            break;
          }
          case 18: {
            // 18 = field 2 << 3 | length-delimited type 2; a repeated field 2 replaces the earlier
            // vector instead of merging into it.
            com.mile.common.message.Vector3Info subMsg = new com.mile.common.message.Vector3Info();
            input.ReadMessage(subMsg);
            _ret_msg.StopDirection = subMsg;
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // No field is required; only a stop direction that was set is checked.
      if (HasStopDirection) {
        if (!StopDirection.IsInitialized()) return false;
      }
      return true;
    }
  }
}
