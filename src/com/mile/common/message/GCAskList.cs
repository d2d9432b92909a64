/*
 * Carries a list of TeamMember entries as repeated field 1 and an optional int32 Result as field 2
 * in a protocol buffers message. Each list entry is encoded as its own length-delimited record.
 * SerializedSize and WriteTo therefore ask every member for its size, and MergeFrom builds one new
 * TeamMember per tag-10 record and appends it. IsInitialized depends on every member being
 * initialized.
 */
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region GCAskList
  [global::System.Serializable]
  public class GCAskList : PacketDistributed {
    #region AskPlayerList
    public const int askPlayerListFieldNumber = 1;
    /// <summary>
    /// Backing store for the repeated field; callers see it only through the read-only
    /// askPlayerListList view or through AddAskPlayerList.
    /// </summary>
    private global::Google.ProtocolBuffers.Collections.PopsicleList<TeamMember> askPlayerList_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<TeamMember>();
    public scg::IList<TeamMember> askPlayerListList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(askPlayerList_); }
    }
    public int askPlayerListCount {
      get { return askPlayerList_.Count; }
    }
    public TeamMember GetAskPlayerList(int index) {
      return askPlayerList_[index];
    }
    public void AddAskPlayerList(TeamMember value) {
      askPlayerList_.Add(value);
    }
    #endregion
    #region Result
    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_ = 0;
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
    #endregion
    private int memoizedSerializedSize = -1;
    public GCAskList() {
    }

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each entry costs tag + length varint + body: a 130-byte member adds 1 + 2 + 130 = 133
      // bytes, and an empty list adds nothing.
      foreach (TeamMember element in askPlayerListList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
      }
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      // The length prefix must precede the body so the reader knows where each member ends; the
      // prefix comes from the member's own SerializedSize.
      foreach (TeamMember element in askPlayerListList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCAskList _this = (GCAskList) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          // Tag 10 is field 1 with wire type 2. Each occurrence appends, so entries accumulate in
          // arrival order and entries already in _this are kept.
          case 10: {
            TeamMember subBuilder = new TeamMember();
            input.ReadMessage(subBuilder);
            _this.AddAskPlayerList(subBuilder);
            break;
          }
          case 16: {
            _this.Result = input.ReadInt32();
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// An empty list yields true; one uninitialized member makes the whole message uninitialized.
    /// </summary>
    public override bool IsInitialized() {
      foreach (TeamMember element in askPlayerListList) {
        if (!element.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
  }
  #endregion
}
