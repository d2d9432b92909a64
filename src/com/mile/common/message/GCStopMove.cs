/*
 * Encodes a stop-move notice for one object with three fields: an optional int64 ObjectId (field
 * 1) and two embedded Vector3Info messages, StopPos (field 2) and StopDirection (field 3). The
 * vectors exist from construction, and both are always counted in SerializedSize and written by
 * WriteTo, whatever their Has flags say. The size total is cached on first use. MergeFrom decodes
 * into the object passed as _base, replacing each vector as its tag arrives. IsInitialized only
 * checks vectors that were explicitly set.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [System.Serializable]
  public class GCStopMove : PacketDistributed {
    #region Constructors and field
      
      public const int objectIdFieldNumber = 1;
      private bool hasObjectId;
      private long objectId_;
      
              public const int stopPosFieldNumber = 2;
      private bool hasStopPos;
      
      public const int stopDirectionFieldNumber = 3;
      private bool hasStopDirection;
      
      /// <summary>
      /// These start as empty instances so StopPos and StopDirection can be read and written on a
      /// fresh message; the Has flags still report false until something assigns a value.
      /// </summary>
      private Vector3Info stopPos_ = new Vector3Info();
      private Vector3Info stopDirection_ = new Vector3Info();
    /// <summary>
    /// Filled on the first SerializedSize call and reused afterwards; set every field before the
    /// first size or write call so the cached total matches what is written.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion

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
      public Vector3Info StopPos {
        get { return stopPos_; }
        set { SetStopPos(value); }
      }
      
      public void SetStopPos(Vector3Info value) {
        hasStopPos = true;
        stopPos_ = value;
      }
      
          public bool HasStopDirection {
        get { return hasStopDirection; }
      }
      public Vector3Info StopDirection {
        get { return stopDirection_; }
        set { SetStopDirection(value); }
      }
      
      public void SetStopDirection(Vector3Info value) {
        hasStopDirection = true;
        stopDirection_ = value;
      }
      
      public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
        size = 0;
        if (HasObjectId) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, ObjectId);
        }
        {
        int msgSize = StopPos.SerializedSize();
        // This counts a tag byte, the varint length and the body; a 12-byte vector adds 1 + 1 + 12
        // = 14 bytes.
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
        {
        int msgSize = StopDirection.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) msgSize) + msgSize;
        }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Serializing 
      
      public override void WriteTo(pb::CodedOutputStream output) {
        // This call computes and caches the size before any bytes are written.
        int size = SerializedSize();
        if (HasObjectId) {
          output.WriteInt64(1, ObjectId);
        }
        {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // The prefix written here is the vector's own cached size, which must match the bytes its
        // WriteTo emits.
        output.WriteRawVarint32((uint) StopPos.SerializedSize());
        StopPos.WriteTo(output);
        }
        {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) StopDirection.SerializedSize());
        StopDirection.WriteTo(output);
        }
      }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCStopMove _b =  (GCStopMove)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            // Tag 8 is field 1 with wire type 0; a repeated occurrence overwrites the earlier
            // ObjectId.
            _b.ObjectId = input.ReadInt64();
            break;
          }
          // Tag 18 is field 2, length-delimited; a new Vector3Info is read and assigned, so
          // SetStopPos sets HasStopPos.
          case 18: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            _b.StopPos = subBuilder;
            break;
          }
          case 26: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            _b.StopDirection = subBuilder;
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
      
      
      return _b;
    }

    #endregion
      
      public override bool IsInitialized() {
        // Vectors are checked only when flagged as set; unset defaults are skipped.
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

#endregion Designer generated code
