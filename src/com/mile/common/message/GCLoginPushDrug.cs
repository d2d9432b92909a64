/*
 * Carries one optional 32-bit DrugId (field 1) in protocol buffer wire format. SetDrugId stores
 * the value and its flag, SerializedSize and WriteTo count and write it only when flagged, and
 * MergeFrom reads it from tag 8 until end of input.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GCLoginPushDrug : PacketDistributed {
  public const int drugIdFieldNumber = 1;
    private bool hasDrugId;
    private int drugId_;
    public bool HasDrugId {
      get { return hasDrugId; }
    }
    public int DrugId {
      get { return drugId_; }
      set { SetDrugId(value); }
    }
    public void SetDrugId(int value) {
      hasDrugId = true;
      drugId_ = value;
    }


    public GCLoginPushDrug() {}

    /// <summary>
    /// Cached size; -1 until computed, then returned by every later call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasDrugId) {
        // A DrugId of 200 costs 1 tag byte + 2 varint bytes = 3; with no id set the whole message
        // is 0 bytes.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, DrugId);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pbd::CodedOutputStream output) {
      int size = SerializedSize ();
      if (HasDrugId) {
        output.WriteInt32(1, DrugId);
      }
    }

    public override global::com.mile.common.message.PacketDistributed MergeFrom(pbd::CodedInputStream input, PacketDistributed _base)
    {
      GCLoginPushDrug    o = (GCLoginPushDrug)   _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return o;
          }
          case 8: {
            // Tag 8 is field 1 as a varint; other tags fall to the skip below.
            o.DrugId = input.ReadInt32();
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Holds only a scalar, so it always reports valid.
    /// </summary>
    public override bool IsInitialized () {
      return true;
    }
      
  }
  
}
