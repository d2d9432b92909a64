/*
 * Defines a protocol buffers message with no fields, so its meaning lies only in its type. It
 * serializes to zero bytes, and reading it just skips whatever fields arrive.
 */
namespace com.mile.common.message {
  #region GCAskJoinFollow
  [global::System.Serializable]
  public class GCAskJoinFollow : PacketDistributed {
    private int memoizedSerializedSize = -1;
    public GCAskJoinFollow() {
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
    }
    
    /// <summary>
    /// Every nonzero tag goes to SkipField, so any payload is consumed and ignored until ReadTag
    /// returns 0.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCAskJoinFollow _this = (GCAskJoinFollow) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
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
