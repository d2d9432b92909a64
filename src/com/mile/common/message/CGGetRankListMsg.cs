/*
 * Encodes and decodes a message holding one optional 32-bit integer, Type, as protocol buffer
 * field 1. SetType marks the field present. SerializedSize counts the field only when it is
 * present and caches the total. WriteTo emits the field, and MergeFrom reads tags into the object
 * passed as _base until the stream reports tag 0.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [System.Serializable]
  public class CGGetRankListMsg : PacketDistributed {
    #region Constructors and field
      
      public const int typeFieldNumber = 1;
      private bool hasType;
      private int type_;
    /// <summary>
    /// Stays -1 until SerializedSize first runs; after that the cached total is returned unchanged,
    /// so set Type before the first size or write call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #endregion

    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
        size = 0;
        if (HasType) {
          // For Type 5 this adds 2 bytes, 1 for the tag and 1 for the varint; a negative int32
          // takes 10 varint bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
      memoizedSerializedSize = size;
      return size;
    }
    
    #region Serializing 
      
      public override void WriteTo(pb::CodedOutputStream output) {
        int size = SerializedSize();
        if (HasType) {
          output.WriteInt32(1, Type);
        }
      }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGGetRankListMsg _b =  (CGGetRankListMsg)_base;
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          // Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint).
          case 8: {
            _b.Type = input.ReadInt32();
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
      
      /// <summary>
      /// Returns true because the message holds only a scalar field and has no nested messages to
      /// check.
      /// </summary>
      public override bool IsInitialized() {
        return true;
      }
  }
  
  
}

#endregion Designer generated code
