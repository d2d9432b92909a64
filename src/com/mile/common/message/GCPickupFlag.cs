/*
 * Protocol buffer message with no fields: it always sizes to 0, writes no bytes, and skips every
 * incoming field until end of input.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages  
  [global::System.Serializable]
  public class GCPickupFlag : PacketDistributed {
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    // Decoding targets the object passed as _base; it must be of this type or the cast throws.
    GCPickupFlag parent = (GCPickupFlag)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return parent;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    /// <summary>
    /// There is nothing to validate, so this always returns true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }
  #endregion
}
