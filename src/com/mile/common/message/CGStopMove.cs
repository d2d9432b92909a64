/*
 * Carries a stop-move message made of an optional 64-bit object id and two Vector3Info
 * sub-messages, a stop position (field 2) and a stop direction (field 3), and converts it to and
 * from protocol buffer wire format. Each setter stores the value and raises its has-flag.
 * SerializedSize sums the encoded length of every field and caches it, WriteTo emits the fields in
 * field-number order, and MergeFrom reads tags into a given instance through the same setters
 * until end of input. The object id is encoded only when set, while both vectors are always
 * encoded, using the empty instances from the field initializers if never assigned.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGStopMove : PacketDistributed {
  public const int objectIdFieldNumber = 1;
    private bool hasObjectId;
    private long objectId_;
    public bool HasObjectId {
      get { return hasObjectId; }
    }
    public long ObjectId {
      get { return objectId_; }
      set { SetObjectId(value); }
    }
    /// <summary>
    /// The property and this method both raise the flag, so an id of 0 assigned here is still
    /// written as field 1.
    /// </summary>
    public void SetObjectId(long value) {
      hasObjectId = true;
      objectId_ = value;
    }

    public const int stopPosFieldNumber = 2;
    private bool hasStopPos;
    /// <summary>
    /// Starts as an empty Vector3Info, so an unset position still has something to encode in
    /// SerializedSize and WriteTo.
    /// </summary>
    private global::com.mile.common.message.Vector3Info stopPos_ = new global::com.mile.common.message.Vector3Info();
    public bool HasStopPos {
      get { return hasStopPos; }
    }
    public global::com.mile.common.message.Vector3Info StopPos {
      get { return stopPos_; }
      set { SetStopPos(value); }
    }
    public void SetStopPos(global::com.mile.common.message.Vector3Info value) {
      hasStopPos = true;
      stopPos_ = value;
    }

    public const int stopDirectionFieldNumber = 3;
    private bool hasStopDirection;
    private global::com.mile.common.message.Vector3Info stopDirection_ = new global::com.mile.common.message.Vector3Info();
    public bool HasStopDirection {
      get { return hasStopDirection; }
    }
    public global::com.mile.common.message.Vector3Info StopDirection {
      get { return stopDirection_; }
      set { SetStopDirection(value); }
    }
    public void SetStopDirection(global::com.mile.common.message.Vector3Info value) {
      hasStopDirection = true;
      stopDirection_ = value;
    }


    public CGStopMove() {}

    /// <summary>
    /// -1 means not yet computed; once SerializedSize stores a total, every later call returns it
    /// unchanged, so all fields need to be set before the first call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasObjectId) {
        // Tag byte plus varint value: an ObjectId of 300 costs 1 + 2 = 3 bytes, and a negative id
        // takes a 10-byte varint, 11 bytes in all.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, ObjectId);
      }
      // Length-delimited entry: tag, varint length, then payload, so a 15-byte StopPos adds 1 + 1
      // + 15 = 17; counted without checking HasStopPos, matching WriteTo.
      size += pbd::CodedOutputStream.ComputeTagSize(2) + pbd::CodedOutputStream.ComputeRawVarint32Size((uint) StopPos.SerializedSize()) + StopPos.SerializedSize();
      size += pbd::CodedOutputStream.ComputeTagSize(3) + pbd::CodedOutputStream.ComputeRawVarint32Size((uint) StopDirection.SerializedSize()) + StopDirection.SerializedSize();
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      if (HasObjectId) {
        output.WriteInt64(1, ObjectId);
      }
      // Field 2 is written unconditionally, and the length prefix tells the reader where the
      // nested message ends.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StopPos.SerializedSize());
      StopPos.WriteTo(output);
      output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StopDirection.SerializedSize());
      StopDirection.WriteTo(output);
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      CGStopMove    o = (CGStopMove)   _base;
      while (true) {
        // ReadTag gives 0 at end of input, which ends the loop; every other tag is (field number
        // << 3) | wire type.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          // 8 is field 1 as a varint (1 << 3 | 0); a repeated occurrence overwrites the earlier
          // value.
          case 8: {
            o.ObjectId = input.ReadInt64();
            break;
          }
          // 18 is field 2, length-delimited (2 << 3 | 2); a fresh Vector3Info replaces the current
          // one rather than merging into it, and 26 below does the same for field 3.
          case 18: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            o.StopPos = subBuilder;
            break;
          }
          case 26: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            o.StopDirection = subBuilder;
            break;
          }
          // Unknown tags, and known fields arriving with another wire type, are skipped rather
          // than failing the read.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Only vectors whose has-flags are set are checked; the id never makes the message invalid.
    /// </summary>
    public override bool IsInitialized () {
      if (HasStopPos && !StopPos.IsInitialized()) return false;
      if (HasStopDirection && !StopDirection.IsInitialized()) return false;
      return true;
    }
      
  }
  
}
