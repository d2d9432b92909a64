/*
 * Defines a packet type with no fields. It always serializes to zero bytes, and when read it
 * consumes and discards every incoming field until the end of input. The size is cached in
 * memoizedSerializedSize after the first call, and IsInitialized always accepts the packet.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class CGGloryMapMsg : PacketDistributed {
    #region Constructors and default instance
    public CGGloryMapMsg() {
    }
    #endregion
    
    #region Fields
    private int memoizedSerializedSize = -1;
    #endregion
    
    #region Methods
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = this.SerializedSize();
    }
    
    /// <summary>
    /// ReadTag returns 0 at the end of input, which ends the loop. Any other tag is passed to
    /// SkipField, so bytes sent for this type are read through and dropped without failing.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGGloryMapMsg myclass = (CGGloryMapMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return myclass;
          default:
            input.SkipField(tag);
            break;
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
