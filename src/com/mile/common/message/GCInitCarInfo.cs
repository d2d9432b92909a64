/*
 * Holds a nested CarInfo plus optional Result and IsMember integers, and encodes them as protocol
 * buffer fields 1 to 3. CarInfo is sized and written on every call, because the field begins as an
 * empty instance. The two integers go out only after their setters have run. MergeFrom reads
 * fields into an existing instance and swaps in a freshly decoded CarInfo. IsInitialized checks
 * CarInfo only when HasCarInfo is true.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pc = global::Google.ProtocolBuffers.Collections;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

  #region GCInitCarInfo
  [global::System.Serializable]
  public class GCInitCarInfo : PacketDistributed {
    public const int carInfoFieldNumber = 1;
    private bool hasCarInfo;
    /// <summary>
    /// Starts as an empty CarInfo, so the getter returns an object even before anything is set.
    /// </summary>
    private global::com.mile.common.message.CarInfo carInfo_ = new global::com.mile.common.message.CarInfo();

    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;

    public const int isMemberFieldNumber = 3;
    private bool hasIsMember;
    private int isMember_;

    /// <summary>
    /// Is -1 until computed. The setters do not reset it, so set every field, including those
    /// inside CarInfo, before the first size or write call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public GCInitCarInfo() {}

    public bool HasCarInfo {
      get { return hasCarInfo; }
    }
    public global::com.mile.common.message.CarInfo CarInfo {
      get { return carInfo_; }
      set { SetCarInfo(value); }
    }
    public void SetCarInfo(global::com.mile.common.message.CarInfo value) {
      hasCarInfo = true;
      carInfo_ = value;
    }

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
      {
        int messageSize = CarInfo.SerializedSize();
        // Always counted. An empty CarInfo still adds the tag byte plus a one-byte zero length, 2
        // bytes in total, and a 40-byte CarInfo adds 42.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
      }
      if (HasIsMember) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, IsMember);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Field 1 leads the output whether HasCarInfo is set or not.
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) CarInfo.SerializedSize());
      CarInfo.WriteTo(output);
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
      if (HasIsMember) {
        output.WriteInt32(3, IsMember);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.GCInitCarInfo output = (global::com.mile.common.message.GCInitCarInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return output;
          }
          // Tag 10 is field 1, length-delimited (1 << 3 | 2). The decoded CarInfo replaces the
          // existing one rather than merging with it.
          case 10: {
            global::com.mile.common.message.CarInfo subBuilder = new global::com.mile.common.message.CarInfo();
            input.ReadMessage(subBuilder);
            output.CarInfo = subBuilder;
            break;
          }
          // Tags 16 and 24 are fields 2 and 3 as varints. The last value read for each wins.
          case 16: {
            output.Result = input.ReadInt32();
            break;
          }
          case 24: {
            output.IsMember = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      if (HasCarInfo) {
        if (!CarInfo.IsInitialized()) return false;
      }
      return true;
    }
  }
  #endregion
}

#endregion Designer generated code
