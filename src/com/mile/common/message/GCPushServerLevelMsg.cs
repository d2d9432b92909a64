/*
 * Encodes and decodes three optional scalars in protocol buffer wire format: ServerLevel (32-bit,
 * field 1), NextTime (64-bit, field 2) and ExpAdd (32-bit, field 3). Setters mark fields present.
 * SerializedSize sums and caches only present fields, WriteTo writes them in field order, and
 * MergeFrom fills them from tags 8, 16 and 24 into the given instance until end of input.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCPushServerLevelMsg : PacketDistributed {
  public const int serverLevelFieldNumber = 1;
    private bool hasServerLevel;
    private int serverLevel_;
    public bool HasServerLevel {
      get { return hasServerLevel; }
    }
    public int ServerLevel {
      get { return serverLevel_; }
      set { SetServerLevel(value); }
    }
    public void SetServerLevel(int value) {
      hasServerLevel = true;
      serverLevel_ = value;
    }

    public const int nextTimeFieldNumber = 2;
    private bool hasNextTime;
    private long nextTime_;
    public bool HasNextTime {
      get { return hasNextTime; }
    }
    public long NextTime {
      get { return nextTime_; }
      set { SetNextTime(value); }
    }
    public void SetNextTime(long value) {
      hasNextTime = true;
      nextTime_ = value;
    }

    public const int expAddFieldNumber = 3;
    private bool hasExpAdd;
    private int expAdd_;
    public bool HasExpAdd {
      get { return hasExpAdd; }
    }
    public int ExpAdd {
      get { return expAdd_; }
      set { SetExpAdd(value); }
    }
    public void SetExpAdd(int value) {
      hasExpAdd = true;
      expAdd_ = value;
    }


    public GCPushServerLevelMsg() {}

    /// <summary>
    /// -1 until the first SerializedSize call; after that the cached total is returned without
    /// rechecking fields.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Present fields each add a tag byte plus varint, e.g. ServerLevel 50 and ExpAdd 10 with no
      // NextTime give 2 + 2 = 4 bytes.
      if (HasServerLevel) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ServerLevel);
      }
      if (HasNextTime) {
        // NextTime uses the 64-bit varint size, up to 10 bytes plus the tag.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, NextTime);
      }
      if (HasExpAdd) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, ExpAdd);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      if (HasServerLevel) {
        output.WriteInt32(1, ServerLevel);
      }
      if (HasNextTime) {
        output.WriteInt64(2, NextTime);
      }
      if (HasExpAdd) {
        output.WriteInt32(3, ExpAdd);
      }
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      GCPushServerLevelMsg    o = (GCPushServerLevelMsg)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          // Tags 8, 16 and 24 are fields 1 to 3 with wire type 0; repeats overwrite.
          case 8: {
            o.ServerLevel = input.ReadInt32();
            break;
          }
          case 16: {
            o.NextTime = input.ReadInt64();
            break;
          }
          case 24: {
            o.ExpAdd = input.ReadInt32();
            break;
          }
          // Tags not listed, or listed fields with a different wire type, are skipped.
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
