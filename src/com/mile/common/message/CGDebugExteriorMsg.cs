/*
 * Defines a packet with no fields. Its encoded size is always zero and WriteTo emits nothing.
 * MergeFrom reads tags until ReadTag returns 0 at the end of input and skips every field it meets.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class CGDebugExteriorMsg : PacketDistributed {
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// The cached value -1 means the size has not been computed yet. With no fields the computed
    /// and cached size is 0.
    /// </summary>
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
    
    /// <summary>
    /// The cast throws InvalidCastException if _base is another packet type. On success the same
    /// object is returned unchanged, since every field is skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGDebugExteriorMsg _this = (CGDebugExteriorMsg)(object)_base;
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
}
#endregion
