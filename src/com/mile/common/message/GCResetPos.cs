/*
 * Encodes a position reset for one object with three fields: an optional int64 ObjectId (field 1)
 * and two embedded Vector3Info messages, StopPos (field 2) and StopDirection (field 3). Both
 * vectors start as new empty instances. SerializedSize and WriteTo include them even when their
 * Has flags are false, so a written message always carries fields 2 and 3. MergeFrom stores
 * decoded values in the object passed as _base, and IsInitialized checks a vector only when its
 * Has flag is set.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [System.Serializable]
  public class GCResetPos : PacketDistributed {
    #region Constructors and field
      
      public const int objectIdFieldNumber = 1;
      private bool hasObjectId;
      private long objectId_;
      
              public const int stopPosFieldNumber = 2;
      private bool hasStopPos;
      
      public const int stopDirectionFieldNumber = 3;
      private bool hasStopDirection;
      
      /// <summary>
      /// These defaults keep the getters from returning null on a fresh message, while HasStopPos
      /// and HasStopDirection stay false until a setter or MergeFrom assigns a value.
      /// </summary>
      private Vector3Info stopPos_ = new Vector3Info();
      private Vector3Info stopDirection_ = new Vector3Info();
    /// <summary>
    /// -1 means not yet computed; once set, the value is returned unchanged, so assign all fields
    /// before calling SerializedSize or WriteTo.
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
          // ObjectId is an int64 varint; the value 300 costs 1 tag byte plus 2 varint bytes, for 3
          // in total.
          size += pb::CodedOutputStream.ComputeInt64Size(1, ObjectId);
        }
        {
        int msgSize = StopPos.SerializedSize();
        // An embedded message costs a tag, a varint length and its body; an 8-byte vector adds 1 +
        // 1 + 8 = 10 bytes.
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
        int size = SerializedSize();
        if (HasObjectId) {
          output.WriteInt64(1, ObjectId);
        }
        {
        // Wire type 2 is written with the length ahead of the body so the reader knows where the
        // vector ends.
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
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
      GCResetPos _b =  (GCResetPos)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          case 8: {
            _b.ObjectId = input.ReadInt64();
            break;
          }
          // Tag 18 is field 2 with wire type 2; each occurrence replaces StopPos with a newly read
          // vector instead of merging into the old one.
          case 18: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            _b.StopPos = subBuilder;
            break;
          }
          // Tag 26 is field 3 with wire type 2, which is decoded into StopDirection the same way.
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
        // A vector whose Has flag is false is not checked here, even though WriteTo still writes
        // it.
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
