/*
 * Encodes and decodes three optional scalars, a 32-bit state (field 1) and two 64-bit values, guid
 * (field 2) and time (field 3), in protocol buffer wire format. Each setter marks its field
 * present. SerializedSize sums and caches only the present fields, WriteTo emits them in field
 * order, and MergeFrom reads tags 8, 16 and 24 back into them until end of input, skipping every
 * other tag.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCGather : PacketDistributed {
  public const int stateFieldNumber = 1;
    private bool hasState;
    private int state_;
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

    public const int guidFieldNumber = 2;
    private bool hasGuid;
    private long guid_;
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

    public const int timeFieldNumber = 3;
    private bool hasTime;
    private long time_;
    public bool HasTime {
      get { return hasTime; }
    }
    public long Time {
      get { return time_; }
      set { SetTime(value); }
    }
    public void SetTime(long value) {
      hasTime = true;
      time_ = value;
    }


    public GCGather() {}

    /// <summary>
    /// -1 until computed; the first total is reused by every later call, so fields need to be set
    /// first.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Each present field costs a tag byte plus its varint, e.g. State 1, Guid 300 and Time 0
      // give 2 + 3 + 2 = 7 bytes; an absent field costs nothing.
      if (HasState) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, State);
      }
      if (HasGuid) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, Guid);
      }
      if (HasTime) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, Time);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      if (HasState) {
        output.WriteInt32(1, State);
      }
      if (HasGuid) {
        output.WriteInt64(2, Guid);
      }
      if (HasTime) {
        output.WriteInt64(3, Time);
      }
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      GCGather    o = (GCGather)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          // Tags are the field number << 3 with wire type 0: 8, 16 and 24 for fields 1 to 3.
          case 8: {
            o.State = input.ReadInt32();
            break;
          }
          case 16: {
            o.Guid = input.ReadInt64();
            break;
          }
          case 24: {
            o.Time = input.ReadInt64();
            break;
          }
          // Other tags, including these fields sent with another wire type, are skipped.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Holds only scalars, so it always reports valid.
    /// </summary>
    public override bool IsInitialized () {
      return true;
    }
      
  }
  
}
