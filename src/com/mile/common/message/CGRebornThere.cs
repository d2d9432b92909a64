/*
 * Wraps one optional int32, Type, as a protocol-buffer message with a presence flag, a cached
 * encoded size, a writer and a tag-driven reader.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGRebornThere : PacketDistributed {
    public CGRebornThere() {
    }
    #region Fields
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    #endregion
    #region Properties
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
    #endregion

    /// <summary>
    /// -1 until the first size call, which stores the result for every later call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        // Type 1 costs 2 bytes: one tag byte and one varint byte.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // The given instance is filled in place and returned.
      CGRebornThere _ret_msg = (CGRebornThere)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          // Tag 0 ends decoding at end of input.
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            input.SkipField(tag);
            break;
          }
          // 8 = field 1 << 3 | varint; a repeated tag keeps the last value.
          case 8: {
            _ret_msg.Type = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// A single scalar needs no check.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
