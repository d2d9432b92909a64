/*
 * Holds eleven optional protobuf fields: Uid, ShowId, Name, Notice, Flag, Level, LeaderUid,
 * LeaderName, MemberNum, MemberMaxNum and SacrificeScore. Three of them are strings and two are
 * int64. Each setter records a has-flag, and SerializedSize adds up and caches the encoded length
 * of the fields that are flagged. WriteTo writes them in field-number order from 1 to 11, and
 * MergeFrom decodes a CodedInputStream into an existing instance by switching on raw tag values.
 * The FieldNumber constants, the numbers passed in SerializedSize and WriteTo, and the tag values
 * in MergeFrom must all agree, so changing a field number means editing every one of those places.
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
	public class WarGroupBase1 :PacketDistributed {
    #region properties 
    public const int uidFieldNumber = 1;
    private bool hasUid;
    private long uid_;
    public const int showIdFieldNumber = 2;
    private bool hasShowId;
    private int showId_;
    public const int nameFieldNumber = 3;
    private bool hasName;
    /// <summary>
    /// String fields start as string.Empty rather than null. Until set, the getter returns "" while
    /// HasName stays false.
    /// </summary>
    private string name_ = string.Empty;
    public const int noticeFieldNumber = 4;
    private bool hasNotice;
    private string notice_ = string.Empty;
    public const int flagFieldNumber = 5;
    private bool hasFlag;
    private int flag_;
    public const int levelFieldNumber = 6;
    private bool hasLevel;
    private int level_;
    public const int leaderUidFieldNumber = 7;
    private bool hasLeaderUid;
    private long leaderUid_;
    public const int leaderNameFieldNumber = 8;
    private bool hasLeaderName;
    private string leaderName_ = string.Empty;
    public const int memberNumFieldNumber = 9;
    private bool hasMemberNum;
    private int memberNum_;
    public const int memberMaxNumFieldNumber = 10;
    private bool hasMemberMaxNum;
    private int memberMaxNum_;
    public const int sacrificeScoreFieldNumber = 11;
    private bool hasSacrificeScore;
    private int sacrificeScore_;
    #region getter and setter
    public bool HasUid {
      get { return hasUid; }
    }
    public long Uid {
      get { return uid_; }
      set { SetUid(value); }
    }

    public void SetUid(long value) {
      hasUid = true;
      uid_ = value;
    }
    public bool HasShowId {
      get { return hasShowId; }
    }
    public int ShowId {
      get { return showId_; }
      set { SetShowId(value); }
    }

    public void SetShowId(int value) {
      hasShowId = true;
      showId_ = value;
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
      // Stores the value as given, with no null check, and marks the field present.
      name_ = value;
    }
    public bool HasNotice {
      get { return hasNotice; }
    }
    public string Notice {
      get { return notice_; }
      set { SetNotice(value); }
    }

    public void SetNotice(string value) {
      hasNotice = true;
      notice_ = value;
    }
    public bool HasFlag {
      get { return hasFlag; }
    }
    public int Flag {
      get { return flag_; }
      set { SetFlag(value); }
    }

    public void SetFlag(int value) {
      hasFlag = true;
      flag_ = value;
    }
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
    public bool HasLeaderUid {
      get { return hasLeaderUid; }
    }
    public long LeaderUid {
      get { return leaderUid_; }
      set { SetLeaderUid(value); }
    }

    public void SetLeaderUid(long value) {
      hasLeaderUid = true;
      leaderUid_ = value;
    }
    public bool HasLeaderName {
      get { return hasLeaderName; }
    }
    public string LeaderName {
      get { return leaderName_; }
      set { SetLeaderName(value); }
    }

    public void SetLeaderName(string value) {
      hasLeaderName = true;
      leaderName_ = value;
    }
    public bool HasMemberNum {
      get { return hasMemberNum; }
    }
    public int MemberNum {
      get { return memberNum_; }
      set { SetMemberNum(value); }
    }

    public void SetMemberNum(int value) {
      hasMemberNum = true;
      memberNum_ = value;
    }
    public bool HasMemberMaxNum {
      get { return hasMemberMaxNum; }
    }
    public int MemberMaxNum {
      get { return memberMaxNum_; }
      set { SetMemberMaxNum(value); }
    }

    public void SetMemberMaxNum(int value) {
      hasMemberMaxNum = true;
      memberMaxNum_ = value;
    }
    public bool HasSacrificeScore {
      get { return hasSacrificeScore; }
    }
    public int SacrificeScore {
      get { return sacrificeScore_; }
      set { SetSacrificeScore(value); }
    }

    public void SetSacrificeScore(int value) {
      hasSacrificeScore = true;
      sacrificeScore_ = value;
    }
    #endregion
    /// <summary>
    /// Cache for SerializedSize, where -1 means not yet computed. Setters run after the first call
    /// do not update it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasUid) {
        size += CodedOutputStream.ComputeInt64Size(1, Uid);
      }
      if (HasShowId) {
        size += CodedOutputStream.ComputeInt32Size(2, ShowId);
      }
      if (HasName) {
        // A string costs its tag, a length varint and its UTF-8 bytes. "abc" takes 1 + 1 + 3 = 5
        // bytes, while a 200-byte name needs a 2-byte length prefix, for 1 + 2 + 200 = 203.
        size += CodedOutputStream.ComputeStringSize(3, Name);
      }
      if (HasNotice) {
        size += CodedOutputStream.ComputeStringSize(4, Notice);
      }
      if (HasFlag) {
        size += CodedOutputStream.ComputeInt32Size(5, Flag);
      }
      if (HasLevel) {
        size += CodedOutputStream.ComputeInt32Size(6, Level);
      }
      if (HasLeaderUid) {
        // Int64 fields use ComputeInt64Size. A negative LeaderUid takes ten varint bytes, just as
        // a negative int32 does.
        size += CodedOutputStream.ComputeInt64Size(7, LeaderUid);
      }
      if (HasLeaderName) {
        size += CodedOutputStream.ComputeStringSize(8, LeaderName);
      }
      if (HasMemberNum) {
        size += CodedOutputStream.ComputeInt32Size(9, MemberNum);
      }
      if (HasMemberMaxNum) {
        // These constants are 10 and 11, which fit the literal numbers used for fields 1 to 9. Any
        // field number up to 15 keeps its tag in one byte.
        size += CodedOutputStream.ComputeInt32Size(memberMaxNumFieldNumber, MemberMaxNum);
      }
      if (HasSacrificeScore) {
        size += CodedOutputStream.ComputeInt32Size(sacrificeScoreFieldNumber, SacrificeScore);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasUid) {
        output.WriteInt64(1, Uid);
      }
      if (HasShowId) {
        output.WriteInt32(2, ShowId);
      }
      if (HasName) {
        // WriteString writes the length prefix and then the UTF-8 bytes that SerializedSize
        // counted.
        output.WriteString(3, Name);
      }
      if (HasNotice) {
        output.WriteString(4, Notice);
      }
      if (HasFlag) {
        output.WriteInt32(5, Flag);
      }
      if (HasLevel) {
        output.WriteInt32(6, Level);
      }
      if (HasLeaderUid) {
        output.WriteInt64(7, LeaderUid);
      }
      if (HasLeaderName) {
        output.WriteString(8, LeaderName);
      }
      if (HasMemberNum) {
        output.WriteInt32(9, MemberNum);
      }
      if (HasMemberMaxNum) {
        output.WriteInt32(memberMaxNumFieldNumber, MemberMaxNum);
      }
      if (HasSacrificeScore) {
        output.WriteInt32(sacrificeScoreFieldNumber, SacrificeScore);
      }
    }

    public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base) {
		WarGroupBase1 _res = _base as WarGroupBase1;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _res;
            }
          default: {
              // Fields with unrecognised tags are skipped according to their wire type, and the
              // loop carries on.
              input.SkipField(tag);
              break;
            }
          case 8: {
              _res.Uid = input.ReadInt64();
              break;
            }
          case 16: {
              _res.ShowId = input.ReadInt32();
              break;
            }
          // Tag 26 is field 3 with the length-delimited wire type (3 << 3 | 2), which strings use.
          // Tags 34 and 66 are fields 4 and 8 in the same way.
          case 26: {
              _res.Name = input.ReadString();
              break;
            }
          case 34: {
              _res.Notice = input.ReadString();
              break;
            }
          case 40: {
              _res.Flag = input.ReadInt32();
              break;
            }
          case 48: {
              _res.Level = input.ReadInt32();
              break;
            }
          // Tag 56 is field 7 as a varint. The tag carries only the field number and wire type, so
          // the read method (ReadInt64 here) has to match the declared type.
          case 56: {
              _res.LeaderUid = input.ReadInt64();
              break;
            }
          case 66: {
              _res.LeaderName = input.ReadString();
              break;
            }
          case 72: {
              _res.MemberNum = input.ReadInt32();
              break;
            }
          // Tags 80 and 88 are fields 10 and 11 (10 << 3 = 80, 11 << 3 = 88).
          case 80: {
              _res.MemberMaxNum = input.ReadInt32();
              break;
            }
          case 88: {
              _res.SacrificeScore = input.ReadInt32();
              break;
            }
        }
      }
    }

    /// <summary>
    /// No field is required, so an instance with nothing set counts as complete and serializes to
    /// zero bytes.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  
}
