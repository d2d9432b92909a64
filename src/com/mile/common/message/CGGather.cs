/*
 * Encodes and decodes a protocol-buffer message carrying an int32 id, an int64 guid and an int32
 * state, each optional. Setters raise presence flags, and SerializedSize and WriteTo both include
 * only flagged fields in field order. MergeFrom reads tags from a coded stream onto a given
 * instance until the input ends.
 */
namespace com.mile.common.message {
  [global::System.Serializable]
  public class CGGather : PacketDistributed {
    public CGGather() {
    }
    #region Fields
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;

    public const int guidFieldNumber = 2;
    private bool hasGuid;
    /// <summary>
    /// int64 on the wire, unlike the two int32 fields around it.
    /// </summary>
    private long guid_;

    public const int stateFieldNumber = 3;
    private bool hasState;
    private int state_;
    #endregion
    #region Properties
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }

    public bool HasGuid {
      get { return hasGuid; }
    }
    public long Guid {
      get { return guid_; }
      set { SetGuid(value); }
    }
    public void SetGuid(long value) {
      hasGuid = true;
      guid_ = value;
    }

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

    /// <summary>
    /// Holds -1 until the first SerializedSize call, then the cached result; fields changed later
    /// are not counted.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasGuid) {
        // Tag byte plus varint: a Guid of 1 costs 2 bytes, and a large or negative value takes up
        // to 10 varint bytes.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, Guid);
      }
      if (HasState) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, State);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      // The computed size is not used here; the fields are written in the order 1, 2, 3.
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasGuid) {
        output.WriteInt64(2, Guid);
      }
      if (HasState) {
        output.WriteInt32(3, State);
      }
    }

    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // Casting fails with InvalidCastException if _base is another message type.
      CGGather _ret_msg = (CGGather)_base;

      while (true) {
        uint tag = input.ReadTag();
        
        switch (tag) {
          case 0: {
            return _ret_msg;
          }
          default: 
          {
            // Unrecognised tags are skipped so that decoding continues.
            input.SkipField(tag);
            break;
          }
          case 8: {
            _ret_msg.Id = input.ReadInt32();
            break;
          }
          // 16 = field 2 << 3 | varint; read as 64-bit to match the int64 encoding.
          case 16: {
            _ret_msg.Guid = input.ReadInt64();
            break;
          }
          case 24: {
            _ret_msg.State = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Nothing is required, so this always returns true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
