/*
 * Defines a packet with no fields. SerializedSize caches and returns 0, and WriteTo writes
 * nothing. MergeFrom discards every tag it reads until the input ends.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class CGExitFortWarMsg : PacketDistributed {
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Caches the result; -1 marks the size as not yet computed.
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
    /// _base must be a CGExitFortWarMsg or the cast throws. A tag of 0 means the input has ended,
    /// and the same object comes back untouched.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGExitFortWarMsg _this = (CGExitFortWarMsg)(object)_base;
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
