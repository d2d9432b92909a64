/*
 * Encodes and decodes four optional 32-bit scalars in protocol buffer wire format: Result (field
 * 1), Type (field 2), RebornCount (field 3) and FreeCount (field 4). Each setter records the value
 * together with its has-flag. SerializedSize adds up and caches only the flagged fields, WriteTo
 * emits them in field order, and MergeFrom reads them back from tags 8, 16, 24 and 32 until end of
 * input, skipping other tags.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCRebornThereResult : PacketDistributed {
  public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }
    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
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

    public const int rebornCountFieldNumber = 3;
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

    public const int freeCountFieldNumber = 4;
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


    public GCRebornThereResult() {}

    /// <summary>
    /// -1 until computed; the first result is cached for every later call, so all four fields need
    /// to be set beforehand.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Each flagged field is 1 tag byte plus a varint, e.g. Result 0, Type 1, RebornCount 2 and
      // FreeCount 5 give 4 × 2 = 8 bytes; a negative value takes 11.
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasType) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasRebornCount) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, RebornCount);
      }
      if (HasFreeCount) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, FreeCount);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      // Fields are written in ascending number order and only when flagged, mirroring
      // SerializedSize.
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasRebornCount) {
        output.WriteInt32(3, RebornCount);
      }
      if (HasFreeCount) {
        output.WriteInt32(4, FreeCount);
      }
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      // The cast requires _base to be a GCRebornThereResult; decoded values land on it, not on
      // this.
      GCRebornThereResult    o = (GCRebornThereResult)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          // Tags are field << 3 with wire type 0: 8, 16, 24 and 32 for fields 1 to 4; the last
          // occurrence of each wins.
          case 8: {
            o.Result = input.ReadInt32();
            break;
          }
          case 16: {
            o.Type = input.ReadInt32();
            break;
          }
          case 24: {
            o.RebornCount = input.ReadInt32();
            break;
          }
          case 32: {
            o.FreeCount = input.ReadInt32();
            break;
          }
          // Anything else is skipped, leaving fields already set on o untouched.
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
