/*
 * Holds five optional values, Result, CarId, PathId, Timeout and IsMember, and encodes them as
 * protocol buffer varint fields 1 to 5, with CarId and Timeout as 64-bit integers. Each field has
 * a presence flag set by its setter. SerializedSize and WriteTo skip absent fields in the same
 * order, so the cached size matches the written bytes. MergeFrom decodes into an existing instance
 * and overwrites any field it finds.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCRunBusinessStart
  [global::System.Serializable]
  public class GCRunBusinessStart : PacketDistributed {
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;

    public const int carIdFieldNumber = 2;
    private bool hasCarId;
    private long carId_;

    public const int pathIdFieldNumber = 3;
    private bool hasPathId;
    private int pathId_;

    public const int timeoutFieldNumber = 4;
    private bool hasTimeout;
    private long timeout_;

    public const int isMemberFieldNumber = 5;
    private bool hasIsMember;
    private int isMember_;

    /// <summary>
    /// -1 marks an uncomputed size. Set all fields before calling SerializedSize or WriteTo, since
    /// the setters leave this value alone.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCRunBusinessStart() {}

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

    public bool HasCarId {
      get { return hasCarId; }
    }
    public long CarId {
      get { return carId_; }
      set { SetCarId(value); }
    }
    public void SetCarId(long value) {
      hasCarId = true;
      carId_ = value;
    }

    public bool HasPathId {
      get { return hasPathId; }
    }
    public int PathId {
      get { return pathId_; }
      set { SetPathId(value); }
    }
    public void SetPathId(int value) {
      hasPathId = true;
      pathId_ = value;
    }

    public bool HasTimeout {
      get { return hasTimeout; }
    }
    public long Timeout {
      get { return timeout_; }
      set { SetTimeout(value); }
    }
    public void SetTimeout(long value) {
      hasTimeout = true;
      timeout_ = value;
    }

    public bool HasIsMember {
      get { return hasIsMember; }
    }
    public int IsMember {
      get { return isMember_; }
      set { SetIsMember(value); }
    }
    public void SetIsMember(int value) {
      hasIsMember = true;
      isMember_ = value;
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasCarId) {
        // A 64-bit varint takes 1 to 10 bytes: CarId 5 costs 2 bytes with its tag, and a negative
        // CarId costs 11.
        size += pb::CodedOutputStream.ComputeInt64Size(2, CarId);
      }
      if (HasPathId) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, PathId);
      }
      if (HasTimeout) {
        // Timeout 3600 takes a two-byte varint, so this field adds 3 bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(4, Timeout);
      }
      if (HasIsMember) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, IsMember);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache before output begins.
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasCarId) {
        output.WriteInt64(2, CarId);
      }
      if (HasPathId) {
        output.WriteInt32(3, PathId);
      }
      if (HasTimeout) {
        output.WriteInt64(4, Timeout);
      }
      if (HasIsMember) {
        output.WriteInt32(5, IsMember);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCRunBusinessStart output = (global::com.mile.common.message.GCRunBusinessStart) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          case 8: {
            output.Result = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2, read as a 64-bit varint so the full long value is kept.
          case 16: {
            output.CarId = input.ReadInt64();
            break;
          }
          case 24: {
            output.PathId = input.ReadInt32();
            break;
          }
          // Tag 32 is field 4, also read as 64-bit.
          case 32: {
            output.Timeout = input.ReadInt64();
            break;
          }
          // Tag 40 is field 5 (5 << 3 | 0).
          case 40: {
            output.IsMember = input.ReadInt32();
            break;
          }
          default: {
            // Unknown or mismatched tags, such as field 2 sent with another wire type, fall here
            // and are skipped.
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
}

#endregion Designer generated code
