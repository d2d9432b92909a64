/*
 * Defines a message with no fields, so it encodes to zero bytes. SerializedSize caches 0 and
 * WriteTo writes nothing. MergeFrom skips every tag it reads until ReadTag returns 0 at the end of
 * input, then returns the instance it was given.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class GetBosshostFromCenter : PacketDistributed {
    
    private int memoizedSerializedSize = -1;
    public GetBosshostFromCenter() {
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast throws InvalidCastException if _base is another message type.
      GetBosshostFromCenter _this = (GetBosshostFromCenter) _base;
         while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
              return _this;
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
