/*
 * Carries a repeated int32 field 1, exteriorId, encoded unpacked: every value gets its own
 * one-byte tag 8 followed by a varint. Values are appended through AddExteriorId, read through a
 * read-only view, and written back in the order stored. MergeFrom appends one value per tag 8, so
 * the list keeps arrival order and duplicates.
 */
#pragma warning disable 1591, 0612
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message { 
  #region Messages
  [global::System.Serializable]
  public class GCExteriorTimeOutId : PacketDistributed {
    private pbc::PopsicleList<int> exteriorId_ = new pbc::PopsicleList<int>();
    public scg::IList<int> exteriorIdList {
      get { return pbc::Lists.AsReadOnly(exteriorId_); }
    }
    public int exteriorIdCount {
      get { return exteriorId_.Count; }
    }
    public int GetExteriorId(int index) {
      return exteriorId_[index];
    }
    public const int exteriorIdFieldNumber = 1;
    public void AddExteriorId(int value) {
      exteriorId_.Add(value);
    }
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Sums the varint size of each value, then adds one tag byte per value because tag 8 fits in
      // one byte. For example, [5, 300, -1] gives 1 + 2 + 10 = 13 data bytes plus 3 tag bytes, 16
      // in total. An empty list gives 0.
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in exteriorIdList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * exteriorId_.Count;;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // An empty list writes nothing, matching the size of 0.
      if (exteriorId_.Count > 0) {
        foreach (int element in exteriorIdList) {
          output.WriteInt32(exteriorIdFieldNumber, element);
        }
      }
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCExteriorTimeOutId _this = (GCExteriorTimeOutId)(object)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          // Only the unpacked form is read here; a packed encoding under tag 10 reaches the
          // default branch and is skipped.
          case 8: {
            _this.AddExteriorId(input.ReadInt32());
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
      return true;
    }
  }
}
#endregion
