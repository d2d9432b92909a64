/*
 * Defines a packet with no fields. It serializes to zero bytes, and MergeFrom only skips incoming
 * fields until ReadTag reports the end of input with 0.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class CGFortWarCancelSignUpMsg : PacketDistributed {
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when one exists (anything but -1); otherwise it computes and stores
    /// 0.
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
    /// Throws InvalidCastException if _base is not this type. Otherwise it returns the same object
    /// after consuming the input.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGFortWarCancelSignUpMsg _this = (CGFortWarCancelSignUpMsg)(object)_base;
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
