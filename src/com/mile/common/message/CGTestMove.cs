/*
 * Encodes and decodes a test-move message holding two Vector3Info sub-messages, a position (field
 * 1) and a direction (field 2), in protocol buffer wire format. Each setter stores its vector and
 * flags it as present. SerializedSize totals and caches both length-delimited entries, WriteTo
 * emits them in that order, and MergeFrom fills a given instance from a stream until end of input.
 * Both vectors are always encoded, falling back to the empty instances created by the field
 * initializers.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGTestMove : PacketDistributed {
  public const int posFieldNumber = 1;
    private bool hasPos;
    private global::com.mile.common.message.Vector3Info pos_ = new global::com.mile.common.message.Vector3Info();
    public bool HasPos {
      get { return hasPos; }
    }
    public global::com.mile.common.message.Vector3Info Pos {
      get { return pos_; }
      set { SetPos(value); }
    }
    public void SetPos(global::com.mile.common.message.Vector3Info value) {
      hasPos = true;
      pos_ = value;
    }

    public const int directionFieldNumber = 2;
    private bool hasDirection;
    private global::com.mile.common.message.Vector3Info direction_ = new global::com.mile.common.message.Vector3Info();
    public bool HasDirection {
      get { return hasDirection; }
    }
    public global::com.mile.common.message.Vector3Info Direction {
      get { return direction_; }
      set { SetDirection(value); }
    }
    public void SetDirection(global::com.mile.common.message.Vector3Info value) {
      hasDirection = true;
      direction_ = value;
    }


    public CGTestMove() {}

    /// <summary>
    /// Cache of the encoded length, -1 until computed; after the first SerializedSize call it is
    /// never recomputed, so Pos and Direction need to be set beforehand.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Per vector: 1 tag byte, the varint length and the payload, e.g. a 12-byte Pos gives 1 + 1
      // + 12 = 14; a payload of 128 bytes or more needs a 2-byte length.
      size += pbd::CodedOutputStream.ComputeTagSize(1) + pbd::CodedOutputStream.ComputeRawVarint32Size((uint) Pos.SerializedSize()) + Pos.SerializedSize();
      size += pbd::CodedOutputStream.ComputeTagSize(2) + pbd::CodedOutputStream.ComputeRawVarint32Size((uint) Direction.SerializedSize()) + Direction.SerializedSize();
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      // The length written here has to match the bytes Pos.WriteTo emits, which is why both come
      // from Pos.SerializedSize().
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Pos.SerializedSize());
      Pos.WriteTo(output);
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Direction.SerializedSize());
      Direction.WriteTo(output);
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      // Decoding targets _base, not this; a _base of another type throws InvalidCastException at
      // this cast.
      CGTestMove    o = (CGTestMove)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          // 10 is field 1 with wire type 2 (1 << 3 | 2); 18 below is field 2 likewise, and each
          // occurrence replaces the vector read before it.
          case 10: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            o.Pos = subBuilder;
            break;
          }
          case 18: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            o.Direction = subBuilder;
            break;
          }
          // Anything else, including field 1 or 2 sent with a different wire type, is skipped.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Nested vectors are checked only when their has-flags are set.
    /// </summary>
    public override bool IsInitialized () {
      if (HasPos && !Pos.IsInitialized()) return false;
      if (HasDirection && !Direction.IsInitialized()) return false;
      return true;
    }
      
  }
  
}
