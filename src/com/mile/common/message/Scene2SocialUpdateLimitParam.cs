/*
 * Wire message carrying a list of RankLimit messages as repeated, length-delimited field 1. Size
 * and write both iterate the list in order, framing each element with tag byte 10, its own
 * SerializedSize as a varint, and then its bytes. MergeFrom reads each such record into a new
 * RankLimit and appends it to the list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
using com.mile.common;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages

  [global::System.Serializable]
  public class Scene2SocialUpdateLimitParam : PacketDistributed {
    #region Static variables
    #endregion
    #region Constructors
    public Scene2SocialUpdateLimitParam() { }
    #endregion
    #region Properties
    /// <summary>
    /// Read-only view over the backing list; additions go through AddRankLimits.
    /// </summary>
    public scg::IList<RankLimit> rankLimitsList {
      get { return pbc::Lists.AsReadOnly(rankLimits_); }
    }
    public int rankLimitsCount {
      get { return rankLimits_.Count; }
    }
    /// <summary>
    /// index must lie in 0..rankLimitsCount-1.
    /// </summary>
    public RankLimit GetRankLimits(int index) {
      return rankLimits_[index];
    }
    public void AddRankLimits(RankLimit value) {
      rankLimits_.Add(value);
    }
    public const int rankLimitsFieldNumber = 1;
    private pbc::PopsicleList<RankLimit> rankLimits_ = new pbc::PopsicleList<RankLimit>();
    #endregion

    #region Methods
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (RankLimit element in rankLimitsList) {
        int element_size = element.SerializedSize();
        // A 5-byte element adds 1 + 1 + 5 = 7 bytes. An empty list gives 0, and WriteTo then
        // writes nothing.
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element_size) + element_size;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (RankLimit element in rankLimitsList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Scene2SocialUpdateLimitParam _this = (Scene2SocialUpdateLimitParam)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            RankLimit _rank;
            _rank = new RankLimit();
            input.ReadMessage(_rank);
            // Appends, so decoding into an instance that already holds elements keeps them ahead
            // of the new ones.
            _this.AddRankLimits(_rank);
            break;
          }
        }
      }
    }
    public override bool IsInitialized(){
      // Returns false as soon as one element does, relying on RankLimit's own check. An empty list
      // passes.
      foreach (RankLimit element in rankLimitsList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
