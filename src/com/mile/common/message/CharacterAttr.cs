/*
 * Carries one key/value attribute entry with a display flag as a PacketDistributed, using three
 * optional int32 fields in protocol buffers wire format. The setters mark each field present.
 * SerializedSize counts and caches the bytes of the present fields, WriteTo emits them in field
 * order, and MergeFrom decodes tags 8, 16 and 24 onto the passed instance until the input ends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
#pragma warning disable 1591, 0612

using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {

  [global::System.Serializable]
  public partial class CharacterAttr : PacketDistributed {
    #region Fields
    public const int keyFieldNumber = 1;
    /// <summary>
    /// Each flag is set only by its setter. A Value of 0 that was set explicitly is still written,
    /// while one never set stays 0 and is not encoded.
    /// </summary>
    private bool hasKey;
    private int key_;
    public const int valueFieldNumber = 2;
    private bool hasValue;
    private int value_;
    public const int viewflagFieldNumber = 3;
    private bool hasViewflag;
    private int viewflag_;
    #endregion
    #region Properties

    public bool HasKey {
      get { return hasKey; }
    }
    public int Key {
      get { return key_; }
      set { SetKey(value); }
    }
    /// <summary>
    /// 
    ///字段
    /// </summary>
    public void SetKey(int value) {
      hasKey = true;
      key_ = value;
    }

    public bool HasValue {
      get { return hasValue; }
    }
    public int Value {
      get { return value_; }
      set { SetValue(value); }
    }
    /// <summary>
    /// 
    ///值
    /// </summary>
    public void SetValue(int value) {
      hasValue = true;
      value_ = value;
    }

    public bool HasViewflag {
      get { return hasViewflag; }
    }
    public int Viewflag {
      get { return viewflag_; }
      set { SetViewflag(value); }
    }
    /// <summary>
    /// 
    ///是否表现
    /// </summary>
    public void SetViewflag(int value) {
      hasViewflag = true;
      viewflag_ = value;
    }
    #endregion

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      // Example: Key = 5 and Value = 1000 with no Viewflag gives 2 bytes for field 1 (tag plus a
      // one-byte varint) and 3 bytes for field 2 (tag plus a two-byte varint). That makes 5 in
      // total, which is then cached.
      size = 0;
      if (HasKey) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Key);
      }
      if (HasValue) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Value);
      }
      if (HasViewflag) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Viewflag);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasKey) {
        output.WriteInt32(1, Key);
      }
      if (HasValue) {
        output.WriteInt32(2, Value);
      }
      if (HasViewflag) {
        output.WriteInt32(3, Viewflag);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // Decoding starts from _base, so any field missing from the input keeps whatever it held. A
      // tag of 0 ends the loop, unknown tags are skipped, and a repeated field keeps its last
      // value.
      CharacterAttr msg = (CharacterAttr) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return msg;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            msg.Key = input.ReadInt32();
            break;
          }
          case 16: {
            msg.Value = input.ReadInt32();
            break;
          }
          case 24: {
            msg.Viewflag = input.ReadInt32();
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

#endregion Designer generated code
