/*
 * Carries an optional int32 State as field 1 and a Vector3Info Pos as embedded-message field 2 in
 * a protocol buffers message. State is included only when HasState is set, but Pos is sized and
 * written every time. A message whose Pos was never set therefore still sends the Vector3Info made
 * at construction.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
  #region GCCaptainHangup
  [global::System.Serializable]
  public class GCCaptainHangup : PacketDistributed {
    #region State
    public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_ = 0;
    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }
    #endregion
    #region Pos
    public const int posFieldNumber = 2;
    private bool hasPos;
    /// <summary>
    /// SerializedSize and WriteTo both dereference Pos, so it must not be replaced with null
    /// through SetPos.
    /// </summary>
    private Vector3Info pos_ = new Vector3Info();
    public bool HasPos {
      get { return hasPos; }
    }
    public Vector3Info Pos {
      get { return pos_; }
      set { SetPos(value); }
    }
    public void SetPos(Vector3Info value) {
      hasPos = true;
      pos_ = value;
    }
    #endregion
    private int memoizedSerializedSize = -1;
    public GCCaptainHangup() {
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasState) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, State);
      }
      {
        // A 15-byte Pos adds 1 tag byte + 1 length byte + 15 = 17 bytes, since ComputeTagSize(2)
        // is 1 byte.
        int messageSize = Pos.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasState) {
        output.WriteInt32(1, State);
      }
      // Field 2 goes after State so fields stay in ascending number order; the length prefix lets
      // the reader bound the nested Vector3Info.
      output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Pos.SerializedSize());
      Pos.WriteTo(output);
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCCaptainHangup _this = (GCCaptainHangup) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.State = input.ReadInt32();
            break;
          }
          // Tag 18 is field 2 with wire type 2; a fresh Vector3Info is read and replaces Pos
          // rather than merging into it.
          case 18: {
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            _this.Pos = subBuilder;
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Pos is validated only when HasPos is set.
    /// </summary>
    public override bool IsInitialized() {
      if (HasPos) {
        if (!Pos.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }
  #endregion
}
