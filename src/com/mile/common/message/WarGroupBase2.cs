/*
 * Holds seven optional protobuf fields: FightScore, Money, CreatorName, CreatTime, MoneyMax,
 * SkillPoint and IsAutoCome. One of them is a string and one is int64. Each setter sets a
 * has-flag, and only fields that are flagged are counted by SerializedSize and written by WriteTo,
 * in field order from 1 to 7. MergeFrom reads tags from a CodedInputStream until the input ends
 * and assigns the decoded values onto the instance passed in, so fields the input does not mention
 * keep their values. The numbers in SerializedSize, WriteTo and the MergeFrom tags must stay in
 * step with the FieldNumber constants.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.FieldAccess;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  [global::System.Serializable]
	public class WarGroupBase2 :PacketDistributed {
    #region properties 
    public const int fightScoreFieldNumber = 1;
    private bool hasFightScore;
    private int fightScore_;
    public const int moneyFieldNumber = 2;
    private bool hasMoney;
    private int money_;
    public const int creatorNameFieldNumber = 3;
    private bool hasCreatorName;
    /// <summary>
    /// Starts as "" rather than null, while HasCreatorName stays false until a value is assigned.
    /// </summary>
    private string creatorName_ = string.Empty;
    public const int creatTimeFieldNumber = 4;
    private bool hasCreatTime;
    /// <summary>
    /// The only int64 field. It is sized with ComputeInt64Size, written with WriteInt64 and read
    /// under tag 32.
    /// </summary>
    private long creatTime_;
    public const int moneyMaxFieldNumber = 5;
    private bool hasMoneyMax;
    private int moneyMax_;
    public const int skillPointFieldNumber = 6;
    private bool hasSkillPoint;
    private int skillPoint_;
    public const int isAutoComeFieldNumber = 7;
    private bool hasIsAutoCome;
    /// <summary>
    /// Kept as an int rather than a bool, so it goes on the wire as an int32 varint and any value
    /// is accepted.
    /// </summary>
    private int isAutoCome_;
    #region getter and setter
    public bool HasFightScore {
      get { return hasFightScore; }
    }
    public int FightScore {
      get { return fightScore_; }
      set { SetFightScore(value); }
    }

    public void SetFightScore(int value) {
      hasFightScore = true;
      fightScore_ = value;
    }
    public bool HasMoney {
      get { return hasMoney; }
    }
    public int Money {
      get { return money_; }
      set { SetMoney(value); }
    }

    public void SetMoney(int value) {
      hasMoney = true;
      money_ = value;
    }
    public bool HasCreatorName {
      get { return hasCreatorName; }
    }
    public string CreatorName {
      get { return creatorName_; }
      set { SetCreatorName(value); }
    }

    public void SetCreatorName(string value) {
      hasCreatorName = true;
      creatorName_ = value;
    }
    public bool HasCreatTime {
      get { return hasCreatTime; }
    }
    public long CreatTime {
      get { return creatTime_; }
      set { SetCreatTime(value); }
    }

    public void SetCreatTime(long value) {
      hasCreatTime = true;
      creatTime_ = value;
    }
    public bool HasMoneyMax {
      get { return hasMoneyMax; }
    }
    public int MoneyMax {
      get { return moneyMax_; }
      set { SetMoneyMax(value); }
    }

    public void SetMoneyMax(int value) {
      hasMoneyMax = true;
      moneyMax_ = value;
    }
    public bool HasSkillPoint {
      get { return hasSkillPoint; }
    }
    public int SkillPoint {
      get { return skillPoint_; }
      set { SetSkillPoint(value); }
    }

    public void SetSkillPoint(int value) {
      hasSkillPoint = true;
      skillPoint_ = value;
    }
    public bool HasIsAutoCome {
      get { return hasIsAutoCome; }
    }
    public int IsAutoCome {
      get { return isAutoCome_; }
      set { SetIsAutoCome(value); }
    }

    public void SetIsAutoCome(int value) {
      hasIsAutoCome = true;
      isAutoCome_ = value;
    }
    #endregion
    /// <summary>
    /// Cache for SerializedSize, where -1 means not yet computed. After the first call, assign no
    /// more fields, because the cached total is not recomputed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasFightScore) {
        size += CodedOutputStream.ComputeInt32Size(1, FightScore);
      }
      if (HasMoney) {
        size += CodedOutputStream.ComputeInt32Size(2, Money);
      }
      if (HasCreatorName) {
        size += CodedOutputStream.ComputeStringSize(3, CreatorName);
      }
      if (HasCreatTime) {
        // A varint holds 7 bits per byte. CreatTime 1,000,000,000 needs 30 bits, so it takes 5
        // bytes plus 1 tag byte, which is 6.
        size += CodedOutputStream.ComputeInt64Size(4, CreatTime);
      }
      if (HasMoneyMax) {
        size += CodedOutputStream.ComputeInt32Size(5, MoneyMax);
      }
      if (HasSkillPoint) {
        size += CodedOutputStream.ComputeInt32Size(6, SkillPoint);
      }
      if (HasIsAutoCome) {
        size += CodedOutputStream.ComputeInt32Size(7, IsAutoCome);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasFightScore) {
        output.WriteInt32(1, FightScore);
      }
      if (HasMoney) {
        output.WriteInt32(2, Money);
      }
      if (HasCreatorName) {
        // WriteString emits a length prefix followed by the UTF-8 bytes, which matches
        // ComputeStringSize.
        output.WriteString(3, CreatorName);
      }
      if (HasCreatTime) {
        output.WriteInt64(4, CreatTime);
      }
      if (HasMoneyMax) {
        output.WriteInt32(5, MoneyMax);
      }
      if (HasSkillPoint) {
        output.WriteInt32(6, SkillPoint);
      }
      if (HasIsAutoCome) {
        output.WriteInt32(7, IsAutoCome);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) {
		// _base must be a WarGroupBase2. Otherwise _res is null and the first recognised field
		// throws.
		WarGroupBase2 _res = _base as WarGroupBase2;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _res;
            }
          default: {
              // Unrecognised fields are stepped over by their wire type rather than being read as
              // values.
              input.SkipField(tag);
              break;
            }
          case 8: {
              _res.FightScore = input.ReadInt32();
              break;
            }
          case 16: {
              _res.Money = input.ReadInt32();
              break;
            }
          // Tag 26 is field 3 as length-delimited (3 << 3 | 2). Tag 32 below is field 4 as a
          // varint (4 << 3 | 0), read as int64.
          case 26: {
              _res.CreatorName = input.ReadString();
              break;
            }
          case 32: {
              _res.CreatTime = input.ReadInt64();
              break;
            }
          case 40: {
              _res.MoneyMax = input.ReadInt32();
              break;
            }
          case 48: {
              _res.SkillPoint = input.ReadInt32();
              break;
            }
          case 56: {
              _res.IsAutoCome = input.ReadInt32();
              break;
            }
        }
      }
    }

    /// <summary>
    /// No field is required, so validation always passes, even for an empty instance.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
}
