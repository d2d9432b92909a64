/*
 * Encodes a protocol buffer message with an optional int32 RoomId (field 1), a repeated
 * GreatWallPlayerScoreInfo list (field 2), and optional int32 CampRedNum, CampBlueNum and
 * SelfRanking (fields 3 to 5). Scalars are emitted only when their has-flags are set, and list
 * entries are each written length-delimited in list order. SerializedSize sums the same pieces
 * that WriteTo emits and caches the total, so set the fields and add the list entries before the
 * first call. MergeFrom appends each decoded list entry and overwrites scalars. IsInitialized
 * checks only the list entries.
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
  public class GCGreatWallViewScore : PacketDistributed {
    public const int roomIdFieldNumber = 1;
    private bool hasRoomId;
    private int roomId_;
    public bool HasRoomId {
      get { return hasRoomId; }
    }
    public int RoomId {
      get { return roomId_; }
      set { SetRoomId(value); }
    }
    public void SetRoomId(int value) {
      hasRoomId = true;
      roomId_ = value;
    }
    public const int playerScoreInfoFieldNumber = 2;
    /// <summary>
    /// Holds entries in the order they were added; it is filled by AddPlayerScoreInfo, including
    /// during MergeFrom.
    /// </summary>
    private pbc::PopsicleList<com.mile.common.message.GreatWallPlayerScoreInfo> playerScoreInfo_ = new pbc::PopsicleList<com.mile.common.message.GreatWallPlayerScoreInfo>();
    public scg::IList<com.mile.common.message.GreatWallPlayerScoreInfo> playerScoreInfoList {
      // Returns a read-only view of the list; use AddPlayerScoreInfo to add entries.
      get { return pbc::Lists.AsReadOnly(playerScoreInfo_); }
    }
    public int playerScoreInfoCount {
      get { return playerScoreInfo_.Count; }
    }
    /// <summary>
    /// The index must lie between 0 and playerScoreInfoCount - 1.
    /// </summary>
    public com.mile.common.message.GreatWallPlayerScoreInfo GetPlayerScoreInfo(int index) {
      return playerScoreInfo_[index];
    }
    public void AddPlayerScoreInfo(com.mile.common.message.GreatWallPlayerScoreInfo value) {
      playerScoreInfo_.Add(value);
    }
    public const int campRedNumFieldNumber = 3;
    private bool hasCampRedNum;
    private int campRedNum_;
    public bool HasCampRedNum {
      get { return hasCampRedNum; }
    }
    public int CampRedNum {
      get { return campRedNum_; }
      set { SetCampRedNum(value); }
    }
    public void SetCampRedNum(int value) {
      hasCampRedNum = true;
      campRedNum_ = value;
    }
    public const int campBlueNumFieldNumber = 4;
    private bool hasCampBlueNum;
    private int campBlueNum_;
    public bool HasCampBlueNum {
      get { return hasCampBlueNum; }
    }
    public int CampBlueNum {
      get { return campBlueNum_; }
      set { SetCampBlueNum(value); }
    }
    public void SetCampBlueNum(int value) {
      hasCampBlueNum = true;
      campBlueNum_ = value;
    }
    public const int selfRankingFieldNumber = 5;
    private bool hasSelfRanking;
    private int selfRanking_;
    public bool HasSelfRanking {
      get { return hasSelfRanking; }
    }
    public int SelfRanking {
      get { return selfRanking_; }
      set { SetSelfRanking(value); }
    }
    public void SetSelfRanking(int value) {
      hasSelfRanking = true;
      selfRanking_ = value;
    }
    /// <summary>
    /// -1 means not computed. Once set, the value is returned even if entries are added later, so
    /// the list must be complete before sizing.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasRoomId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RoomId);
      }
      // Example: two entries of 10 and 200 bytes add (1 + 1 + 10) + (1 + 2 + 200) = 215 bytes,
      // since a length above 127 needs a 2-byte varint.
      foreach (com.mile.common.message.GreatWallPlayerScoreInfo element in playerScoreInfoList) {
        int element_size = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(2)
          + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element_size) + element_size;
      }
      // A camp count that was set to 0 still costs 2 bytes; an unset one costs nothing.
      if (HasCampRedNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, CampRedNum);
      }
      if (HasCampBlueNum) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, CampBlueNum);
      }
      if (HasSelfRanking) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, SelfRanking);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasRoomId) {
        output.WriteInt32(1, RoomId);
      }
      // Written between fields 1 and 3, matching the ascending order used in SerializedSize.
      foreach (com.mile.common.message.GreatWallPlayerScoreInfo element in playerScoreInfoList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // This length prefix must match the bytes element.WriteTo produces next.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasCampRedNum) {
        output.WriteInt32(3, CampRedNum);
      }
      if (HasCampBlueNum) {
        output.WriteInt32(4, CampBlueNum);
      }
      if (HasSelfRanking) {
        output.WriteInt32(5, SelfRanking);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCGreatWallViewScore parent = (GCGreatWallViewScore)_base;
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
            parent.RoomId = input.ReadInt32();
            break;
          }
          // 18 is field 2, length-delimited. Each occurrence is read into a fresh
          // GreatWallPlayerScoreInfo and appended, so duplicates stay as separate entries.
          case 18: {
              com.mile.common.message.GreatWallPlayerScoreInfo subBuilder = new com.mile.common.message.GreatWallPlayerScoreInfo();
            input.ReadMessage(subBuilder);
            parent.AddPlayerScoreInfo(subBuilder);
            break;
          }
          // 24, 32 and 40 are fields 3, 4 and 5 with varint wire type; a repeated tag overwrites
          // the earlier value.
          case 24: {
            parent.CampRedNum = input.ReadInt32();
            break;
          }
          case 32: {
            parent.CampBlueNum = input.ReadInt32();
            break;
          }
          case 40: {
            parent.SelfRanking = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Only list entries are checked, because every scalar field here is optional.
    /// </summary>
    public override bool IsInitialized() {
      foreach (com.mile.common.message.GreatWallPlayerScoreInfo element in playerScoreInfoList) {
        if (!element.IsInitialized()) {
          return false;
        }
      }
      return true;
    }
    
  }
  #endregion
}
