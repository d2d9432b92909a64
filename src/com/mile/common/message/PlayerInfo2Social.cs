/*
 * Carries a player's profile as a protocol buffer message of 19 optional fields: a 64-bit player
 * ID, a name string, and seventeen further integers, three of them 64-bit. Each Set method stores
 * the value and raises a presence flag. SerializedSize and WriteTo both walk those flags in field
 * order 1 to 19, and MergeFrom maps each incoming tag back to its setter. The size computed first
 * is cached and not invalidated by setters, so the message should be fully populated before
 * serialization begins.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class PlayerInfo2Social : PacketDistributed {
    
    /// <summary>
    /// SerializedSize, WriteTo and MergeFrom repeat these numbers as literals, and MergeFrom uses
    /// them as precomputed tags, so renumbering a field means editing all four places consistently.
    /// </summary>
    public const int playerIDFieldNumber = 1;
    private bool hasPlayerID;
    private long playerID_;
    public bool HasPlayerID {
      get { return hasPlayerID; }
    }
    public long PlayerID {
      get { return playerID_; }
      set { SetPlayerID(value); }
    }
    /// <summary>
    /// Every Set method in this class follows this pattern: the presence flag goes true and stays
    /// true. The class has no member that clears a field back to absent, so a zero or empty value,
    /// once set, is still written.
    /// </summary>
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }

    public const int nameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Defaults to "" rather than null, so a fresh message reads as empty while HasName stays false
    /// and no field 2 is written until SetName is called.
    /// </summary>
    private string name_ = "";
    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
      set { SetName(value); }
    }
    /// <summary>
    /// ComputeStringSize and WriteString encode the value as UTF-8 with a length prefix, so a
    /// 3-character ASCII name costs 1 tag + 1 length + 3 = 5 bytes.
    /// </summary>
    public void SetName(string value) {
      hasName = true;
      name_ = value;
    }

    public const int identityFieldNumber = 3;
    private bool hasIdentity;
    private int identity_;
    public bool HasIdentity {
      get { return hasIdentity; }
    }
    public int Identity {
      get { return identity_; }
      set { SetIdentity(value); }
    }
    public void SetIdentity(int value) {
      hasIdentity = true;
      identity_ = value;
    }

    public const int capperFieldNumber = 4;
    private bool hasCapper;
    private int capper_;
    public bool HasCapper {
      get { return hasCapper; }
    }
    public int Capper {
      get { return capper_; }
      set { SetCapper(value); }
    }
    public void SetCapper(int value) {
      hasCapper = true;
      capper_ = value;
    }

    public const int levelFieldNumber = 5;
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

    public const int fightValueFieldNumber = 6;
    private bool hasFightValue;
    private int fightValue_;
    public bool HasFightValue {
      get { return hasFightValue; }
    }
    public int FightValue {
      get { return fightValue_; }
      set { SetFightValue(value); }
    }
    public void SetFightValue(int value) {
      hasFightValue = true;
      fightValue_ = value;
    }

    public const int warGroupIdFieldNumber = 7;
    private bool hasWarGroupId;
    private long warGroupId_;
    public bool HasWarGroupId {
      get { return hasWarGroupId; }
    }
    public long WarGroupId {
      get { return warGroupId_; }
      set { SetWarGroupId(value); }
    }
    public void SetWarGroupId(long value) {
      hasWarGroupId = true;
      warGroupId_ = value;
    }

    public const int sexFieldNumber = 8;
    private bool hasSex;
    private int sex_;
    public bool HasSex {
      get { return hasSex; }
    }
    public int Sex {
      get { return sex_; }
      set { SetSex(value); }
    }
    public void SetSex(int value) {
      hasSex = true;
      sex_ = value;
    }

    public const int warGroupContriFieldNumber = 9;
    private bool hasWarGroupContri;
    private int warGroupContri_;
    public bool HasWarGroupContri {
      get { return hasWarGroupContri; }
    }
    public int WarGroupContri {
      get { return warGroupContri_; }
      set { SetWarGroupContri(value); }
    }
    public void SetWarGroupContri(int value) {
      hasWarGroupContri = true;
      warGroupContri_ = value;
    }

    public const int warGroupContriWeekFieldNumber = 10;
    private bool hasWarGroupContriWeek;
    private int warGroupContriWeek_;
    public bool HasWarGroupContriWeek {
      get { return hasWarGroupContriWeek; }
    }
    public int WarGroupContriWeek {
      get { return warGroupContriWeek_; }
      set { SetWarGroupContriWeek(value); }
    }
    public void SetWarGroupContriWeek(int value) {
      hasWarGroupContriWeek = true;
      warGroupContriWeek_ = value;
    }

    public const int warGroupContriAllFieldNumber = 11;
    private bool hasWarGroupContriAll;
    private int warGroupContriAll_;
    public bool HasWarGroupContriAll {
      get { return hasWarGroupContriAll; }
    }
    public int WarGroupContriAll {
      get { return warGroupContriAll_; }
      set { SetWarGroupContriAll(value); }
    }
    public void SetWarGroupContriAll(int value) {
      hasWarGroupContriAll = true;
      warGroupContriAll_ = value;
    }

    public const int platformFieldNumber = 12;
    private bool hasPlatform;
    private int platform_;
    public bool HasPlatform {
      get { return hasPlatform; }
    }
    public int Platform {
      get { return platform_; }
      set { SetPlatform(value); }
    }
    public void SetPlatform(int value) {
      hasPlatform = true;
      platform_ = value;
    }

    public const int lastLoginTimeFieldNumber = 13;
    private bool hasLastLoginTime;
    private long lastLoginTime_;
    public bool HasLastLoginTime {
      get { return hasLastLoginTime; }
    }
    public long LastLoginTime {
      get { return lastLoginTime_; }
      set { SetLastLoginTime(value); }
    }
    public void SetLastLoginTime(long value) {
      hasLastLoginTime = true;
      lastLoginTime_ = value;
    }

    public const int strengthenLvFieldNumber = 14;
    private bool hasStrengthenLv;
    private int strengthenLv_;
    public bool HasStrengthenLv {
      get { return hasStrengthenLv; }
    }
    public int StrengthenLv {
      get { return strengthenLv_; }
      set { SetStrengthenLv(value); }
    }
    public void SetStrengthenLv(int value) {
      hasStrengthenLv = true;
      strengthenLv_ = value;
    }

    public const int refineLvFieldNumber = 15;
    private bool hasRefineLv;
    private int refineLv_;
    public bool HasRefineLv {
      get { return hasRefineLv; }
    }
    public int RefineLv {
      get { return refineLv_; }
      set { SetRefineLv(value); }
    }
    public void SetRefineLv(int value) {
      hasRefineLv = true;
      refineLv_ = value;
    }

    /// <summary>
    /// From field 16 on, the tag (16 &lt;&lt; 3 = 128) exceeds 127 and takes two varint bytes. Each
    /// present field from VipLv to BattleRoomId therefore costs one byte more than an equal value
    /// in the earlier fields.
    /// </summary>
    public const int vipLvFieldNumber = 16;
    private bool hasVipLv;
    private int vipLv_;
    public bool HasVipLv {
      get { return hasVipLv; }
    }
    public int VipLv {
      get { return vipLv_; }
      set { SetVipLv(value); }
    }
    public void SetVipLv(int value) {
      hasVipLv = true;
      vipLv_ = value;
    }

    public const int titleFieldNumber = 17;
    private bool hasTitle;
    private int title_;
    public bool HasTitle {
      get { return hasTitle; }
    }
    public int Title {
      get { return title_; }
      set { SetTitle(value); }
    }
    public void SetTitle(int value) {
      hasTitle = true;
      title_ = value;
    }

    public const int campFieldNumber = 18;
    private bool hasCamp;
    private int camp_;
    public bool HasCamp {
      get { return hasCamp; }
    }
    public int Camp {
      get { return camp_; }
      set { SetCamp(value); }
    }
    public void SetCamp(int value) {
      hasCamp = true;
      camp_ = value;
    }

    public const int battleRoomIdFieldNumber = 19;
    private bool hasBattleRoomId;
    private long battleRoomId_;
    public bool HasBattleRoomId {
      get { return hasBattleRoomId; }
    }
    public long BattleRoomId {
      get { return battleRoomId_; }
      set { SetBattleRoomId(value); }
    }
    public void SetBattleRoomId(long value) {
      hasBattleRoomId = true;
      battleRoomId_ = value;
    }
    
    /// <summary>
    /// Computed once and kept, because no setter resets it. Every field must be set before the
    /// first SerializedSize or WriteTo call for this length to match the bytes written.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      // Example: with only PlayerID 1001 and Level 5 set, the size is (1 tag + 2 varint) + (1 tag
      // + 1 varint) = 5 bytes. A message with nothing set gives 0.
      size = 0;
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
      }
      if (HasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      // A negative Int32 is sign-extended to a 10-byte varint, so Identity = -1 adds 11 bytes, not
      // 2; the same holds for every int field below.
      if (HasIdentity) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Identity);
      }
      if (HasCapper) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Capper);
      }
      if (HasLevel) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Level);
      }
      if (HasFightValue) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, FightValue);
      }
      if (HasWarGroupId) {
        size += pb::CodedOutputStream.ComputeInt64Size(7, WarGroupId);
      }
      if (HasSex) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, Sex);
      }
      if (HasWarGroupContri) {
        size += pb::CodedOutputStream.ComputeInt32Size(9, WarGroupContri);
      }
      if (HasWarGroupContriWeek) {
        size += pb::CodedOutputStream.ComputeInt32Size(10, WarGroupContriWeek);
      }
      if (HasWarGroupContriAll) {
        size += pb::CodedOutputStream.ComputeInt32Size(11, WarGroupContriAll);
      }
      if (HasPlatform) {
        size += pb::CodedOutputStream.ComputeInt32Size(12, Platform);
      }
      if (HasLastLoginTime) {
        size += pb::CodedOutputStream.ComputeInt64Size(13, LastLoginTime);
      }
      if (HasStrengthenLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(14, StrengthenLv);
      }
      if (HasRefineLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(15, RefineLv);
      }
      if (HasVipLv) {
        size += pb::CodedOutputStream.ComputeInt32Size(16, VipLv);
      }
      if (HasTitle) {
        size += pb::CodedOutputStream.ComputeInt32Size(17, Title);
      }
      if (HasCamp) {
        size += pb::CodedOutputStream.ComputeInt32Size(18, Camp);
      }
      if (HasBattleRoomId) {
        // BattleRoomId is the last field, and a value of 1 here costs 3 bytes (a 2-byte tag and a
        // 1-byte varint).
        size += pb::CodedOutputStream.ComputeInt64Size(19, BattleRoomId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      // Writes in the same field order that SerializedSize sums them. Both chains of conditions
      // must stay aligned when a field is added.
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
      if (HasIdentity) {
        output.WriteInt32(3, Identity);
      }
      if (HasCapper) {
        output.WriteInt32(4, Capper);
      }
      if (HasLevel) {
        output.WriteInt32(5, Level);
      }
      if (HasFightValue) {
        output.WriteInt32(6, FightValue);
      }
      if (HasWarGroupId) {
        output.WriteInt64(7, WarGroupId);
      }
      if (HasSex) {
        output.WriteInt32(8, Sex);
      }
      if (HasWarGroupContri) {
        output.WriteInt32(9, WarGroupContri);
      }
      if (HasWarGroupContriWeek) {
        output.WriteInt32(10, WarGroupContriWeek);
      }
      if (HasWarGroupContriAll) {
        output.WriteInt32(11, WarGroupContriAll);
      }
      if (HasPlatform) {
        output.WriteInt32(12, Platform);
      }
      if (HasLastLoginTime) {
        output.WriteInt64(13, LastLoginTime);
      }
      if (HasStrengthenLv) {
        output.WriteInt32(14, StrengthenLv);
      }
      if (HasRefineLv) {
        output.WriteInt32(15, RefineLv);
      }
      if (HasVipLv) {
        output.WriteInt32(16, VipLv);
      }
      if (HasTitle) {
        output.WriteInt32(17, Title);
      }
      if (HasCamp) {
        output.WriteInt32(18, Camp);
      }
      if (HasBattleRoomId) {
        output.WriteInt64(19, BattleRoomId);
      }
    }
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
		// The cast throws InvalidCastException if _base is another packet type. Fields read are
		// set on that instance, which is also the return value, and fields absent from the stream
		// keep their previous values and flags.
		PlayerInfo2Social result = (PlayerInfo2Social)_base;
      // The loop ends only when ReadTag returns 0, at the end of the stream or of a pushed limit,
      // so everything up to there is taken as this message.
      while (true) {
        uint tag = input.ReadTag();
        // Each case label is field << 3 | wire type: 8 is field 1 varint, 18 is field 2
        // length-delimited (the name), and 152 is field 19 varint.
        switch (tag) {
          case 0:
            {
              return result;
            }
          default: {
              // Unknown fields, and known numbers arriving with an unexpected wire type, go to
              // SkipField and are dropped, so re-serializing the message does not reproduce them.
              input.SkipField(tag);
              break;
            }
          case 8: {
            // A field seen twice keeps the later value, matching the protocol buffer last-wins
            // rule for scalar fields.
            result.PlayerID = input.ReadInt64();
            break;
          }
          case 18: {
            result.Name = input.ReadString();
            break;
          }
          case 24: {
            result.Identity = input.ReadInt32();
            break;
          }
          case 32: {
            result.Capper = input.ReadInt32();
            break;
          }
          case 40: {
            result.Level = input.ReadInt32();
            break;
          }
          case 48: {
            result.FightValue = input.ReadInt32();
            break;
          }
          case 56: {
            result.WarGroupId = input.ReadInt64();
            break;
          }
          case 64: {
            result.Sex = input.ReadInt32();
            break;
          }
          case 72: {
            result.WarGroupContri = input.ReadInt32();
            break;
          }
          case 80: {
            result.WarGroupContriWeek = input.ReadInt32();
            break;
          }
          case 88: {
            result.WarGroupContriAll = input.ReadInt32();
            break;
          }
          case 96: {
            result.Platform = input.ReadInt32();
            break;
          }
          case 104: {
            result.LastLoginTime = input.ReadInt64();
            break;
          }
          case 112: {
            result.StrengthenLv = input.ReadInt32();
            break;
          }
          case 120: {
            result.RefineLv = input.ReadInt32();
            break;
          }
          // Tags from 128 up span two bytes on the wire, but ReadTag returns the decoded number,
          // so these cases compare against the plain value.
          case 128: {
            result.VipLv = input.ReadInt32();
            break;
          }
          case 136: {
            result.Title = input.ReadInt32();
            break;
          }
          case 144: {
            result.Camp = input.ReadInt32();
            break;
          }
          case 152: {
            result.BattleRoomId = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so any instance is valid, including one with nothing set.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
