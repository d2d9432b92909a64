/*
 * Carries a single optional int32, LoginGiftId, which is written as protobuf field 1 only after it
 * has been set. The has-flag, the cached size and the tag switch in MergeFrom work in a chain:
 * setting the value flags it, SerializedSize counts it, WriteTo emits it, and MergeFrom restores
 * it from tag 8.
 */
namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class CGGetLoginGiftMsg : PacketDistributed {
    public const int loginGiftIdFieldNumber = 1;
    private bool hasLoginGiftId;
    private int loginGiftId_;
    public bool HasLoginGiftId {
      get {
        return hasLoginGiftId;
      }
    }
    public int LoginGiftId {
      get { return loginGiftId_; }
      set { SetLoginGiftId(value); }
    }
    public void SetLoginGiftId(int value) {
      hasLoginGiftId = true;
      loginGiftId_ = value;
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasLoginGiftId) {
        // ComputeInt32Size counts the one-byte tag plus the varint value: 5 takes 2 bytes, 300
        // takes 3, and a negative id takes 11 because int32 varints sign-extend to ten bytes.
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, LoginGiftId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasLoginGiftId) {
        output.WriteInt32(1, LoginGiftId);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.CGGetLoginGiftMsg _this = (global::com.mile.common.message.CGGetLoginGiftMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _this;
            }
          // Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint).
          case 8: {
              _this.LoginGiftId = input.ReadInt32();
            break;
          }
          default: {
              input.SkipField(tag);
              break;
          }}
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }

  #endregion

}
