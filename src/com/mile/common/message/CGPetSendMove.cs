/*
 * Encodes and decodes a protocol-buffer message carrying a position, a direction and an object id.
 * Position and direction are nested Vector3Info messages that are created at construction and
 * written every time, each behind a tag and length prefix, while the int64 id is written only when
 * set. SerializedSize caches its total for WriteTo, and MergeFrom reads tags until the end of
 * input, filling an existing instance.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGPetSendMove : PacketDistributed {
    public CGPetSendMove() {
    }
    #region Fields
    public const int posFieldNumber = 1;
    private bool hasPos;
    /// <summary>
    /// Never null, since it is built with the message; HasPos only records whether a setter ran.
    /// </summary>
    private com.mile.common.message.Vector3Info pos_ = new com.mile.common.message.Vector3Info();

    public const int directionFieldNumber = 2;
    private bool hasDirection;
    /// <summary>
    /// Same default-instance rule as pos_.
    /// </summary>
    private com.mile.common.message.Vector3Info direction_ = new com.mile.common.message.Vector3Info();

    public const int objectIdFieldNumber = 3;
    private bool hasObjectId;
    private long objectId_;
    #endregion
    #region Properties
    public bool HasPos {
      get { return hasPos; }
    }
    public com.mile.common.message.Vector3Info Pos {
      get { return pos_; }
      set { SetPos(value); }
    }
    public void SetPos(com.mile.common.message.Vector3Info value) {
      hasPos = true;
      pos_ = value;
    }

    public bool HasDirection {
      get { return hasDirection; }
    }
    public com.mile.common.message.Vector3Info Direction {
      get { return direction_; }
      set { SetDirection(value); }
    }
    public void SetDirection(com.mile.common.message.Vector3Info value) {
      hasDirection = true;
      direction_ = value;
    }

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
    #endregion

    /// <summary>
    /// Cache for the encoded length; -1 until first computed, then reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // Because the cache is never reset, a later change to Pos, Direction or ObjectId is not
      // reflected in the returned size.
      if (size != -1) return size;
      
      size = 0;
      {
        int msgSize = Pos.SerializedSize();
        // Field 1 costs tag + length varint + body, e.g. 1 + 1 + 15 = 17 for a 15-byte vector.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      {
        int msgSize = Direction.SerializedSize();
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(2) + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
      }
      if (HasObjectId) {
        // ObjectId is counted only when set, matching the conditional write below.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, ObjectId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      // Each nested message is written as its tag, then its size as a varint, then its own bytes,
      // in the order fields 1, 2, 3.
      output.WriteTag(1, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Pos.SerializedSize());
      Pos.WriteTo(output);
      output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Direction.SerializedSize());
      Direction.WriteTo(output);
      if (HasObjectId) {
        output.WriteInt64(3, ObjectId);
      }
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // _base is cast to this type; another type raises InvalidCastException.
      CGPetSendMove _ret_msg = (CGPetSendMove)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0: {
            // Tag 0 means the input is exhausted and ends the loop.
            return _ret_msg;
          }
          default: 
          {
            input.SkipField(tag);
            break;
          }
          // 10 = field 1, length-delimited; a fresh Vector3Info is read and replaces Pos.
          case 10: {
            com.mile.common.message.Vector3Info subMsg = new com.mile.common.message.Vector3Info();
            input.ReadMessage(subMsg);
            _ret_msg.Pos = subMsg;
            break;
          }
          // 18 = field 2, length-delimited, read the same way into Direction.
          case 18: {
            com.mile.common.message.Vector3Info subMsg = new com.mile.common.message.Vector3Info();
            input.ReadMessage(subMsg);
            _ret_msg.Direction = subMsg;
            break;
          }
          // 24 = field 3, varint.
          case 24: {
            _ret_msg.ObjectId = input.ReadInt64();
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Nested messages are checked only if they were set, and the first one that fails decides
      // the result.
      if (HasPos) {
        if (!Pos.IsInitialized()) return false;
      }
      if (HasDirection) {
        if (!Direction.IsInitialized()) return false;
      }
      return true;
    }
  }
}
