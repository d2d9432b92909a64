/*
 * Encodes a protocol buffer message with an optional int32 Victory (field 1), an optional string
 * Mvp (field 2), a repeated BackpackInfo list (field 3) and a nested GreatWallPlayerScoreInfo
 * Score (field 4). Nested messages are written length-delimited: a tag, a varint byte length, then
 * the element's own encoding. Score starts as an empty instance and is written whether or not
 * HasScore is set, while Victory and Mvp are written only when set. MergeFrom appends a freshly
 * decoded BackpackInfo for each field-3 entry and replaces Score for each field-4 entry.
 * IsInitialized recurses into the list and, only when HasScore is set, into Score.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages  
  [global::System.Serializable]
  public class GCGreatWallReward : PacketDistributed {
    public const int victoryFieldNumber = 1;
    private bool hasVictory;
    private int victory_;
    public bool HasVictory {
      get { return hasVictory; }
    }
    public int Victory {
      get { return victory_; }
      set { SetVictory(value); }
    }
    public void SetVictory(int value) {
      hasVictory = true;
      victory_ = value;
    }
    public const int mvpFieldNumber = 2;
    private bool hasMvp;
    /// <summary>
    /// Defaults to an empty string so Mvp reads as non-null before any value is set.
    /// </summary>
    private string mvp_ = string.Empty;
    public bool HasMvp {
      get { return hasMvp; }
    }
    public string Mvp {
      get { return mvp_; }
      set { SetMvp(value); }
    }
    public void SetMvp(string value) {
      hasMvp = true;
      mvp_ = value;
    }
    public const int itemListFieldNumber = 3;
    /// <summary>
    /// Entries are added only through AddItemList; itemListList exposes the list as a read-only
    /// view.
    /// </summary>
    private pbc::PopsicleList<com.mile.common.message.BackpackInfo> itemList_ = new pbc::PopsicleList<com.mile.common.message.BackpackInfo>();
    public scg::IList<com.mile.common.message.BackpackInfo> itemListList {
      get { return pbc::Lists.AsReadOnly(itemList_); }
    }
    public int itemListCount {
      get { return itemList_.Count; }
    }
    /// <summary>
    /// The index must lie between 0 and itemListCount - 1.
    /// </summary>
    public com.mile.common.message.BackpackInfo GetItemList(int index) {
      return itemList_[index];
    }
    public void AddItemList(com.mile.common.message.BackpackInfo value) {
      itemList_.Add(value);
    }
    public const int scoreFieldNumber = 4;
    private bool hasScore;
    /// <summary>
    /// Starts as an empty instance, so Score is non-null before any set, and SerializedSize and
    /// WriteTo can use it without a null check.
    /// </summary>
    private com.mile.common.message.GreatWallPlayerScoreInfo score_ = new com.mile.common.message.GreatWallPlayerScoreInfo();
    public bool HasScore {
      get { return hasScore; }
    }
    public com.mile.common.message.GreatWallPlayerScoreInfo Score {
      get { return score_; }
      set { SetScore(value); }
    }
    public void SetScore(com.mile.common.message.GreatWallPlayerScoreInfo value) {
      hasScore = true;
      score_ = value;
    }
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasVictory) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Victory);
      }
      if (HasMvp) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Mvp);
      }
      // Each element costs a tag, a length prefix and its body: a 5-byte BackpackInfo adds 1 + 1 +
      // 5 = 7 bytes.
      foreach (com.mile.common.message.BackpackInfo element in itemListList) {
        int element_size = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(3)
          + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element_size) + element_size;
      }
      // Unlike fields 1 and 2, there is no HasScore check here: an unset Score still adds its tag,
      // a length prefix and whatever the default instance encodes to.
      int Score_size = Score.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(4)
        + pb::CodedOutputStream.ComputeRawVarint32Size((uint) Score_size) + Score_size;
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasVictory) {
        output.WriteInt32(1, Victory);
      }
      if (HasMvp) {
        output.WriteString(2, Mvp);
      }
      foreach (com.mile.common.message.BackpackInfo element in itemListList) {
        output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
        // The length written here must equal the number of bytes element.WriteTo then emits, or
        // readers will misparse everything that follows.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      // Written unconditionally, matching SerializedSize; an unset Score goes out as the default
      // instance.
      output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Score.SerializedSize());
      Score.WriteTo(output);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCGreatWallReward parent = (GCGreatWallReward)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return parent;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            parent.Victory = input.ReadInt32();
            break;
          }
          // 18 is field 2 with wire type 2 (length-delimited), as strings are encoded.
          case 18: {
            parent.Mvp = input.ReadString();
            break;
          }
          // 26 is field 3, length-delimited. Each occurrence decodes into a new BackpackInfo and
          // is appended, so wire order and duplicates are kept.
          case 26: {
              com.mile.common.message.BackpackInfo subBuilder = new com.mile.common.message.BackpackInfo();
            input.ReadMessage(subBuilder);
            parent.AddItemList(subBuilder);
            break;
          }
          // 34 is field 4. The decoded message replaces any earlier Score and sets HasScore
          // through the setter.
          case 34: {
              com.mile.common.message.GreatWallPlayerScoreInfo subBuilder = new com.mile.common.message.GreatWallPlayerScoreInfo();
            input.ReadMessage(subBuilder);
            parent.Score = subBuilder;
            break;
          }
        }
      }
    }
    public override bool IsInitialized() {
      foreach (com.mile.common.message.BackpackInfo element in itemListList) {
        if (!element.IsInitialized()) {
          return false;
        }
      }
      // Score is validated only when it was explicitly set or decoded, even though it is always
      // written.
      if (HasScore) {
        if (!Score.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
    
  }

  #endregion
}
