/*
 * Defines a protocol buffer message with no fields: it sizes to 0 bytes, writes nothing, and on
 * read skips every field until the stream ends.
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
  public class CGGreatWallEntry : PacketDistributed {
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
      // This call only fills the size cache; there are no fields to emit.
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    CGGreatWallEntry parent = (CGGreatWallEntry)_base;
      while (true) {
        // A 0 tag means end of input. Any other tag is unknown to this message and is skipped, so
        // input that carries fields still parses.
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
    public override bool IsInitialized() {
      return true;
    }
    
  }

  #endregion
}
