/*
 * Encodes and decodes three optional scalars in protocol buffer wire format: RebornCount (32-bit,
 * field 1), RebornTime (64-bit, field 2) and FreeCount (32-bit, field 3). Each setter stores its
 * value and raises its has-flag. SerializedSize adds only flagged fields and caches the sum,
 * WriteTo emits the same fields in field order, and MergeFrom assigns them from tags 8, 16 and 24
 * until ReadTag returns 0.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCPushPlayerCountMsg : PacketDistributed {
  public const int rebornCountFieldNumber = 1;
    private bool hasRebornCount;
    private int rebornCount_;
    public bool HasRebornCount {
      get { return hasRebornCount; }
    }
    public int RebornCount {
      get { return rebornCount_; }
      set { SetRebornCount(value); }
    }
    public void SetRebornCount(int value) {
      hasRebornCount = true;
      rebornCount_ = value;
    }

    public const int rebornTimeFieldNumber = 2;
    private bool hasRebornTime;
    private long rebornTime_;
    public bool HasRebornTime {
      get { return hasRebornTime; }
    }
    public long RebornTime {
      get { return rebornTime_; }
      set { SetRebornTime(value); }
    }
    public void SetRebornTime(long value) {
      hasRebornTime = true;
      rebornTime_ = value;
    }

    public const int freeCountFieldNumber = 3;
    private bool hasFreeCount;
    private int freeCount_;
    public bool HasFreeCount {
      get { return hasFreeCount; }
    }
    public int FreeCount {
      get { return freeCount_; }
      set { SetFreeCount(value); }
    }
    public void SetFreeCount(int value) {
      hasFreeCount = true;
      freeCount_ = value;
    }


    public GCPushPlayerCountMsg() {}

    /// <summary>
    /// -1 until computed; the first total is reused unchanged, so all fields need to be set before
    /// the first call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Each flagged field is a tag byte plus its varint, e.g. RebornCount 3, RebornTime 1000 and
      // FreeCount 2 give 2 + 3 + 2 = 7 bytes.
      if (HasRebornCount) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, RebornCount);
      }
      if (HasRebornTime) {
        // RebornTime is encoded as int64, so its varint can grow to 10 bytes for large or negative
        // values.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, RebornTime);
      }
      if (HasFreeCount) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, FreeCount);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      if (HasRebornCount) {
        output.WriteInt32(1, RebornCount);
      }
      if (HasRebornTime) {
        output.WriteInt64(2, RebornTime);
      }
      if (HasFreeCount) {
        output.WriteInt32(3, FreeCount);
      }
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      GCPushPlayerCountMsg    o = (GCPushPlayerCountMsg)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          // 8, 16 and 24 are fields 1, 2 and 3 as varints; a duplicate tag overwrites the earlier
          // value.
          case 8: {
            o.RebornCount = input.ReadInt32();
            break;
          }
          case 16: {
            o.RebornTime = input.ReadInt64();
            break;
          }
          case 24: {
            o.FreeCount = input.ReadInt32();
            break;
          }
          // Unrecognized tags are skipped so the remaining fields can still be read.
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
