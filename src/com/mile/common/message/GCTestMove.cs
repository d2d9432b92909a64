/*
 * Sends a position and a direction as two embedded Vector3Info messages, Pos (field 1) and
 * Direction (field 2), with no scalar fields. Both vectors exist from construction and are always
 * sized and written, whether or not their setters were called. SerializedSize caches its sum on
 * first use, and WriteTo emits field 1 and then field 2. MergeFrom replaces each vector in the
 * object passed as _base as its tag arrives.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [System.Serializable]
  public class GCTestMove : PacketDistributed {
    #region Constructors and field
      
      public const int posFieldNumber = 1;
      private bool hasPos;
      
      public const int directionFieldNumber = 2;
      private bool hasDirection;
      
      private Vector3Info pos_ = new Vector3Info();
      private Vector3Info direction_ = new Vector3Info();
    /// <summary>
    /// Holds -1 until the first SerializedSize call and the cached total afterwards, so set Pos and
    /// Direction before sizing or writing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion

    
          public bool HasPos {
        get { return hasPos; }
      }
      public Vector3Info Pos {
        get { return pos_; }
        set { SetPos(value); }
      }
      
      public void SetPos(Vector3Info value) {
        hasPos = true;
        pos_ = value;
      }
      
          public bool HasDirection {
        get { return hasDirection; }
      }
      public Vector3Info Direction {
        get { return direction_; }
        set { SetDirection(value); }
      }
      
      public void SetDirection(Vector3Info value) {
        hasDirection = true;
        direction_ = value;
      }
      
      public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
        size = 0;
        {
        int msgSize = Pos.SerializedSize();
        // With an 8-byte Pos body this adds 1 tag byte + 1 length byte + 8 = 10 bytes; an empty
        // default vector still adds 2.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        {
        int msgSize = Direction.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Serializing 
      
      public override void WriteTo(pb::CodedOutputStream output) {
        // This call fills the size cache; the nested SerializedSize calls below supply the length
        // prefixes.
        int size = SerializedSize();
        {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Pos.SerializedSize());
        Pos.WriteTo(output);
        }
        {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Direction.SerializedSize());
        Direction.WriteTo(output);
        }
      }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCTestMove _b =  (GCTestMove)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          // Tag 10 is field 1 with wire type 2; the vector is read through its length prefix and
          // assigned to Pos.
          case 10: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            _b.Pos = subBuilder;
            break;
          }
          // Tag 18 is field 2 with wire type 2, which is decoded into Direction.
          case 18: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            _b.Direction = subBuilder;
            break;
          }
          default: {
            // Any other tag is skipped using its wire type, so extra fields do not stop the parse.
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _b;
    }

    #endregion
      
      public override bool IsInitialized() {
        // Only vectors marked present are checked; defaults are skipped.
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

#endregion Designer generated code
