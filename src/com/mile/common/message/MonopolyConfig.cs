/*
 * Holds one record of 28 optional fields and converts it to and from the Protocol Buffers wire
 * format through the PacketDistributed overrides. Five fields are int32 (Id, Type, RankType,
 * VipLevel, ConditionParam) and the other 23 are strings. Each value sits beside a has-flag that
 * its setter raises. SerializedSize counts only flagged fields, and WriteTo writes only flagged
 * fields, in field-number order. SerializedSize caches its total on the first call, and WriteTo
 * calls it before writing, so all fields should be set before either is first used. MergeFrom
 * reads tags into an existing instance through the same setters until the input yields tag 0.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

#pragma warning disable CS0164
namespace com.mile.common.message {
  #region Messages
  /// <summary>
  /// A new instance has every has-flag false, so it counts and writes as zero bytes until a setter,
  /// a property assignment or MergeFrom sets a field.
  /// </summary>
  [global::System.Serializable]
  public class MonopolyConfig : PacketDistributed {
    
    #region Test fields
    /// <summary>
    /// Each field is a triple: a public field-number constant, a has-flag and a backing value.
    /// SerializedSize and WriteTo use the constants only from field 10 on and repeat fields 1 to 9
    /// as literal numbers. MergeFrom encodes all 28 numbers into literal tags. Renumbering a field
    /// therefore means editing every one of those places as well as the constant.
    /// </summary>
    public const int idFieldNumber = 1;
    /// <summary>
    /// Only the has-flag decides whether a field goes on the wire. A field set to 0 or to the empty
    /// string is still counted and written once its flag is true. No member of this class clears a
    /// flag after it is set.
    /// </summary>
    private bool hasId;
    private int id_;
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
    public const int nameFieldNumber = 3;
    private bool hasName;
    /// <summary>
    /// String values start as string.Empty, so getters on an unset instance return an empty string.
    /// Only HasName tells an unset name from one explicitly set to empty.
    /// </summary>
    private string name_ = string.Empty;
    public const int message1FieldNumber = 4;
    private bool hasMessage1;
    private string message1_ = string.Empty;
    public const int paramFieldNumber = 5;
    private bool hasParam;
    private string param_ = string.Empty;
    public const int message2FieldNumber = 6;
    private bool hasMessage2;
    private string message2_ = string.Empty;
    public const int uiInfo1FieldNumber = 7;
    private bool hasUiInfo1;
    private string uiInfo1_ = string.Empty;
    public const int uiInfo2FieldNumber = 8;
    private bool hasUiInfo2;
    private string uiInfo2_ = string.Empty;
    public const int rankButtonFieldNumber = 9;
    private bool hasRankButton;
    private string rankButton_ = string.Empty;
    public const int rankTypeFieldNumber = 10;
    private bool hasRankType;
    private int rankType_;
    public const int rankInfo1FieldNumber = 11;
    private bool hasRankInfo1;
    private string rankInfo1_ = string.Empty;
    public const int rankInfo2FieldNumber = 12;
    private bool hasRankInfo2;
    private string rankInfo2_ = string.Empty;
    public const int rankInfo3FieldNumber = 13;
    private bool hasRankInfo3;
    private string rankInfo3_ = string.Empty;
    public const int rankInfo4FieldNumber = 14;
    private bool hasRankInfo4;
    private string rankInfo4_ = string.Empty;
    public const int conditionFieldNumber = 15;
    private bool hasCondition;
    private string condition_ = string.Empty;
    public const int rewardFieldNumber = 16;
    private bool hasReward;
    private string reward_ = string.Empty;
    public const int button1FieldNumber = 17;
    private bool hasButton1;
    private string button1_ = string.Empty;
    public const int costFieldNumber = 18;
    private bool hasCost;
    private string cost_ = string.Empty;
    public const int button2FieldNumber = 19;
    private bool hasButton2;
    private string button2_ = string.Empty;
    public const int button3FieldNumber = 20;
    private bool hasButton3;
    private string button3_ = string.Empty;
    public const int rewardMessageFieldNumber = 21;
    private bool hasRewardMessage;
    private string rewardMessage_ = string.Empty;
    public const int vipLevelFieldNumber = 22;
    private bool hasVipLevel;
    private int vipLevel_;
    public const int button1ParamFieldNumber = 23;
    private bool hasButton1Param;
    private string button1Param_ = string.Empty;
    public const int button2ParamFieldNumber = 24;
    private bool hasButton2Param;
    private string button2Param_ = string.Empty;
    public const int button3ParamFieldNumber = 25;
    private bool hasButton3Param;
    private string button3Param_ = string.Empty;
    public const int ranInfo5FieldNumber = 26;
    private bool hasRanInfo5;
    private string ranInfo5_ = string.Empty;
    public const int conditionParamFieldNumber = 27;
    private bool hasConditionParam;
    private int conditionParam_;
    public const int ranInfo6FieldNumber = 28;
    private bool hasRanInfo6;
    private string ranInfo6_ = string.Empty;

    #endregion
    
    #region Constructors
    /// <summary>
    /// Leaves all flags false and the size cache at -1, so the first SerializedSize call computes
    /// 0.
    /// </summary>
    public MonopolyConfig() {}
    #endregion
    
    #region Properties
    /// <summary>
    /// Properties come in threes per field. HasX reports the flag, X reads the value, and X's
    /// setter forwards to SetX. Assigning the property and calling SetX therefore behave the same,
    /// and MergeFrom's property assignments also raise the flags.
    /// </summary>
    public bool HasId {
      get { return hasId; }
    }
    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    /// <summary>
    /// Raises the flag and stores the value. It does not touch memoizedSerializedSize, so a size
    /// already cached is returned unchanged after this call.
    /// </summary>
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }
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
      public bool HasName {
        get { return hasName; }
      }
      public string Name {
        get { return name_; }
        set { SetName(value); }
      }
      public void SetName(string value) {
        hasName = true;
        name_ = value;
      }
      public bool HasMessage1 {
        get { return hasMessage1; }
      }
      public string Message1 {
        get { return message1_; }
        set { SetMessage1(value); }
      }
      public void SetMessage1(string value) {
        hasMessage1 = true;
        message1_ = value;
      }
      public bool HasParam {
        get { return hasParam; }
      }
      public string Param {
        get { return param_; }
        set { SetParam(value); }
      }
      public void SetParam(string value) {
        hasParam = true;
        param_ = value;
      }
      public bool HasMessage2 {
        get { return hasMessage2; }
      }
      public string Message2 {
        get { return message2_; }
        set { SetMessage2(value); }
      }
      public void SetMessage2(string value) {
        hasMessage2 = true;
        message2_ = value;
      }
      public bool HasUiInfo1 {
        get { return hasUiInfo1; }
      }
      public string UiInfo1 {
        get { return uiInfo1_; }
        set { SetUiInfo1(value); }
      }
      public void SetUiInfo1(string value) {
        hasUiInfo1 = true;
        uiInfo1_ = value;
      }
      public bool HasUiInfo2 {
        get { return hasUiInfo2; }
      }
      public string UiInfo2 {
        get { return uiInfo2_; }
        set { SetUiInfo2(value); }
      }
      public void SetUiInfo2(string value) {
        hasUiInfo2 = true;
        uiInfo2_ = value;
      }
      public bool HasRankButton {
        get { return hasRankButton; }
      }
      public string RankButton {
        get { return rankButton_; }
        set { SetRankButton(value); }
      }
      public void SetRankButton(string value) {
        hasRankButton = true;
        rankButton_ = value;
      }
      public bool HasRankType {
        get { return hasRankType; }
      }
      public int RankType {
        get { return rankType_; }
        set { SetRankType(value); }
      }
      public void SetRankType(int value) {
        hasRankType = true;
        rankType_ = value;
      }
      public bool HasRankInfo1 {
        get { return hasRankInfo1; }
      }
      public string RankInfo1 {
        get { return rankInfo1_; }
        set { SetRankInfo1(value); }
      }
      public void SetRankInfo1(string value) {
        hasRankInfo1 = true;
        rankInfo1_ = value;
      }
      public bool HasRankInfo2 {
        get { return hasRankInfo2; }
      }
      public string RankInfo2 {
        get { return rankInfo2_; }
        set { SetRankInfo2(value); }
      }
      public void SetRankInfo2(string value) {
        hasRankInfo2 = true;
        rankInfo2_ = value;
      }
      public bool HasRankInfo3 {
        get { return hasRankInfo3; }
      }
      public string RankInfo3 {
        get { return rankInfo3_; }
        set { SetRankInfo3(value); }
      }
      public void SetRankInfo3(string value) {
        hasRankInfo3 = true;
        rankInfo3_ = value;
      }
      public bool HasRankInfo4 {
        get { return hasRankInfo4; }
      }
      public string RankInfo4 {
        get { return rankInfo4_; }
        set { SetRankInfo4(value); }
      }
      public void SetRankInfo4(string value) {
        hasRankInfo4 = true;
        rankInfo4_ = value;
      }
      public bool HasCondition {
        get { return hasCondition; }
      }
      public string Condition {
        get { return condition_; }
        set { SetCondition(value); }
      }
      public void SetCondition(string value) {
        hasCondition = true;
        condition_ = value;
      }
      public bool HasReward {
        get { return hasReward; }
      }
      public string Reward {
        get { return reward_; }
        set { SetReward(value); }
      }
      public void SetReward(string value) {
        hasReward = true;
        reward_ = value;
      }
      public bool HasButton1 {
        get { return hasButton1; }
      }
      public string Button1 {
        get { return button1_; }
        set { SetButton1(value); }
      }
      public void SetButton1(string value) {
        hasButton1 = true;
        button1_ = value;
      }
      public bool HasCost {
        get { return hasCost; }
      }
      public string Cost {
        get { return cost_; }
        set { SetCost(value); }
      }
      public void SetCost(string value) {
        hasCost = true;
        cost_ = value;
      }
      public bool HasButton2 {
        get { return hasButton2; }
      }
      public string Button2 {
        get { return button2_; }
        set { SetButton2(value); }
      }
      public void SetButton2(string value) {
        hasButton2 = true;
        button2_ = value;
      }
      public bool HasButton3 {
        get { return hasButton3; }
      }
      public string Button3 {
        get { return button3_; }
        set { SetButton3(value); }
      }
      public void SetButton3(string value) {
        hasButton3 = true;
        button3_ = value;
      }
      public bool HasRewardMessage {
        get { return hasRewardMessage; }
      }
      public string RewardMessage {
        get { return rewardMessage_; }
        set { SetRewardMessage(value); }
      }
      public void SetRewardMessage(string value) {
        hasRewardMessage = true;
        rewardMessage_ = value;
      }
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
      public bool HasButton1Param {
        get { return hasButton1Param; }
      }
      public string Button1Param {
        get { return button1Param_; }
        set { SetButton1Param(value); }
      }
      public void SetButton1Param(string value) {
        hasButton1Param = true;
        button1Param_ = value;
      }
      public bool HasButton2Param {
        get { return hasButton2Param; }
      }
      public string Button2Param {
        get { return button2Param_; }
        set { SetButton2Param(value); }
      }
      public void SetButton2Param(string value) {
        hasButton2Param = true;
        button2Param_ = value;
      }
      public bool HasButton3Param {
        get { return hasButton3Param; }
      }
      public string Button3Param {
        get { return button3Param_; }
        set { SetButton3Param(value); }
      }
      public void SetButton3Param(string value) {
        hasButton3Param = true;
        button3Param_ = value;
      }
      public bool HasRanInfo5 {
        get { return hasRanInfo5; }
      }
      public string RanInfo5 {
        get { return ranInfo5_; }
        set { SetRanInfo5(value); }
      }
      public void SetRanInfo5(string value) {
        hasRanInfo5 = true;
        ranInfo5_ = value;
      }
      public bool HasConditionParam {
        get { return hasConditionParam; }
      }
      public int ConditionParam {
        get { return conditionParam_; }
        set { SetConditionParam(value); }
      }
      public void SetConditionParam(int value) {
        hasConditionParam = true;
        conditionParam_ = value;
      }
      public bool HasRanInfo6 {
        get { return hasRanInfo6; }
      }
      public string RanInfo6 {
        get { return ranInfo6_; }
        set { SetRanInfo6(value); }
      }
      public void SetRanInfo6(string value) {
        hasRanInfo6 = true;
        ranInfo6_ = value;
      }

      #endregion

      #region Methods

      /// <summary>
      /// -1 means the size has not been computed yet. Any real size is 0 or more, so even an empty
      /// message caches 0 and takes the fast path on the next call.
      /// </summary>
      private int memoizedSerializedSize = -1;
      /// <summary>
      /// Adds up the key bytes plus the encoded value bytes for every field whose has-flag is set,
      /// and returns the sum. Unflagged fields cost nothing.
      /// </summary>
      public override int SerializedSize() {
        int size = memoizedSerializedSize;
        // Returns the cached total without reading any field.
        if (size != -1) return size;
        
        size = 0;
        if (HasId) {
          // For example, Id = 150 costs 3 bytes: one for key byte 8 (field 1, varint) and two for
          // the varint 96 01 in hex. A negative Id costs 11, because a negative int32 is
          // sign-extended to a 10-byte varint.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
        }
        if (HasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Type);
        }
        if (HasName) {
          // A string costs its key, a length varint and its UTF-8 bytes. Name = "abc" gives 1 + 1
          // + 3 = 5 bytes. A string of 200 bytes needs a 2-byte length prefix.
          size += pb::CodedOutputStream.ComputeStringSize(3, Name);
        }
        if (HasMessage1) {
          size += pb::CodedOutputStream.ComputeStringSize(4, Message1);
        }
        if (HasParam) {
          size += pb::CodedOutputStream.ComputeStringSize(5, Param);
        }
        if (HasMessage2) {
          size += pb::CodedOutputStream.ComputeStringSize(6, Message2);
        }
        if (HasUiInfo1) {
          size += pb::CodedOutputStream.ComputeStringSize(7, UiInfo1);
        }
        if (HasUiInfo2) {
          size += pb::CodedOutputStream.ComputeStringSize(8, UiInfo2);
        }
        if (HasRankButton) {
          size += pb::CodedOutputStream.ComputeStringSize(9, RankButton);
        }
        if (HasRankType) {
          // RankType is field 10, so its key is (10 << 3) | 0 = 80, which still fits in one byte.
          size += pb::CodedOutputStream.ComputeInt32Size(rankTypeFieldNumber, RankType);
        }
        if (HasRankInfo1) {
          size += pb::CodedOutputStream.ComputeStringSize(rankInfo1FieldNumber, RankInfo1);
        }
        if (HasRankInfo2) {
          size += pb::CodedOutputStream.ComputeStringSize(rankInfo2FieldNumber, RankInfo2);
        }
        if (HasRankInfo3) {
          size += pb::CodedOutputStream.ComputeStringSize(rankInfo3FieldNumber, RankInfo3);
        }
        if (HasRankInfo4) {
          size += pb::CodedOutputStream.ComputeStringSize(rankInfo4FieldNumber, RankInfo4);
        }
        if (HasCondition) {
          size += pb::CodedOutputStream.ComputeStringSize(conditionFieldNumber, Condition);
        }
        if (HasReward) {
          // From field 16 on, the key no longer fits in one byte. (16 << 3) | 2 = 130 needs a
          // 2-byte varint, so each such field costs one byte more than the same value would in
          // fields 1 to 15.
          size += pb::CodedOutputStream.ComputeStringSize(rewardFieldNumber, Reward);
        }
        if (HasButton1) {
          size += pb::CodedOutputStream.ComputeStringSize(button1FieldNumber, Button1);
        }
        if (HasCost) {
          size += pb::CodedOutputStream.ComputeStringSize(costFieldNumber, Cost);
        }
        if (HasButton2) {
          size += pb::CodedOutputStream.ComputeStringSize(button2FieldNumber, Button2);
        }
        if (HasButton3) {
          size += pb::CodedOutputStream.ComputeStringSize(button3FieldNumber, Button3);
        }
        if (HasRewardMessage) {
          size += pb::CodedOutputStream.ComputeStringSize(rewardMessageFieldNumber, RewardMessage);
        }
        if (HasVipLevel) {
          // VipLevel is field 22, with key 176 taking 2 bytes, so a VipLevel of 3 costs 3 bytes in
          // total.
          size += pb::CodedOutputStream.ComputeInt32Size(vipLevelFieldNumber, VipLevel);
        }
        if (HasButton1Param) {
          size += pb::CodedOutputStream.ComputeStringSize(button1ParamFieldNumber, Button1Param);
        }
        if (HasButton2Param) {
          size += pb::CodedOutputStream.ComputeStringSize(button2ParamFieldNumber, Button2Param);
        }
        if (HasButton3Param) {
          size += pb::CodedOutputStream.ComputeStringSize(button3ParamFieldNumber, Button3Param);
        }
        if (HasRanInfo5) {
          size += pb::CodedOutputStream.ComputeStringSize(ranInfo5FieldNumber, RanInfo5);
        }
        if (HasConditionParam) {
          // ConditionParam is field 27, with key 216 taking 2 bytes, so a value of 5 costs 3 bytes
          // and a value of 300 costs 4.
          size += pb::CodedOutputStream.ComputeInt32Size(conditionParamFieldNumber, ConditionParam);
        }
        if (HasRanInfo6) {
          size += pb::CodedOutputStream.ComputeStringSize(ranInfo6FieldNumber, RanInfo6);
        }
        // Stores the total so that later calls, including the one inside WriteTo, skip the
        // recount.
        memoizedSerializedSize = size;
        return size;
      }
      /// <summary>
      /// Writes each flagged field as key plus value, in ascending field-number order. The
      /// conditions and order match SerializedSize's, so the bytes written agree with the cached
      /// size as long as no field changed after it was cached.
      /// </summary>
      public override void WriteTo(pb::CodedOutputStream output) {
        // Called for its side effect of filling the size cache before any bytes go out; the
        // returned value is discarded.
        int _ = SerializedSize();
        // The has-flag alone governs writing, so an Id explicitly set to 0 still produces the two
        // bytes 08 00.
        if (HasId) {
          output.WriteInt32(1, Id);
        }
        if (HasType) {
          output.WriteInt32(2, Type);
        }
        if (HasName) {
          output.WriteString(3, Name);
        }
        if (HasMessage1) {
          output.WriteString(4, Message1);
        }
        if (HasParam) {
          output.WriteString(5, Param);
        }
        if (HasMessage2) {
          output.WriteString(6, Message2);
        }
        if (HasUiInfo1) {
          output.WriteString(7, UiInfo1);
        }
        if (HasUiInfo2) {
          output.WriteString(8, UiInfo2);
        }
        if (HasRankButton) {
          output.WriteString(9, RankButton);
        }
        if (HasRankType) {
          output.WriteInt32(rankTypeFieldNumber, RankType);
        }
        if (HasRankInfo1) {
          output.WriteString(rankInfo1FieldNumber, RankInfo1);
        }
        if (HasRankInfo2) {
          output.WriteString(rankInfo2FieldNumber, RankInfo2);
        }
        if (HasRankInfo3) {
          output.WriteString(rankInfo3FieldNumber, RankInfo3);
        }
        if (HasRankInfo4) {
          output.WriteString(rankInfo4FieldNumber, RankInfo4);
        }
        if (HasCondition) {
          output.WriteString(conditionFieldNumber, Condition);
        }
        if (HasReward) {
          output.WriteString(rewardFieldNumber, Reward);
        }
        if (HasButton1) {
          output.WriteString(button1FieldNumber, Button1);
        }
        if (HasCost) {
          output.WriteString(costFieldNumber, Cost);
        }
        if (HasButton2) {
          output.WriteString(button2FieldNumber, Button2);
        }
        if (HasButton3) {
          output.WriteString(button3FieldNumber, Button3);
        }
        if (HasRewardMessage) {
          output.WriteString(rewardMessageFieldNumber, RewardMessage);
        }
        if (HasVipLevel) {
          output.WriteInt32(vipLevelFieldNumber, VipLevel);
        }
        if (HasButton1Param) {
          output.WriteString(button1ParamFieldNumber, Button1Param);
        }
        if (HasButton2Param) {
          output.WriteString(button2ParamFieldNumber, Button2Param);
        }
        if (HasButton3Param) {
          output.WriteString(button3ParamFieldNumber, Button3Param);
        }
        if (HasRanInfo5) {
          output.WriteString(ranInfo5FieldNumber, RanInfo5);
        }
        if (HasConditionParam) {
          output.WriteInt32(conditionParamFieldNumber, ConditionParam);
        }
        if (HasRanInfo6) {
          // Field 28 is written last. MergeFrom does not depend on this order, since it dispatches
          // on each tag as the tag arrives.
          output.WriteString(ranInfo6FieldNumber, RanInfo6);
        }
      }
      
      /// <summary>
      /// Parses fields from input into _base and returns that same instance. _base must be a
      /// MonopolyConfig, or the cast throws InvalidCastException. A null _base passes the cast, but
      /// the first field assignment then throws NullReferenceException; input with no fields
      /// returns the null unchanged. Fields absent from the input keep their prior values. A field
      /// that appears twice is overwritten, so the last occurrence wins.
      /// </summary>
      public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
        MonopolyConfig _result = (MonopolyConfig) _base;
        while (true) {
          // Each tag is (field number << 3) | wire type, where wire type 0 is a varint int and 2
          // is a length-delimited string. ReadTag gives 0 once the input is exhausted, which ends
          // the loop at case 0.
          uint tag = input.ReadTag();
          switch (tag) {
            case 0: {
              return _result;
            }
            // C# matches cases by value, so placing default first does not hide the cases below.
            // Any tag not listed is skipped rather than rejected. This includes a known field
            // number sent with an unexpected wire type, such as 10 (field 1 as length-delimited).
            default: {
              input.SkipField(tag);
              break;
            }
            // 8 = (1 << 3) | 0: field 1, Id, as a varint.
            case 8:
            {
              // Assigning through the property calls SetId, so HasId becomes true even when the
              // decoded value is 0.
              _result.Id = input.ReadInt32();
              break;
            }
            case 16:
            {
              _result.Type = input.ReadInt32();
              break;
            }
            // 26 = (3 << 3) | 2: field 3, Name, as a length-delimited string.
            case 26:
            {
              _result.Name = input.ReadString();
              break;
            }
            case 34:
            {
              _result.Message1 = input.ReadString();
              break;
            }
            case 42:
            {
              _result.Param = input.ReadString();
              break;
            }
            case 50:
            {
              _result.Message2 = input.ReadString();
              break;
            }
            case 58:
            {
              _result.UiInfo1 = input.ReadString();
              break;
            }
            case 66:
            {
              _result.UiInfo2 = input.ReadString();
              break;
            }
            case 74:
            {
              _result.RankButton = input.ReadString();
              break;
            }
            // 80 = (10 << 3) | 0: RankType, the first int field after the run of strings 3 to 9.
            case 80:
            {
              _result.RankType = input.ReadInt32();
              break;
            }
            case 90:
            {
              _result.RankInfo1 = input.ReadString();
              break;
            }
            case 98:
            {
              _result.RankInfo2 = input.ReadString();
              break;
            }
            case 106:
            {
              _result.RankInfo3 = input.ReadString();
              break;
            }
            case 114:
            {
              _result.RankInfo4 = input.ReadString();
              break;
            }
            case 122:
            {
              _result.Condition = input.ReadString();
              break;
            }
            // 130 = (16 << 3) | 2. From here the tags exceed 127 and arrive as 2-byte varints,
            // which ReadTag decodes back to these values.
            case 130:
            {
              _result.Reward = input.ReadString();
              break;
            }
            case 138:
            {
              _result.Button1 = input.ReadString();
              break;
            }
            case 146:
            {
              _result.Cost = input.ReadString();
              break;
            }
            case 154:
            {
              _result.Button2 = input.ReadString();
              break;
            }
            case 162:
            {
              _result.Button3 = input.ReadString();
              break;
            }
            case 170:
            {
              _result.RewardMessage = input.ReadString();
              break;
            }
            // 176 = (22 << 3) | 0: VipLevel as a varint.
            case 176:
            {
              _result.VipLevel = input.ReadInt32();
              break;
            }
            case 186:
            {
              _result.Button1Param = input.ReadString();
              break;
            }
            case 194:
            {
              _result.Button2Param = input.ReadString();
              break;
            }
            case 202:
            {
              _result.Button3Param = input.ReadString();
              break;
            }
            case 210:
            {
              _result.RanInfo5 = input.ReadString();
              break;
            }
            // 216 = (27 << 3) | 0: ConditionParam as a varint.
            case 216:
            {
              _result.ConditionParam = input.ReadInt32();
              break;
            }
            // 226 = (28 << 3) | 2: RanInfo6, the highest field this switch accepts. Any higher
            // field number goes to the default skip.
            case 226:
            {
              _result.RanInfo6 = input.ReadString();
              break;
            }
          }
        }
      }
      
      #endregion
      
      #region Parsing Methods
      /// <summary>
      /// Always true, because the class checks no required fields, so even an instance with no
      /// flags set counts as complete.
      /// </summary>
      public override bool IsInitialized() {
        return true;
      }
      #endregion
      
  }
  #endregion
}
#endregion
#pragma warning restore 1591, 0612
#pragma warning restore CS0164
