/*
 * Defines message classes that carry optional int32, int64 and string fields, and lists of nested
 * messages, in the protocol buffers wire format as PacketDistributed packets. Each scalar setter
 * raises a presence flag, and only flagged fields are counted and written. SerializedSize adds up
 * the encoded bytes on its first call and caches the total. WriteTo emits present fields in
 * field-number order. MergeFrom reads tags into the object it is given until the input ends.
 * Nothing shown resets the cache, so a field set after the first SerializedSize or WriteTo call is
 * not reflected in the cached size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  #region Messages

    /// <summary>
    /// Carries two optional int32 fields numbered 2 and 3 and has no field 1, so MergeFrom skips a
    /// field-1 entry arriving in the input like any other unknown tag.
    /// </summary>
    [global::System.Serializable]
  public class GGRankAwardMsg : PacketDistributed {


    #region Fields

    /// <summary>
    /// Field 2 sent as a varint gives the tag 16 that MergeFrom matches, because a tag is the field
    /// number shifted left three bits ORed with the wire type: 2 &lt;&lt; 3 | 0 = 16.
    /// </summary>
    public const int typeFieldNumber = 2;
    /// <summary>
    /// Raised only by SetType and never cleared here. An explicit Type of 0 still counts as present
    /// and is still written, while an unset Type is left out of the output entirely.
    /// </summary>
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }

    /// <summary>
    /// Both the Type setter and MergeFrom go through this method, so a value read from input is
    /// marked present exactly like one set by the caller.
    /// </summary>
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }



    /// <summary>
    /// Field 3 as a varint gives tag 24 (3 &lt;&lt; 3 | 0), the case MergeFrom uses for RankIndex.
    /// </summary>
    public const int rankIndexFieldNumber = 3;
    private bool hasRankIndex;
    private int rankIndex_;
    public bool HasRankIndex {
      get { return hasRankIndex; }
    }
    public int RankIndex {
      get { return rankIndex_; }
      set { SetRankIndex(value); }
    }

    public void SetRankIndex(int value) {
      hasRankIndex = true;
      rankIndex_ = value;
    }



    #endregion

    #region Methods

      /// <summary>
      /// -1 marks a size not yet computed. An encoded size is never negative, so -1 cannot clash
      /// with a real result, and an empty message caches 0.
      /// </summary>
      private int memoizedSerializedSize = -1;

      /// <summary>
      /// Each present int32 costs one tag byte, since field numbers below 16 fit in one, plus its
      /// varint. Type = 300 adds 1 + 2 = 3 bytes. A negative value takes 10 varint bytes because it
      /// is sign-extended to 64 bits. With neither field set the result is 0.
      /// </summary>
      public override int SerializedSize()
      {
		int size = memoizedSerializedSize;
		if (size != -1) {
			return size;
		}
		size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        if (HasRankIndex) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, RankIndex);
        }
	    memoizedSerializedSize = size;
		return size;
      }

    /// <summary>
    /// Uses the same presence checks and field order as SerializedSize. A parent message that
    /// writes this message's length before its bytes depends on the two agreeing.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        if (HasType) {
          output.WriteInt32(2, Type);
        }
        if (HasRankIndex) {
          output.WriteInt32(3, RankIndex);
        }
    }

      /// <summary>
      /// Fills the object passed as _base rather than a new one, and returns that same object. The
      /// cast throws InvalidCastException when _base is another message type. Fields absent from
      /// the input keep their earlier values, and a field that appears twice ends with the last
      /// value read.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GGRankAwardMsg _res = (GGRankAwardMsg)_base;
        while (true) {
          // ReadTag yields 0 at the end of the input, or at the end of a length-limited nested
          // slice, and case 0 is the only way out of the loop.
          uint tag = input.ReadTag();
          switch (tag) {
            case 0:
              {
                return _res;
              }
            // Unknown tags are skipped whole, so the rest of the input stays aligned. This
            // includes a known field number sent with another wire type, for example 18 for field
            // 2 as length-delimited.
            default: {
              input.SkipField(tag);
              break;
            }
            case 16: {
              _res.Type = input.ReadInt32();
              break;
            }
            case 24: {
              _res.RankIndex = input.ReadInt32();
              break;
            }
          }
        }
      }
    /// <summary>
    /// No field is required, so any state, including an empty message, counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }
    #endregion

  }

    /// <summary>
    /// Holds one int64, two strings and eleven int32 values under fields 1 to 14. Every tag fits in
    /// one byte because the highest, 14 &lt;&lt; 3 = 112, is below 128.
    /// </summary>
    [global::System.Serializable]
  public class RankInfo : PacketDistributed {


    #region Fields

    public const int playerIdFieldNumber = 1;
    private bool hasPlayerId;
    /// <summary>
    /// Encoded as an int64 varint under tag 8. An id of 1000 takes 2 varint bytes, and a negative
    /// id takes 10.
    /// </summary>
    private long playerId_;
    public bool HasPlayerId {
      get { return hasPlayerId; }
    }
    public long PlayerId {
      get { return playerId_; }
      set { SetPlayerId(value); }
    }

    public void SetPlayerId(long value) {
      hasPlayerId = true;
      playerId_ = value;
    }



    public const int playerNameFieldNumber = 2;
    private bool hasPlayerName;
    /// <summary>
    /// Starts as an empty string so PlayerName does not return null before it is set. HasPlayerName
    /// stays false until SetPlayerName runs.
    /// </summary>
    private string playerName_ = "";
    public bool HasPlayerName {
      get { return hasPlayerName; }
    }
    public string PlayerName {
      get { return playerName_; }
      set { SetPlayerName(value); }
    }

    /// <summary>
    /// Marks the name present even for an empty string. An empty name is then written as a
    /// zero-length field (tag plus a 0 length byte, 2 bytes) instead of being left out.
    /// </summary>
    public void SetPlayerName(string value) {
      hasPlayerName = true;
      playerName_ = value;
    }



    public const int warGroupNameFieldNumber = 3;
    private bool hasWarGroupName;
    /// <summary>
    /// Same pattern as playerName_: defaults to an empty string, and is written only once
    /// SetWarGroupName has run.
    /// </summary>
    private string warGroupName_ = "";
    public bool HasWarGroupName {
      get { return hasWarGroupName; }
    }
    public string WarGroupName {
      get { return warGroupName_; }
      set { SetWarGroupName(value); }
    }

    public void SetWarGroupName(string value) {
      hasWarGroupName = true;
      warGroupName_ = value;
    }



    public const int levelFieldNumber = 4;
    private bool hasLevel;
    private int level_;
    public bool HasLevel {
      get { return hasLevel; }
    }
    public int Level {
      get { return level_; }
      set { SetLevel(value); }
    }

    public void SetLevel(int value) {
      hasLevel = true;
      level_ = value;
    }



    public const int battleNumFieldNumber = 5;
    private bool hasBattleNum;
    private int battleNum_;
    public bool HasBattleNum {
      get { return hasBattleNum; }
    }
    public int BattleNum {
      get { return battleNum_; }
      set { SetBattleNum(value); }
    }

    public void SetBattleNum(int value) {
      hasBattleNum = true;
      battleNum_ = value;
    }



    public const int careerFieldNumber = 6;
    private bool hasCareer;
    private int career_;
    public bool HasCareer {
      get { return hasCareer; }
    }
    public int Career {
      get { return career_; }
      set { SetCareer(value); }
    }

    public void SetCareer(int value) {
      hasCareer = true;
      career_ = value;
    }



    public const int titleIdFieldNumber = 7;
    private bool hasTitleId;
    private int titleId_;
    public bool HasTitleId {
      get { return hasTitleId; }
    }
    public int TitleId {
      get { return titleId_; }
      set { SetTitleId(value); }
    }

    public void SetTitleId(int value) {
      hasTitleId = true;
      titleId_ = value;
    }



    public const int petIdFieldNumber = 8;
    private bool hasPetId;
    private int petId_;
    public bool HasPetId {
      get { return hasPetId; }
    }
    public int PetId {
      get { return petId_; }
      set { SetPetId(value); }
    }

    public void SetPetId(int value) {
      hasPetId = true;
      petId_ = value;
    }



    public const int petBattleNumFieldNumber = 9;
    private bool hasPetBattleNum;
    private int petBattleNum_;
    public bool HasPetBattleNum {
      get { return hasPetBattleNum; }
    }
    public int PetBattleNum {
      get { return petBattleNum_; }
      set { SetPetBattleNum(value); }
    }

    public void SetPetBattleNum(int value) {
      hasPetBattleNum = true;
      petBattleNum_ = value;
    }



    /// <summary>
    /// From this field on, the size and write code pass the field-number constants instead of
    /// literals. Both forms give the same numbers, so renumbering a field means changing its
    /// constant together with the matching MergeFrom case, which is tag 80 for field 10.
    /// </summary>
    public const int climbPassIdFieldNumber = 10;
    private bool hasClimbPassId;
    private int climbPassId_;
    public bool HasClimbPassId {
      get { return hasClimbPassId; }
    }
    public int ClimbPassId {
      get { return climbPassId_; }
      set { SetClimbPassId(value); }
    }

    public void SetClimbPassId(int value) {
      hasClimbPassId = true;
      climbPassId_ = value;
    }



    public const int warGroupLevelFieldNumber = 11;
    private bool hasWarGroupLevel;
    private int warGroupLevel_;
    public bool HasWarGroupLevel {
      get { return hasWarGroupLevel; }
    }
    public int WarGroupLevel {
      get { return warGroupLevel_; }
      set { SetWarGroupLevel(value); }
    }

    public void SetWarGroupLevel(int value) {
      hasWarGroupLevel = true;
      warGroupLevel_ = value;
    }



    public const int warGroupBattleNumFieldNumber = 12;
    private bool hasWarGroupBattleNum;
    private int warGroupBattleNum_;
    public bool HasWarGroupBattleNum {
      get { return hasWarGroupBattleNum; }
    }
    public int WarGroupBattleNum {
      get { return warGroupBattleNum_; }
      set { SetWarGroupBattleNum(value); }
    }

    public void SetWarGroupBattleNum(int value) {
      hasWarGroupBattleNum = true;
      warGroupBattleNum_ = value;
    }



    public const int vipLevelFieldNumber = 13;
    private bool hasVipLevel;
    private int vipLevel_;
    public bool HasVipLevel {
      get { return hasVipLevel; }
    }
    public int VipLevel {
      get { return vipLevel_; }
      set { SetVipLevel(value); }
    }

    public void SetVipLevel(int value) {
      hasVipLevel = true;
      vipLevel_ = value;
    }



    public const int operateNumFieldNumber = 14;
    private bool hasOperateNum;
    private int operateNum_;
    public bool HasOperateNum {
      get { return hasOperateNum; }
    }
    public int OperateNum {
      get { return operateNum_; }
      set { SetOperateNum(value); }
    }

    public void SetOperateNum(int value) {
      hasOperateNum = true;
      operateNum_ = value;
    }



    #endregion

    #region Methods

      /// <summary>
      /// Per-instance cache with the same -1 rule as in GGRankAwardMsg. Each RankInfo caches its
      /// own size.
      /// </summary>
      private int memoizedSerializedSize = -1;

      /// <summary>
      /// String fields cost tag + length varint + UTF-8 bytes, so a PlayerName of "abc" adds 1 + 1
      /// + 3 = 5. PlayerId = 1000 adds 1 tag byte + 2 varint bytes = 3. Together with nothing else
      /// set, that caches 8.
      /// </summary>
      public override int SerializedSize()
      {
		int size = memoizedSerializedSize;
		if (size != -1) {
			return size;
		}
		size = 0;
        if (HasPlayerId) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerId);
        }
        if (HasPlayerName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, PlayerName);
        }
        if (HasWarGroupName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, WarGroupName);
        }
        if (HasLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Level);
        }
        if (HasBattleNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(5, BattleNum);
        }
        if (HasCareer) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, Career);
        }
        if (HasTitleId) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, TitleId);
        }
        if (HasPetId) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, PetId);
        }
        if (HasPetBattleNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, PetBattleNum);
        }
        if (HasClimbPassId) {
          size += pb::CodedOutputStream.ComputeInt32Size(climbPassIdFieldNumber, ClimbPassId);
        }
        if (HasWarGroupLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(warGroupLevelFieldNumber, WarGroupLevel);
        }
        if (HasWarGroupBattleNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(warGroupBattleNumFieldNumber, WarGroupBattleNum);
        }
        if (HasVipLevel) {
          size += pb::CodedOutputStream.ComputeInt32Size(vipLevelFieldNumber, VipLevel);
        }
        if (HasOperateNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(operateNumFieldNumber, OperateNum);
        }
	    memoizedSerializedSize = size;
		return size;
      }

    /// <summary>
    /// Writes fields 1 to 14 in ascending order under the same presence checks as SerializedSize,
    /// so the byte count written matches the cached size.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        if (HasPlayerId) {
          output.WriteInt64(1, PlayerId);
        }
        if (HasPlayerName) {
          output.WriteString(2, PlayerName);
        }
        if (HasWarGroupName) {
          output.WriteString(3, WarGroupName);
        }
        if (HasLevel) {
          output.WriteInt32(4, Level);
        }
        if (HasBattleNum) {
          output.WriteInt32(5, BattleNum);
        }
        if (HasCareer) {
          output.WriteInt32(6, Career);
        }
        if (HasTitleId) {
          output.WriteInt32(7, TitleId);
        }
        if (HasPetId) {
          output.WriteInt32(8, PetId);
        }
        if (HasPetBattleNum) {
          output.WriteInt32(9, PetBattleNum);
        }
        if (HasClimbPassId) {
          output.WriteInt32(climbPassIdFieldNumber, ClimbPassId);
        }
        if (HasWarGroupLevel) {
          output.WriteInt32(warGroupLevelFieldNumber, WarGroupLevel);
        }
        if (HasWarGroupBattleNum) {
          output.WriteInt32(warGroupBattleNumFieldNumber, WarGroupBattleNum);
        }
        if (HasVipLevel) {
          output.WriteInt32(vipLevelFieldNumber, VipLevel);
        }
        if (HasOperateNum) {
          output.WriteInt32(operateNumFieldNumber, OperateNum);
        }
    }

      /// <summary>
      /// Varint fields use tags 8 to 112 in steps of 8. The two strings use wire type 2, hence 18
      /// (2 &lt;&lt; 3 | 2) for PlayerName and 26 (3 &lt;&lt; 3 | 2) for WarGroupName.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      RankInfo _res = (RankInfo)_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0:
              {
                return _res;
              }
            // A tag for any field number above 14, or a known number with an unexpected wire type,
            // is consumed and dropped without touching the object.
            default: {
              input.SkipField(tag);
              break;
            }
            case 8: {
              _res.PlayerId = input.ReadInt64();
              break;
            }
            case 18: {
              _res.PlayerName = input.ReadString();
              break;
            }
            case 26: {
              _res.WarGroupName = input.ReadString();
              break;
            }
            case 32: {
              _res.Level = input.ReadInt32();
              break;
            }
            case 40: {
              _res.BattleNum = input.ReadInt32();
              break;
            }
            case 48: {
              _res.Career = input.ReadInt32();
              break;
            }
            case 56: {
              _res.TitleId = input.ReadInt32();
              break;
            }
            case 64: {
              _res.PetId = input.ReadInt32();
              break;
            }
            case 72: {
              _res.PetBattleNum = input.ReadInt32();
              break;
            }
            case 80: {
              _res.ClimbPassId = input.ReadInt32();
              break;
            }
            case 88: {
              _res.WarGroupLevel = input.ReadInt32();
              break;
            }
            case 96: {
              _res.WarGroupBattleNum = input.ReadInt32();
              break;
            }
            case 104: {
              _res.VipLevel = input.ReadInt32();
              break;
            }
            case 112: {
              _res.OperateNum = input.ReadInt32();
              break;
            }
          }
        }
      }
    /// <summary>
    /// Has no required fields and no nested messages, so this always reports true.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }
    #endregion

  }

    /// <summary>
    /// Carries a single optional int32 Id under field 1, read back from tag 8 (1 &lt;&lt; 3 | 0).
    /// </summary>
    [global::System.Serializable]
  public class CGBuyFundGiftBag : PacketDistributed {


    #region Fields

    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }

    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }



    #endregion

    #region Methods

      private int memoizedSerializedSize = -1;

      /// <summary>
      /// One tag byte plus the varint of Id: Id = 5 gives 1 + 1 = 2 bytes, and an unset Id gives 0.
      /// </summary>
      public override int SerializedSize()
      {
		int size = memoizedSerializedSize;
		if (size != -1) {
			return size;
		}
		size = 0;
        if (HasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
	    memoizedSerializedSize = size;
		return size;
      }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        if (HasId) {
          output.WriteInt32(1, Id);
        }
    }

      /// <summary>
      /// Repeated field-1 entries in the input each overwrite Id, so the last one read wins. An
      /// input with no field-1 entry leaves HasId as it was before the call.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGBuyFundGiftBag _res = (CGBuyFundGiftBag)_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0:
              {
                return _res;
              }
            default: {
              input.SkipField(tag);
              break;
            }
            case 8: {
              _res.Id = input.ReadInt32();
              break;
            }
          }
        }
      }
    /// <summary>
    /// Always true, because the single field is optional.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }
    #endregion

  }

    /// <summary>
    /// Two optional int32 values: Id under field 1 (tag 8) and Type under field 2 (tag 16).
    /// </summary>
    [global::System.Serializable]
  public class CGGetRechargeOperate : PacketDistributed {


    #region Fields

    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }

    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }



    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }

    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }



    #endregion

    #region Methods

      private int memoizedSerializedSize = -1;

      /// <summary>
      /// Id = 1 and Type = 200 give (1 + 1) + (1 + 2) = 5 bytes, since 200 is at least 128 and
      /// needs a second varint byte.
      /// </summary>
      public override int SerializedSize()
      {
		int size = memoizedSerializedSize;
		if (size != -1) {
			return size;
		}
		size = 0;
        if (HasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
	    memoizedSerializedSize = size;
		return size;
      }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        if (HasId) {
          output.WriteInt32(1, Id);
        }
        if (HasType) {
          output.WriteInt32(2, Type);
        }
    }

      /// <summary>
      /// Tags 8 and 16 map to Id and Type. Everything else, including a tag of either field with a
      /// non-varint wire type, is skipped.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGGetRechargeOperate _res = (CGGetRechargeOperate)_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0:
              {
                return _res;
              }
            default: {
              input.SkipField(tag);
              break;
            }
            case 8: {
              _res.Id = input.ReadInt32();
              break;
            }
            case 16: {
              _res.Type = input.ReadInt32();
              break;
            }
          }
        }
      }
    public override bool IsInitialized() {
        return true;
    }
    #endregion

  }

    /// <summary>
    /// Type here is field 1 and Result is field 2. In GGRankAwardMsg, Type is field 2, so the same
    /// property name maps to different tags in different messages.
    /// </summary>
    [global::System.Serializable]
  public class GCBuyFundGiftBagResult : PacketDistributed {


    #region Fields

    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }

    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }



    public const int resultFieldNumber = 2;
    private bool hasResult;
    private int result_;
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

    #region Methods

      private int memoizedSerializedSize = -1;

      /// <summary>
      /// Result = -1 on its own costs 1 tag byte + 10 varint bytes = 11, while Result = 0 costs 1 +
      /// 1 = 2 and is still written once set.
      /// </summary>
      public override int SerializedSize()
      {
		int size = memoizedSerializedSize;
		if (size != -1) {
			return size;
		}
		size = 0;
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
        }
	    memoizedSerializedSize = size;
		return size;
      }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        if (HasType) {
          output.WriteInt32(1, Type);
        }
        if (HasResult) {
          output.WriteInt32(2, Result);
        }
    }

      /// <summary>
      /// Tag 8 fills Type and tag 16 fills Result, following this class's own numbering.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCBuyFundGiftBagResult _res = (GCBuyFundGiftBagResult)_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0:
              {
                return _res;
              }
            default: {
              input.SkipField(tag);
              break;
            }
            case 8: {
              _res.Type = input.ReadInt32();
              break;
            }
            case 16: {
              _res.Result = input.ReadInt32();
              break;
            }
          }
        }
      }
    public override bool IsInitialized() {
        return true;
    }
    #endregion

  }

    /// <summary>
    /// Three optional int32 values numbered 1 to 3, read back from tags 8, 16 and 24.
    /// </summary>
    [global::System.Serializable]
  public class GCGetRechargeOperateResult : PacketDistributed {


    #region Fields

    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }

    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }



    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }

    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }



    public const int resultFieldNumber = 3;
    private bool hasResult;
    private int result_;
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

    #region Methods

      private int memoizedSerializedSize = -1;

      /// <summary>
      /// With all three fields set to small non-negative values below 128, the size is 3 × (1 + 1)
      /// = 6 bytes.
      /// </summary>
      public override int SerializedSize()
      {
		int size = memoizedSerializedSize;
		if (size != -1) {
			return size;
		}
		size = 0;
        if (HasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
        }
	    memoizedSerializedSize = size;
		return size;
      }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        if (HasId) {
          output.WriteInt32(1, Id);
        }
        if (HasType) {
          output.WriteInt32(2, Type);
        }
        if (HasResult) {
          output.WriteInt32(3, Result);
        }
    }

      /// <summary>
      /// Fields may arrive in any order. Each tag is matched on its own, so the input order does
      /// not matter for the result.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCGetRechargeOperateResult _res = (GCGetRechargeOperateResult)_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0:
              {
                return _res;
              }
            default: {
              input.SkipField(tag);
              break;
            }
            case 8: {
              _res.Id = input.ReadInt32();
              break;
            }
            case 16: {
              _res.Type = input.ReadInt32();
              break;
            }
            case 24: {
              _res.Result = input.ReadInt32();
              break;
            }
          }
        }
      }
    public override bool IsInitialized() {
        return true;
    }
    #endregion

  }

    /// <summary>
    /// Holds only a repeated list of RechargeOperateInfo entries under field 1, each encoded as a
    /// nested length-delimited message.
    /// </summary>
    [global::System.Serializable]
  public class GCRechargeOperateAllTableMsg : PacketDistributed {


    #region Fields

    public const int rechagreOperateFieldNumber = 1;
    /// <summary>
    /// Owned by this message. Callers reach it through a read-only wrapper and can only append
    /// through AddRechagreOperate.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.RechargeOperateInfo> rechagreOperate_ = new pbc::PopsicleList<global::com.mile.common.message.RechargeOperateInfo>();

      /// <summary>
      /// Wraps the same underlying list rather than a snapshot, so later additions show through it,
      /// and writes through the wrapper are refused.
      /// </summary>
      public scg::IList<global::com.mile.common.message.RechargeOperateInfo> rechagreOperateList {
        get { return pbc::Lists.AsReadOnly(rechagreOperate_); }
      }

      public int rechagreOperateCount {
        get { return rechagreOperate_.Count; }
      }
      /// <summary>
      /// Indexes the list directly. An index outside 0 to rechagreOperateCount - 1 throws from the
      /// list indexer.
      /// </summary>
      public global::com.mile.common.message.RechargeOperateInfo GetRechagreOperate(int index) {
        return rechagreOperate_[index];
      }
      /// <summary>
      /// Appends in call order, which is also the order in which WriteTo emits the entries.
      /// MergeFrom uses the same method for each entry it reads.
      /// </summary>
      public void AddRechagreOperate(global::com.mile.common.message.RechargeOperateInfo value) {
        rechagreOperate_.Add(value);
      }
    #endregion

    #region Methods

      private int memoizedSerializedSize = -1;

      /// <summary>
      /// Each entry costs its tag (1 byte for field 1), a varint of its own size, and that size. A
      /// 4-byte entry adds 1 + 1 + 4 = 6, and a 200-byte entry adds 1 + 2 + 200 = 203. An empty
      /// list gives 0. Each element's size is also cached inside that element.
      /// </summary>
      public override int SerializedSize()
      {
		int size = memoizedSerializedSize;
		if (size != -1) {
			return size;
		}
		size = 0;
        foreach (global::com.mile.common.message.RechargeOperateInfo element in rechagreOperateList) {
          int pbs = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) pbs) + pbs;
        }
	    memoizedSerializedSize = size;
		return size;
      }

    /// <summary>
    /// For each entry, writes tag 10 (field 1, length-delimited), then the entry's size, then its
    /// bytes. A reader finds the next entry only if that size equals what the entry actually
    /// writes.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        foreach (global::com.mile.common.message.RechargeOperateInfo element in rechagreOperateList) {
          output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
    }

      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCRechargeOperateAllTableMsg _res = (GCRechargeOperateAllTableMsg)_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0:
              {
                return _res;
              }
            default: {
              input.SkipField(tag);
              break;
            }
            // A fresh RechargeOperateInfo is filled by ReadMessage from the slice bounded by its
            // length prefix and then appended. Entries therefore add to whatever the list already
            // held instead of replacing it.
            case 10: {
              global::com.mile.common.message.RechargeOperateInfo rechagreOperate1 = new global::com.mile.common.message.RechargeOperateInfo();
              input.ReadMessage(rechagreOperate1);
              _res.AddRechagreOperate(rechagreOperate1);
              break;
            }
          }
        }
      }
    /// <summary>
    /// Returns false at the first entry that reports itself uninitialized. An empty list counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized() {
        foreach (global::com.mile.common.message.RechargeOperateInfo element in rechagreOperateList)
          if (!element.IsInitialized()) {
            return false;
          }
        return true;
    }
    #endregion

  }

    /// <summary>
    /// Combines two optional scalars, Id (field 1) and Plan (field 2), with two repeated nested
    /// lists: operate under field 3 with RechargeOperate entries, and recharge under field 4 with
    /// SingleRecharge entries.
    /// </summary>
    [global::System.Serializable]
  public class GCRechargeOperateInfo : PacketDistributed {


    #region Fields

    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }

    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }



    public const int planFieldNumber = 2;
    private bool hasPlan;
    private int plan_;
    public bool HasPlan {
      get { return hasPlan; }
    }
    public int Plan {
      get { return plan_; }
      set { SetPlan(value); }
    }

    public void SetPlan(int value) {
      hasPlan = true;
      plan_ = value;
    }



    public const int operateFieldNumber = 3;
    /// <summary>
    /// Append-only from outside through AddOperate. Exposed read-only through operateList.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.RechargeOperate> operate_ = new pbc::PopsicleList<global::com.mile.common.message.RechargeOperate>();

      public scg::IList<global::com.mile.common.message.RechargeOperate> operateList {
        get { return pbc::Lists.AsReadOnly(operate_); }
      }

      public int operateCount {
        get { return operate_.Count; }
      }
      public global::com.mile.common.message.RechargeOperate GetOperate(int index) {
        return operate_[index];
      }
      public void AddOperate(global::com.mile.common.message.RechargeOperate value) {
        operate_.Add(value);
      }

    public const int rechargeFieldNumber = 4;
    /// <summary>
    /// Kept separate from operate_ and written after it. Append-only through AddRecharge.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.SingleRecharge> recharge_ = new pbc::PopsicleList<global::com.mile.common.message.SingleRecharge>();

      public scg::IList<global::com.mile.common.message.SingleRecharge> rechargeList {
        get { return pbc::Lists.AsReadOnly(recharge_); }
      }

      public int rechargeCount {
        get { return recharge_.Count; }
      }
      public global::com.mile.common.message.SingleRecharge GetRecharge(int index) {
        return recharge_[index];
      }
      public void AddRecharge(global::com.mile.common.message.SingleRecharge value) {
        recharge_.Add(value);
      }
    #endregion

    #region Methods

      private int memoizedSerializedSize = -1;

      /// <summary>
      /// Scalars come first, then both lists. For example, Id = 1, no Plan, two RechargeOperate
      /// entries of 4 bytes each and no recharge entries give 2 + 6 + 6 = 14 bytes.
      /// </summary>
      public override int SerializedSize()
      {
		int size = memoizedSerializedSize;
		if (size != -1) {
			return size;
		}
		size = 0;
        if (HasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (HasPlan) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Plan);
        }
        foreach (global::com.mile.common.message.RechargeOperate element in operateList) {
          int pbs = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(3) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) pbs) + pbs;
        }
        foreach (global::com.mile.common.message.SingleRecharge element in rechargeList) {
          int pbs = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) pbs) + pbs;
        }
	    memoizedSerializedSize = size;
		return size;
      }

    /// <summary>
    /// All operate entries are written before any recharge entry. The relative order between the
    /// two lists in the input is therefore not kept on output, only the order within each list.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        if (HasId) {
          output.WriteInt32(1, Id);
        }
        if (HasPlan) {
          output.WriteInt32(2, Plan);
        }
        foreach (global::com.mile.common.message.RechargeOperate element in operateList) {
          output.WriteTag(3, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
        foreach (global::com.mile.common.message.SingleRecharge element in rechargeList) {
          output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
          output.WriteRawVarint32((uint) element.SerializedSize());
          element.WriteTo(output);
        }
    }

      /// <summary>
      /// Tags 26 and 34 are fields 3 and 4 as length-delimited (3 &lt;&lt; 3 | 2, 4 &lt;&lt; 3 |
      /// 2). Entries of the two lists may be interleaved in the input, and each goes to its own
      /// list in the order read.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCRechargeOperateInfo _res = (GCRechargeOperateInfo)_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0:
              {
                return _res;
              }
            default: {
              input.SkipField(tag);
              break;
            }
            case 8: {
              _res.Id = input.ReadInt32();
              break;
            }
            case 16: {
              _res.Plan = input.ReadInt32();
              break;
            }
            case 26: {
              global::com.mile.common.message.RechargeOperate operate1 = new global::com.mile.common.message.RechargeOperate();
              input.ReadMessage(operate1);
              _res.AddOperate(operate1);
              break;
            }
            case 34: {
              global::com.mile.common.message.SingleRecharge recharge1 = new global::com.mile.common.message.SingleRecharge();
              input.ReadMessage(recharge1);
              _res.AddRecharge(recharge1);
              break;
            }
          }
        }
      }
    /// <summary>
    /// Checks every operate entry and then every recharge entry, and fails on the first one that is
    /// not initialized. With both lists empty it returns true.
    /// </summary>
    public override bool IsInitialized() {
        foreach (global::com.mile.common.message.RechargeOperate element in operateList)
          if (!element.IsInitialized()) {
            return false;
          }
        foreach (global::com.mile.common.message.SingleRecharge element in rechargeList)
          if (!element.IsInitialized()) {
            return false;
          }
        return true;
    }
    #endregion

  }

    /// <summary>
    /// Element type of GCRechargeOperateInfo's operate list: Id under field 1 and Times under field
    /// 2, both optional int32.
    /// </summary>
    [global::System.Serializable]
  public class RechargeOperate : PacketDistributed {


    #region Fields

    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }

    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }



    public const int timesFieldNumber = 2;
    private bool hasTimes;
    private int times_;
    public bool HasTimes {
      get { return hasTimes; }
    }
    public int Times {
      get { return times_; }
      set { SetTimes(value); }
    }

    public void SetTimes(int value) {
      hasTimes = true;
      times_ = value;
    }



    #endregion

    #region Methods

      private int memoizedSerializedSize = -1;

      /// <summary>
      /// Id = 1 and Times = 1 give (1 + 1) + (1 + 1) = 4 bytes. A parent writes this size as the
      /// length prefix before the entry.
      /// </summary>
      public override int SerializedSize()
      {
		int size = memoizedSerializedSize;
		if (size != -1) {
			return size;
		}
		size = 0;
        if (HasId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (HasTimes) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Times);
        }
	    memoizedSerializedSize = size;
		return size;
      }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
        if (HasId) {
          output.WriteInt32(1, Id);
        }
        if (HasTimes) {
          output.WriteInt32(2, Times);
        }
    }

      /// <summary>
      /// When reached through a parent's ReadMessage, the input is limited to the entry's length,
      /// so ReadTag returns 0 at its end. The loop then stops without reading into the parent's
      /// next field.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      RechargeOperate _res = (RechargeOperate)_base;
        while (true) {
          uint tag = input.ReadTag();
          switch (tag) {
            case 0:
              {
                return _res;
              }
            default: {
              input.SkipField(tag);
              break;
            }
            case 8: {
              _res.Id = input.ReadInt32();
              break;
            }
            case 16: {
              _res.Times = input.ReadInt32();
              break;
            }
          }
        }
      }
    /// <summary>
    /// Both fields are optional, so every instance, including one with neither field set, counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }
    #endregion

  }
  #endregion

}

#endregion Designer generated code
