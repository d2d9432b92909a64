/*
 * Describes one pet as a protobuf message with twelve optional scalar fields of int32, int64 and
 * string type. It also has one repeated list of PetSkillInfo and three repeated lists of
 * AttrValue. Each scalar has a presence flag that its setter raises. SerializedSize and WriteTo
 * visit only flagged scalars and existing list entries, in field-number order, and SerializedSize
 * caches its total, which WriteTo triggers first. MergeFrom reads tags into a given instance until
 * input ends, overwriting scalars, appending list entries and skipping unknown tags. IsInitialized
 * checks every nested entry.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class PetInfo : PacketDistributed {
    public PetInfo() {
    }
    
    /// <summary>
    /// Field 1, as int64, has tag 8 and accepts values beyond the int32 range.
    /// </summary>
    public const int petIdFieldNumber = 1;
    /// <summary>
    /// Presence flags like this one are raised by setters and never cleared here, so an explicit
    /// zero and an unset value differ on the wire.
    /// </summary>
    private bool hasPetId;
    private long petId_;
    public bool HasPetId {
      get { return hasPetId; }
    }
    public long PetId {
      get { return petId_; }
      set { SetPetId(value); }
    }
    public void SetPetId(long value) {
      hasPetId = true;
      petId_ = value;
    }

    /// <summary>
    /// Field 2 is an int32 kept apart from PetId; the two are encoded and read independently.
    /// </summary>
    public const int idFieldNumber = 2;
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

    public const int petNameFieldNumber = 3;
    private bool hasPetName;
    /// <summary>
    /// Initialised to empty rather than null, so reading PetName before it is set returns an empty
    /// string.
    /// </summary>
    private string petName_ = "";
    public bool HasPetName {
      get { return hasPetName; }
    }
    public string PetName {
      get { return petName_; }
      set { SetPetName(value); }
    }
    public void SetPetName(string value) {
      hasPetName = true;
      petName_ = value;
    }

    public const int battleflagFieldNumber = 4;
    private bool hasBattleflag;
    private int battleflag_;
    public bool HasBattleflag {
      get { return hasBattleflag; }
    }
    public int Battleflag {
      get { return battleflag_; }
      set { SetBattleflag(value); }
    }
    public void SetBattleflag(int value) {
      hasBattleflag = true;
      battleflag_ = value;
    }

    public const int expFieldNumber = 5;
    private bool hasExp;
    private long exp_;
    public bool HasExp {
      get { return hasExp; }
    }
    public long Exp {
      get { return exp_; }
      set { SetExp(value); }
    }
    public void SetExp(long value) {
      hasExp = true;
      exp_ = value;
    }

    public const int levelFieldNumber = 6;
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

    public const int stageLevelFieldNumber = 7;
    private bool hasStageLevel;
    private int stageLevel_;
    public bool HasStageLevel {
      get { return hasStageLevel; }
    }
    public int StageLevel {
      get { return stageLevel_; }
      set { SetStageLevel(value); }
    }
    public void SetStageLevel(int value) {
      hasStageLevel = true;
      stageLevel_ = value;
    }

    public const int reliveTimeFieldNumber = 8;
    private bool hasReliveTime;
    private long reliveTime_;
    public bool HasReliveTime {
      get { return hasReliveTime; }
    }
    public long ReliveTime {
      get { return reliveTime_; }
      set { SetReliveTime(value); }
    }
    public void SetReliveTime(long value) {
      hasReliveTime = true;
      reliveTime_ = value;
    }

    /// <summary>
    /// Field number 10, so its tag is 10 &lt;&lt; 3 = 80.
    /// </summary>
    public const int hpFieldNumber = 10;
    private bool hasHp;
    private int hp_;
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
      set { SetHp(value); }
    }
    public void SetHp(int value) {
      hasHp = true;
      hp_ = value;
    }

    public const int mpFieldNumber = 11;
    private bool hasMp;
    private int mp_;
    public bool HasMp {
      get { return hasMp; }
    }
    public int Mp {
      get { return mp_; }
      set { SetMp(value); }
    }
    public void SetMp(int value) {
      hasMp = true;
      mp_ = value;
    }

    /// <summary>
    /// Here PetGrow is field 12 with tag 96, while GCPushAttrChange uses field 1 for its PetGrow.
    /// Field numbers are therefore not shared across messages.
    /// </summary>
    public const int petGrowFieldNumber = 12;
    private bool hasPetGrow;
    private int petGrow_;
    public bool HasPetGrow {
      get { return hasPetGrow; }
    }
    public int PetGrow {
      get { return petGrow_; }
      set { SetPetGrow(value); }
    }
    public void SetPetGrow(int value) {
      hasPetGrow = true;
      petGrow_ = value;
    }

    public const int fightScoreFieldNumber = 13;
    private bool hasFightScore;
    private long fightScore_;
    public bool HasFightScore {
      get { return hasFightScore; }
    }
    public long FightScore {
      get { return fightScore_; }
      set { SetFightScore(value); }
    }
    public void SetFightScore(long value) {
      hasFightScore = true;
      fightScore_ = value;
    }

    public const int skillInfoFieldNumber = 14;
    /// <summary>
    /// Repeated field 14. Entries keep insertion order, which is both the write order and the read
    /// order.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.PetSkillInfo> skillInfo_ = new pbc::PopsicleList<global::com.mile.common.message.PetSkillInfo>();
    public scg::IList<global::com.mile.common.message.PetSkillInfo> skillInfoList {
      // Returns a read-only wrapper; entries are added only through AddSkillInfo.
      get { return pbc::Lists.AsReadOnly(skillInfo_); }
    }
    public int skillInfoCount {
      get { return skillInfo_.Count; }
    }
    /// <summary>
    /// index must be between 0 and skillInfoCount minus 1.
    /// </summary>
    public global::com.mile.common.message.PetSkillInfo GetSkillInfo(int index) {
      return skillInfo_[index];
    }
    public void AddSkillInfo(global::com.mile.common.message.PetSkillInfo value) {
      skillInfo_.Add(value);
    }

    public const int attribute1FieldNumber = 15;
    /// <summary>
    /// Fields 15 to 17 hold the same AttrValue type and differ only by field number. Entries
    /// therefore never move between lists during a round trip.
    /// </summary>
    private pbc::PopsicleList<global::com.mile.common.message.AttrValue> attribute1_ = new pbc::PopsicleList<global::com.mile.common.message.AttrValue>();
    public scg::IList<global::com.mile.common.message.AttrValue> attribute1List {
      get { return pbc::Lists.AsReadOnly(attribute1_); }
    }
    public int attribute1Count {
      get { return attribute1_.Count; }
    }
    public global::com.mile.common.message.AttrValue GetAttribute1(int index) {
      return attribute1_[index];
    }
    public void AddAttribute1(global::com.mile.common.message.AttrValue value) {
      attribute1_.Add(value);
    }

    public const int attribute2FieldNumber = 16;
    private pbc::PopsicleList<global::com.mile.common.message.AttrValue> attribute2_ = new pbc::PopsicleList<global::com.mile.common.message.AttrValue>();
    public scg::IList<global::com.mile.common.message.AttrValue> attribute2List {
      get { return pbc::Lists.AsReadOnly(attribute2_); }
    }
    public int attribute2Count {
      get { return attribute2_.Count; }
    }
    public global::com.mile.common.message.AttrValue GetAttribute2(int index) {
      return attribute2_[index];
    }
    public void AddAttribute2(global::com.mile.common.message.AttrValue value) {
      attribute2_.Add(value);
    }

    public const int attributeTrainFieldNumber = 17;
    private pbc::PopsicleList<global::com.mile.common.message.AttrValue> attributeTrain_ = new pbc::PopsicleList<global::com.mile.common.message.AttrValue>();
    public scg::IList<global::com.mile.common.message.AttrValue> attributeTrainList {
      get { return pbc::Lists.AsReadOnly(attributeTrain_); }
    }
    public int attributeTrainCount {
      get { return attributeTrain_.Count; }
    }
    public global::com.mile.common.message.AttrValue GetAttributeTrain(int index) {
      return attributeTrain_[index];
    }
    public void AddAttributeTrain(global::com.mile.common.message.AttrValue value) {
      attributeTrain_.Add(value);
    }

    /// <summary>
    /// -1 marks an uncomputed size, since real sizes are never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // A stored size is returned without re-reading the fields.
      if (size != -1) return size;
      
      size = 0;
      if (HasPetId) {
        // PetId 100000 takes 1 tag byte and 3 varint bytes, adding 4.
        size += pb::CodedOutputStream.ComputeInt64Size(1, PetId);
      }
      if (HasId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Id);
      }
      if (HasPetName) {
        // A string adds its tag, a varint length and its UTF-8 bytes, so a 4-byte name adds 1 + 1
        // + 4 = 6.
        size += pb::CodedOutputStream.ComputeStringSize(3, PetName);
      }
      if (HasBattleflag) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Battleflag);
      }
      if (HasExp) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, Exp);
      }
      if (HasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Level);
      }
      if (HasStageLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, StageLevel);
      }
      if (HasReliveTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(8, ReliveTime);
      }
      if (HasHp) {
        // Every field up to 15 keeps a one-byte tag, because even 15 << 3 | 2 = 122 stays below
        // 128.
        size += pb::CodedOutputStream.ComputeInt32Size(10, Hp);
      }
      if (HasMp) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, Mp);
      }
      if (HasPetGrow) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, PetGrow);
      }
      if (HasFightScore) {
        size += pb::CodedOutputStream.ComputeInt64Size(13, FightScore);
      }
      foreach (global::com.mile.common.message.PetSkillInfo element in skillInfoList) {
        int messageSize = element.SerializedSize();
        // Each skill entry adds its tag, a length prefix and its body, so a 4-byte PetSkillInfo
        // adds 1 + 1 + 4 = 6.
        size += pb::CodedOutputStream.ComputeTagSize(14) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute1List) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(15) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute2List) {
        int messageSize = element.SerializedSize();
        // From field 16 on, the tag needs two bytes, since 16 << 3 | 2 = 130 exceeds 127. A 4-byte
        // AttrValue here adds 2 + 1 + 4 = 7.
        size += pb::CodedOutputStream.ComputeTagSize(16) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      foreach (global::com.mile.common.message.AttrValue element in attributeTrainList) {
        int messageSize = element.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(17) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)messageSize) + messageSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Computes and caches this message's total before anything is written.
      int size = SerializedSize();
      // Fields are written in ascending field number, the same order in which SerializedSize sums
      // them.
      if (HasPetId) {
        output.WriteInt64(1, PetId);
      }
      if (HasId) {
        output.WriteInt32(2, Id);
      }
      if (HasPetName) {
        output.WriteString(3, PetName);
      }
      if (HasBattleflag) {
        output.WriteInt32(4, Battleflag);
      }
      if (HasExp) {
        output.WriteInt64(5, Exp);
      }
      if (HasLevel) {
        output.WriteInt32(6, Level);
      }
      if (HasStageLevel) {
        output.WriteInt32(7, StageLevel);
      }
      if (HasReliveTime) {
        output.WriteInt64(8, ReliveTime);
      }
      if (HasHp) {
        output.WriteInt32(10, Hp);
      }
      if (HasMp) {
        output.WriteInt32(11, Mp);
      }
      if (HasPetGrow) {
        output.WriteInt32(12, PetGrow);
      }
      if (HasFightScore) {
        output.WriteInt64(13, FightScore);
      }
      foreach (global::com.mile.common.message.PetSkillInfo element in skillInfoList) {
        // Each entry is framed as tag, byte length, then body, so a reader can step over it as one
        // unit.
        output.WriteTag(14, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute1List) {
        output.WriteTag(15, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute2List) {
        output.WriteTag(16, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      foreach (global::com.mile.common.message.AttrValue element in attributeTrainList) {
        output.WriteTag(17, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The cast requires _base to be a PetInfo. Fields merge into that object, and it is returned
      // at end of input.
      global::com.mile.common.message.PetInfo result = (global::com.mile.common.message.PetInfo) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag gives 0 when input ends; this is the loop's only return.
          case 0: {
            
            return result;
          }
          case 8: {
            result.PetId = input.ReadInt64();
            break;
          }
          case 16: {
            result.Id = input.ReadInt32();
            break;
          }
          // 26 is field 3 with wire type 2, a length-delimited string. A repeated tag replaces the
          // earlier name.
          case 26: {
            result.PetName = input.ReadString();
            break;
          }
          case 32: {
            result.Battleflag = input.ReadInt32();
            break;
          }
          case 40: {
            result.Exp = input.ReadInt64();
            break;
          }
          case 48: {
            result.Level = input.ReadInt32();
            break;
          }
          case 56: {
            result.StageLevel = input.ReadInt32();
            break;
          }
          case 64: {
            result.ReliveTime = input.ReadInt64();
            break;
          }
          // 80 is field 10 with varint wire type 0.
          case 80: {
            result.Hp = input.ReadInt32();
            break;
          }
          case 88: {
            result.Mp = input.ReadInt32();
            break;
          }
          case 96: {
            result.PetGrow = input.ReadInt32();
            break;
          }
          case 104: {
            result.FightScore = input.ReadInt64();
            break;
          }
          // 114 is field 14 with wire type 2. Each skill is read into a new PetSkillInfo and
          // appended, so merging into a filled instance extends the list.
          case 114: {
            global::com.mile.common.message.PetSkillInfo subMessage = new global::com.mile.common.message.PetSkillInfo();
            input.ReadMessage(subMessage);
            result.AddSkillInfo(subMessage);
            break;
          }
          case 122: {
            global::com.mile.common.message.AttrValue subMessage = new global::com.mile.common.message.AttrValue();
            input.ReadMessage(subMessage);
            result.AddAttribute1(subMessage);
            break;
          }
          // 130 is field 16 with wire type 2. It is two bytes on the wire but is compared here as
          // the decoded tag value.
          case 130: {
            global::com.mile.common.message.AttrValue subMessage = new global::com.mile.common.message.AttrValue();
            input.ReadMessage(subMessage);
            result.AddAttribute2(subMessage);
            break;
          }
          case 138: {
            global::com.mile.common.message.AttrValue subMessage = new global::com.mile.common.message.AttrValue();
            input.ReadMessage(subMessage);
            result.AddAttributeTrain(subMessage);
            break;
          }
          // Unknown tags are skipped, so fields this class does not define are read past and
          // dropped.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }

    public override bool IsInitialized() {
      // Returns false at the first nested skill or attribute entry that fails; with all lists
      // empty, the result is true.
      foreach (global::com.mile.common.message.PetSkillInfo element in skillInfoList) {
        if (!element.IsInitialized()) return false;
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute1List) {
        if (!element.IsInitialized()) return false;
      }
      foreach (global::com.mile.common.message.AttrValue element in attribute2List) {
        if (!element.IsInitialized()) return false;
      }
      foreach (global::com.mile.common.message.AttrValue element in attributeTrainList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
    
  }
}
