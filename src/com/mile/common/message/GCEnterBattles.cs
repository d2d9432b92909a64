/*
 * Holds a list of 64-bit ids and converts it to and from protobuf wire bytes. AddGuid fills the
 * list, SerializedSize computes and caches the encoded length, WriteTo emits one tagged varint per
 * id, and MergeFrom appends ids read from a stream to the instance it is given.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCEnterBattles : PacketDistributed {
    public const int guidFieldNumber = 1;
    private pbc::PopsicleList<long> guid_ = new pbc::PopsicleList<long>();
    public scg::IList<long> guidList {
      get { return pbc::Lists.AsReadOnly(guid_); }
    }
    public int guidCount {
      get { return guid_.Count; }
    }
    public long GetGuid(int index) {
      return guid_[index];
    }
    public void AddGuid(long value) {
      guid_.Add(value);
    }
    
    private int memoizedSerializedSize = -1;
    override public int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      {
        int dataSize = 0;
        foreach (long element in guidList) {
          // Varint length of each id without its tag; a negative id takes 10 bytes.
          dataSize += pb::CodedOutputStream.ComputeInt64SizeNoTag(element);
        }
        size += dataSize;
        // Ids are written unpacked, with a one-byte tag each for field 1. For example, ids {5,
        // 300} give 1 + 2 data bytes plus 2 tag bytes, 5 in all.
        size += 1 * guid_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (guid_.Count > 0) {
        foreach (long element in guidList) {
          output.WriteInt64(1, element);
        }
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCEnterBattles value = (GCEnterBattles) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return value;
          // Tag 8 is field 1 with varint type; each occurrence appends one more id.
          case 8: {
            value.AddGuid(input.ReadInt64());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }


    override public bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
