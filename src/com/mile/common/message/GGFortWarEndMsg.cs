/*
 * Carries a list of FortWarResultInfo entries under field 1 and moves it to and from protobuf wire
 * bytes. Entries are added one at a time through AddInfo and read back through a read-only view,
 * by index or by count. Each entry is written as a length-delimited nested message whose length
 * comes from the entry's own SerializedSize. MergeFrom appends each nested message it reads.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class GGFortWarEndMsg : PacketDistributed {
  #region Builders
    public GGFortWarEndMsg() {
    }

    public const int infoFieldNumber = 1;
    /// <summary>
    /// Callers see this list only through the read-only infoList wrapper, so AddInfo is the only
    /// way the shown code grows it.
    /// </summary>
    private pbc::PopsicleList<FortWarResultInfo> info_ = new pbc::PopsicleList<FortWarResultInfo>();
    public scg::IList<FortWarResultInfo> infoList {
      get { return pbc::Lists.AsReadOnly(info_); }
    }
    public int infoCount {
      get { return info_.Count; }
    }
    public FortWarResultInfo GetInfo(int index) {
      return info_ [index];
    }
    public void AddInfo(FortWarResultInfo value) {
      info_.Add(value);
    }

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      size = 0;
      foreach (FortWarResultInfo element in infoList) {
        int messageSize = element.SerializedSize();
        // Each entry costs tag + length prefix + body: an entry of 5 bytes gives 1 + 1 + 5 = 7,
        // and an empty list gives 0.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (FortWarResultInfo element in infoList) {
        // Field 1 with wire type LengthDelimited yields tag byte 10, the value MergeFrom matches.
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      GGFortWarEndMsg self = (GGFortWarEndMsg) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          case 10: {
            // Each occurrence of tag 10 adds a new entry, so merging into a non-empty instance
            // appends rather than replaces.
            FortWarResultInfo subMessage = new FortWarResultInfo();
            input.ReadMessage(subMessage);
            self.AddInfo(subMessage);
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
    /// Returns false as soon as any entry reports false; an empty list counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      foreach (FortWarResultInfo element in infoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion
  }
}

#endregion
