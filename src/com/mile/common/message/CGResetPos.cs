/*
 * Holds one optional int32, a scene link id, as a protocol-buffer message, with a presence flag, a
 * cached size, a conditional write and a reader that stops at end of input.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGResetPos : PacketDistributed {
    public CGResetPos() {
    }
    #region Fields
    public const int sceneLinkIdFieldNumber = 1;
    private bool hasSceneLinkId;
    private int sceneLinkId_;
    #endregion
    #region Properties
    public bool HasSceneLinkId {
      get { return hasSceneLinkId; }
    }
    public int SceneLinkId {
      get { return sceneLinkId_; }
      set { SetSceneLinkId(value); }
    }
    public void SetSceneLinkId(int value) {
      hasSceneLinkId = true;
      sceneLinkId_ = value;
    }
    #endregion

    /// <summary>
    /// Cache of the encoded size; -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasSceneLinkId) {
        // Tag byte plus varint: 100 costs 2 bytes, while a negative value takes ten varint bytes,
        // 11 in all.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, SceneLinkId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSceneLinkId) {
        output.WriteInt32(1, SceneLinkId);
      }
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // _base is cast to CGResetPos; any other type throws.
      CGResetPos _ret_msg = (CGResetPos)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            // Tags other than 8 are skipped with their payload.
            input.SkipField(tag);
            break;
          }
          // 8 = field 1 varint.
          case 8: {
            _ret_msg.SceneLinkId = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Always true; nothing is required.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
