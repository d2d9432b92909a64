/*
 * Holds three optional int32 fields, SweepMaxId, SweepState and ClimpId (fields 1 to 3), and a
 * repeated list of nested SweepAward messages (field 4). The scalar fields follow the has-flag
 * pattern. Each award is written as a length-delimited submessage: a tag, a varint length, then
 * the award's own encoding. Sizing, writing, decoding and the initialization check all recurse
 * into SweepAward, which in turn holds ItemData entries.
 */
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class GCSweepResult : PacketDistributed {
    public const int sweepMaxIdFieldNumber = 1;
    private bool hasSweepMaxId;
    private int sweepMaxId_;
    public bool HasSweepMaxId {
      get {
        return hasSweepMaxId;
      }
    }
    public int SweepMaxId {
      get { return sweepMaxId_; }
      set { SetSweepMaxId(value); }
    }
    public void SetSweepMaxId(int value) {
      hasSweepMaxId = true;
      sweepMaxId_ = value;
    }

    public const int sweepStateFieldNumber = 2;
    private bool hasSweepState;
    private int sweepState_;
    public bool HasSweepState {
      get {
        return hasSweepState;
      }
    }
    public int SweepState {
      get { return sweepState_; }
      set { SetSweepState(value); }
    }
    public void SetSweepState(int value) {
      hasSweepState = true;
      sweepState_ = value;
    }

    public const int climpIdFieldNumber = 3;
    private bool hasClimpId;
    private int climpId_;
    public bool HasClimpId {
      get {
        return hasClimpId;
      }
    }
    public int ClimpId {
      get { return climpId_; }
      set { SetClimpId(value); }
    }
    public void SetClimpId(int value) {
      hasClimpId = true;
      climpId_ = value;
    }

    public const int sweepAwardFieldNumber = 4;
    /// <summary>
    /// Backing list for field 4; it is exposed read-only through sweepAwardList and grows only
    /// through AddSweepAward.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.SweepAward> sweepAward_ =
        new Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.SweepAward>();
    public scg::IList<global::com.mile.common.message.SweepAward> sweepAwardList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(sweepAward_); }
    }
    public int sweepAwardCount {
      get { return sweepAward_.Count; }
    }
    /// <summary>
    /// An index outside 0 to sweepAwardCount - 1 throws.
    /// </summary>
    public global::com.mile.common.message.SweepAward GetSweepAward(int index) {
      return sweepAward_[index];
    }
    /// <summary>
    /// Appends the award; the order of calls is the order in which awards are written.
    /// </summary>
    public void AddSweepAward(global::com.mile.common.message.SweepAward value) {
      sweepAward_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      if (HasSweepMaxId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, SweepMaxId);
      }
      if (HasSweepState) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, SweepState);
      }
      if (HasClimpId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, ClimpId);
      }
      // Each award costs a one-byte tag for field 4, a varint length and the body: an 8-byte award
      // adds 1 + 1 + 8 = 10 bytes, and a body of 128 bytes or more needs a two-byte length.
      foreach (global::com.mile.common.message.SweepAward element in sweepAwardList) {
        int variableFieldSize = element.SerializedSize();
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(4)
             + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) variableFieldSize) + variableFieldSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasSweepMaxId) {
        output.WriteInt32(1, SweepMaxId);
      }
      if (HasSweepState) {
        output.WriteInt32(2, SweepState);
      }
      if (HasClimpId) {
        output.WriteInt32(3, ClimpId);
      }
      foreach (global::com.mile.common.message.SweepAward element in sweepAwardList) {
        // Field 4 with wire type LengthDelimited gives tag byte 34, the same value MergeFrom
        // matches.
        output.WriteTag(4, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        // The length prefix must equal the number of bytes element.WriteTo emits next, or a reader
        // would misplace every later field.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCSweepResult _this = (global::com.mile.common.message.GCSweepResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag yields 0 at the end of input, which ends the loop.
          case 0: {
              return _this;
            }
          case 8: {
              _this.SweepMaxId = input.ReadInt32();
            break;
          }
          case 16: {
              _this.SweepState = input.ReadInt32();
            break;
          }
          case 24: {
              // Tag 24 is field 3 with the varint wire type.
              _this.ClimpId = input.ReadInt32();
            break;
          }
          case 34: {
            // A fresh SweepAward is filled from the length-delimited payload and then appended, so
            // repeated tags build the list in arrival order.
            global::com.mile.common.message.SweepAward element = new global::com.mile.common.message.SweepAward();
              input.ReadMessage(element);
            _this.AddSweepAward(element);
            break;
          }
          default: {
              input.SkipField(tag);
              break;
          }}
      }
    }

    public override bool IsInitialized() {
      // Initialization depends only on the nested awards, because none of the scalar fields is
      // required.
      foreach (global::com.mile.common.message.SweepAward element in sweepAwardList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }

  #endregion

}
