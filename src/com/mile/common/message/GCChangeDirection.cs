/*
 * Encodes and decodes a direction-change message, an optional 64-bit object id (field 1) and a
 * Vector3Info direction (field 2), in protocol buffer wire format. Setters store the value and its
 * has-flag. SerializedSize counts the id only when set but always counts the direction, caching
 * the total, and WriteTo follows the same rules. MergeFrom reads tags from a stream into the given
 * instance until ReadTag returns 0.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCChangeDirection : PacketDistributed {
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
    public void SetObjectId(long value) {
      hasObjectId = true;
      objectId_ = value;
    }

    public const int stopDirectionFieldNumber = 2;
    private bool hasStopDirection;
    /// <summary>
    /// Starts as an empty Vector3Info, which is what gets encoded if no direction is ever assigned.
    /// </summary>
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


    public GCChangeDirection() {}

    /// <summary>
    /// -1 until SerializedSize first runs; afterwards the stored total is returned without looking
    /// at the fields again.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasObjectId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, ObjectId);
      }
      // Always included: tag, varint length and payload, e.g. 1 + 1 + 10 = 12 for a 10-byte
      // vector.
      size += pbd::CodedOutputStream.ComputeTagSize(2) + pbd::CodedOutputStream.ComputeRawVarint32Size((uint) StopDirection.SerializedSize()) + StopDirection.SerializedSize();
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      if (HasObjectId) {
        output.WriteInt64(1, ObjectId);
      }
      // Written even when HasStopDirection is false, keeping WriteTo in line with SerializedSize.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) StopDirection.SerializedSize());
      StopDirection.WriteTo(output);
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      GCChangeDirection    o = (GCChangeDirection)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          // 8 is field 1 as a varint; 18 below is field 2, length-delimited.
          case 8: {
            o.ObjectId = input.ReadInt64();
            break;
          }
          // A new Vector3Info is filled and assigned, replacing any direction read earlier in the
          // same stream.
          case 18: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            o.StopDirection = subBuilder;
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The id never affects validity; only a present direction is checked.
    /// </summary>
    public override bool IsInitialized () {
      if (HasStopDirection && !StopDirection.IsInitialized()) return false;
      return true;
    }
      
  }
  
}
