/*
 * Defines eight message classes that encode and decode themselves in the protocol buffers wire
 * format using the Google.ProtocolBuffers coded streams. Each class derives from PacketDistributed
 * and overrides SerializedSize, WriteTo, MergeFrom and IsInitialized. Each scalar field pairs a
 * private value with a has-flag that its setter raises, and only flagged fields are sized and
 * written, in ascending field-number order. Encoding calls SerializedSize first, which caches its
 * total, and then WriteTo emits tags and values. Nested and repeated messages are framed as tag,
 * varint length and the child's bytes, and that length comes from the child's own cached size.
 * Decoding goes through MergeFrom, which loops over tags, routes known ones to setters or list
 * adders, skips the rest and stops on tag 0.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message
{
  /// <summary>
  /// Nine optional scalar fields (numbers 1 to 9) plus a repeated TakeRedPackInfo field 10. An
  /// instance is filled either by setters and AddInfo or by MergeFrom, and is then encoded by
  /// SerializedSize followed by WriteTo.
  /// </summary>
  [Serializable()]
  public class RedPackInfo : PacketDistributed {
    #region Properties
    /// <summary>
    /// Each field-number constant must match the literal numbers used in SerializedSize, WriteTo
    /// and the MergeFrom tag cases. Changing one without the others breaks the mapping between this
    /// class and the bytes on the wire.
    /// </summary>
    public const int uidFieldNumber = 1;
    /// <summary>
    /// Starts false and is only ever set to true, by SetUid. Once any value is assigned, even 0,
    /// the field is encoded, and nothing in this class clears the flag again.
    /// </summary>
    private bool hasUid;
    private long uid_;

    public bool HasUid {
      get { return hasUid; }
    }
    /// <summary>
    /// The property setter goes through SetUid, so assignments made by MergeFrom and by callers
    /// both raise the has-flag.
    /// </summary>
    public long Uid {
      get { return uid_; }
      set { SetUid(value); }
    }
    public void SetUid(long value) {
      hasUid = true;
      uid_ = value;
    }

    public const int operaTypeFieldNumber = 2;
    private bool hasOperaType;
    private int operaType_;

    public bool HasOperaType {
      get { return hasOperaType; }
    }
    public int OperaType {
      get { return operaType_; }
      set { SetOperaType(value); }
    }
    public void SetOperaType(int value) {
      hasOperaType = true;
      operaType_ = value;
    }

    public const int nameFieldNumber = 3;
    private bool hasName;
    /// <summary>
    /// Defaults to empty rather than null, so reading Name before any assignment yields an empty
    /// string. The has-flag, not the value, decides whether the field is encoded.
    /// </summary>
    private string name_ = string.Empty;

    public bool HasName {
      get { return hasName; }
    }
    public string Name {
      get { return name_; }
      set { SetName(value); }
    }
    /// <summary>
    /// The value is stored as given, with no null or length check.
    /// </summary>
    public void SetName(string value) {
      hasName = true;
      name_ = value;
    }

    public const int descFieldNumber = 4;
    private bool hasDesc;
    private string desc_ = string.Empty;

    public bool HasDesc {
      get { return hasDesc; }
    }
    public string Desc {
      get { return desc_; }
      set { SetDesc(value); }
    }
    public void SetDesc(string value) {
      hasDesc = true;
      desc_ = value;
    }

    public const int playerNameFieldNumber = 5;
    private bool hasPlayerName;
    private string playerName_ = string.Empty;

    public bool HasPlayerName {
      get { return hasPlayerName; }
    }
    public string PlayerName {
      get { return playerName_; }
      set { SetPlayerName(value); }
    }
    public void SetPlayerName(string value) {
      hasPlayerName = true;
      playerName_ = value;
    }

    public const int professionFieldNumber = 6;
    private bool hasProfession;
    private int profession_;

    public bool HasProfession {
      get { return hasProfession; }
    }
    public int Profession {
      get { return profession_; }
      set { SetProfession(value); }
    }
    public void SetProfession(int value) {
      hasProfession = true;
      profession_ = value;
    }

    public const int moneyTypeFieldNumber = 7;
    private bool hasMoneyType;
    private int moneyType_;

    public bool HasMoneyType {
      get { return hasMoneyType; }
    }
    public int MoneyType {
      get { return moneyType_; }
      set { SetMoneyType(value); }
    }
    public void SetMoneyType(int value) {
      hasMoneyType = true;
      moneyType_ = value;
    }

    public const int moneyFieldNumber = 8;
    private bool hasMoney;
    private int money_;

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

    public const int numFieldNumber = 9;
    private bool hasNum;
    private int num_;

    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }
    public void SetNum(int value) {
      hasNum = true;
      num_ = value;
    }

    public const int infoFieldNumber = 10;
    /// <summary>
    /// Repeated field 10 has no has-flag. Entries keep insertion order, duplicates are allowed, and
    /// an empty list contributes no bytes at all.
    /// </summary>
    private PopsicleList<TakeRedPackInfo> info_ = new PopsicleList<TakeRedPackInfo>();

    /// <summary>
    /// Returns a read-only view from Lists.AsReadOnly, so entries can only be appended through
    /// AddInfo. The TakeRedPackInfo objects in the list still have public setters.
    /// </summary>
    public IList<TakeRedPackInfo> infoList {
      get { return Lists.AsReadOnly(info_); }
    }
    public int infoCount {
      get { return info_.Count; }
    }
    /// <summary>
    /// The index goes straight to the list indexer, with no range check here.
    /// </summary>
    public TakeRedPackInfo GetInfo(int index) {
      return info_[index];
    }
    /// <summary>
    /// Appends at the end of the list. Each call adds one entry, including repeats of the same
    /// object.
    /// </summary>
    public void AddInfo(TakeRedPackInfo value) {
      info_.Add(value);
    }

    #endregion

    /// <summary>
    /// Cached encoded length, where -1 means not yet computed. No setter or AddInfo resets it, so
    /// the first SerializedSize call fixes the size: every field and entry must be in place before
    /// then, or the cached total no longer matches what WriteTo emits.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Sums per-field sizes: a tag plus the value bytes for each flagged scalar, and a tag, a
    /// varint byte length and the UTF-8 bytes for each string. For example, Uid = 300 costs 1 tag
    /// byte plus 2 varint bytes, for 3, and Name = "abc" costs 1 + 1 + 3 = 5.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // Default values get no special treatment: a field set to 0 still costs its tag and one
        // value byte, while an unset field costs nothing.
        if (HasUid) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, Uid);
        }
        if (HasOperaType) {
          // Int32 values are varint-encoded with sign extension, so a negative value takes 10
          // bytes. For example, OperaType = -1 costs 1 + 10 = 11 bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(2, OperaType);
        }
        if (HasName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, Name);
        }
        if (HasDesc) {
          size += pb::CodedOutputStream.ComputeStringSize(4, Desc);
        }
        if (HasPlayerName) {
          size += pb::CodedOutputStream.ComputeStringSize(5, PlayerName);
        }
        if (HasProfession) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, Profession);
        }
        if (HasMoneyType) {
          size += pb::CodedOutputStream.ComputeInt32Size(7, MoneyType);
        }
        if (HasMoney) {
          size += pb::CodedOutputStream.ComputeInt32Size(8, Money);
        }
        if (HasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(9, Num);
        }
        // Each entry is embedded as a length-delimited message. For example, an entry whose own
        // size is 8 adds 1 tag byte (field 10 gives tag 82, below 128), 1 length byte and 8
        // payload bytes, for 10. The child size comes from that child's own cache.
        foreach (TakeRedPackInfo element in infoList) {
          int messageSize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(infoFieldNumber) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Called only to fill this message's memoized size, and through it the nested entries'
      // sizes, before any bytes go out.
      int size = SerializedSize();
      // Fields are written in the same order and under the same has-conditions as in
      // SerializedSize. If nothing changed after the size was cached, the bytes written add up to
      // that size.
      if (HasUid) {
        output.WriteInt64(1, Uid);
      }
      if (HasOperaType) {
        output.WriteInt32(2, OperaType);
      }
      if (HasName) {
        output.WriteString(3, Name);
      }
      if (HasDesc) {
        output.WriteString(4, Desc);
      }
      if (HasPlayerName) {
        output.WriteString(5, PlayerName);
      }
      if (HasProfession) {
        output.WriteInt32(6, Profession);
      }
      if (HasMoneyType) {
        output.WriteInt32(7, MoneyType);
      }
      if (HasMoney) {
        output.WriteInt32(8, Money);
      }
      if (HasNum) {
        output.WriteInt32(9, Num);
      }
      foreach (TakeRedPackInfo element in infoList) {
        // Each entry is framed as its tag with wire type LengthDelimited, then its byte length as
        // a varint, then its own fields. A reader uses the length to find where the entry ends.
        output.WriteTag(infoFieldNumber, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

            /// <summary>
            /// Reads tags until tag 0 and stores each known field into _base, which must be a
            /// RedPackInfo or the cast throws InvalidCastException. Scalars overwrite earlier
            /// values and entries are appended, so merging into a populated instance keeps its
            /// existing entries, and a scalar that repeats in the input keeps its last value. The
            /// same instance is returned.
            /// </summary>
            public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
            {
                RedPackInfo local_this = (RedPackInfo)_base;
                while (true)
                {
                    // ReadTag yields 0 at the end of input, or at the end of the length limit when
                    // this loop decodes a nested message.
                    uint tag = input.ReadTag();
                    switch (tag)
                    {
                        case 0:
                            {
                                return local_this;
                            }
                        // Unknown field numbers land here and are skipped. So do known numbers
                        // with an unexpected wire type, such as tag 10 (field 1 as
                        // length-delimited). Skipped fields are not kept on the object and are
                        // lost when it is encoded again.
                        default:
                            {
                                input.SkipField(tag);
                                break;
                            }
                        // A tag is (field << 3) | wire type. So 8 is field 1 as a varint, 26 is
                        // field 3 as length-delimited (3 << 3 | 2), and 82 is field 10 as
                        // length-delimited.
                        case 8:
                            {
                                local_this.Uid = input.ReadInt64();
                                break;
                            }
                        case 16:
                            {
                                local_this.OperaType = input.ReadInt32();
                                break;
                            }
                        case 26:
                            {
                                local_this.Name = input.ReadString();
                                break;
                            }
                        case 34:
                            {
                                local_this.Desc = input.ReadString();
                                break;
                            }
                        case 42:
                            {
                                local_this.PlayerName = input.ReadString();
                                break;
                            }
                        case 48:
                            {
                                local_this.Profession = input.ReadInt32();
                                break;
                            }
                        case 56:
                            {
                                local_this.MoneyType = input.ReadInt32();
                                break;
                            }
                        case 64:
                            {
                                local_this.Money = input.ReadInt32();
                                break;
                            }
                        case 72:
                            {
                                local_this.Num = input.ReadInt32();
                                break;
                            }
                        case 82:
                            {
                                // A fresh TakeRedPackInfo is filled from the length-delimited
                                // payload and then appended, so each occurrence of tag 82 adds
                                // exactly one entry.
                                TakeRedPackInfo subBuilder = new TakeRedPackInfo();
                                input.ReadMessage(subBuilder);
                                local_this.AddInfo(subBuilder);
                                break;
                            }
                    }
                }
            }

      /// <summary>
      /// No field is required. The message is reported incomplete only when some TakeRedPackInfo
      /// entry reports itself so, and an empty list yields true.
      /// </summary>
      public override bool IsInitialized() {
          foreach (TakeRedPackInfo element in infoList) {
            if (!element.IsInitialized()) return false;
          }
          return true;
      }
    }

  /// <summary>
  /// Uses the same numbers and types as RedPackInfo for fields 1 to 5, then State (int32) as 6 and
  /// OutTime (int64) as 7, with no repeated field. Bytes carrying only fields 1 to 5 decode to the
  /// same values in either class.
  /// </summary>
  [Serializable()]
  public class RedPackSimpleInfo : PacketDistributed {
    #region Properties
    public const int uidFieldNumber = 1;
    private bool hasUid;
    private long uid_;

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

    public const int operaTypeFieldNumber = 2;
    private bool hasOperaType;
    private int operaType_;

    public bool HasOperaType {
      get { return hasOperaType; }
    }
    public int OperaType {
      get { return operaType_; }
      set { SetOperaType(value); }
    }
    public void SetOperaType(int value) {
      hasOperaType = true;
      operaType_ = value;
    }

    public const int nameFieldNumber = 3;
    private bool hasName;
    private string name_ = string.Empty;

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

    public const int descFieldNumber = 4;
    private bool hasDesc;
    private string desc_ = string.Empty;

    public bool HasDesc {
      get { return hasDesc; }
    }
    public string Desc {
      get { return desc_; }
      set { SetDesc(value); }
    }
    public void SetDesc(string value) {
      hasDesc = true;
      desc_ = value;
    }

    public const int playerNameFieldNumber = 5;
    private bool hasPlayerName;
    private string playerName_ = string.Empty;

    public bool HasPlayerName {
      get { return hasPlayerName; }
    }
    public string PlayerName {
      get { return playerName_; }
      set { SetPlayerName(value); }
    }
    public void SetPlayerName(string value) {
      hasPlayerName = true;
      playerName_ = value;
    }

    public const int stateFieldNumber = 6;
    private bool hasState;
    private int state_;

    public bool HasState {
      get { return hasState; }
    }
    public int State {
      get { return state_; }
      set { SetState(value); }
    }
    public void SetState(int value) {
      hasState = true;
      state_ = value;
    }

    public const int outTimeFieldNumber = 7;
    private bool hasOutTime;
    /// <summary>
    /// Encoded as a plain int64 varint: values up to 127 take 1 byte and a negative value takes 10.
    /// </summary>
    private long outTime_;

    public bool HasOutTime {
      get { return hasOutTime; }
    }
    public long OutTime {
      get { return outTime_; }
      set { SetOutTime(value); }
    }
    public void SetOutTime(long value) {
      hasOutTime = true;
      outTime_ = value;
    }

    #endregion

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Same caching rule as in RedPackInfo: the size is computed once and never reset by the
    /// setters. For example, with only Uid = 1 and State = 2 set, the size is 2 + 2 = 4 bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasUid) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, Uid);
        }
        if (HasOperaType) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, OperaType);
        }
        if (HasName) {
          size += pb::CodedOutputStream.ComputeStringSize(3, Name);
        }
        if (HasDesc) {
          size += pb::CodedOutputStream.ComputeStringSize(4, Desc);
        }
        if (HasPlayerName) {
          size += pb::CodedOutputStream.ComputeStringSize(5, PlayerName);
        }
        if (HasState) {
          size += pb::CodedOutputStream.ComputeInt32Size(6, State);
        }
        if (HasOutTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(7, OutTime);
        }
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes fields 1 to 7 in ascending order under the same conditions used for sizing.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasUid) {
        output.WriteInt64(1, Uid);
      }
      if (HasOperaType) {
        output.WriteInt32(2, OperaType);
      }
      if (HasName) {
        output.WriteString(3, Name);
      }
      if (HasDesc) {
        output.WriteString(4, Desc);
      }
      if (HasPlayerName) {
        output.WriteString(5, PlayerName);
      }
      if (HasState) {
        output.WriteInt32(6, State);
      }
      if (HasOutTime) {
        output.WriteInt64(7, OutTime);
      }
    }

            /// <summary>
            /// Accepts only a RedPackSimpleInfo as _base. Tag 56 is field 7 as a varint and is read
            /// with ReadInt64 to match OutTime, and the only length-delimited tags handled are 26,
            /// 34 and 42.
            /// </summary>
            public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
            {
                RedPackSimpleInfo local_this = (RedPackSimpleInfo)_base;
                while (true)
                {
                    uint tag = input.ReadTag();
                    switch (tag)
                    {
                        case 0:
                            {
                                return local_this;
                            }
                        default:
                            {
                                input.SkipField(tag);
                                break;
                            }
                        case 8:
                            {
                                local_this.Uid = input.ReadInt64();
                                break;
                            }
                        case 16:
                            {
                                local_this.OperaType = input.ReadInt32();
                                break;
                            }
                        case 26:
                            {
                                local_this.Name = input.ReadString();
                                break;
                            }
                        case 34:
                            {
                                local_this.Desc = input.ReadString();
                                break;
                            }
                        case 42:
                            {
                                local_this.PlayerName = input.ReadString();
                                break;
                            }
                        case 48:
                            {
                                local_this.State = input.ReadInt32();
                                break;
                            }
                        case 56:
                            {
                                local_this.OutTime = input.ReadInt64();
                                break;
                            }
                    }
                }
            }

      /// <summary>
      /// Always true, since the class has no required fields and no nested messages to check.
      /// </summary>
      public override bool IsInitialized() {
          return true;
      }
    }

  /// <summary>
  /// The entry type for RedPackInfo's repeated field 10. When nested there, it is decoded from the
  /// bytes of one length-delimited entry, and its size feeds the parent's length prefix.
  /// </summary>
  [Serializable()]
  public class TakeRedPackInfo : PacketDistributed {
    #region Properties
    public const int playerIdFieldNumber = 1;
    private bool hasPlayerId;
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

    /// <summary>
    /// The field numbers differ from RedPackInfo: PlayerName is field 2 here, so its tag is 18 (2
    /// &lt;&lt; 3 | 2) rather than 42.
    /// </summary>
    public const int playerNameFieldNumber = 2;
    private bool hasPlayerName;
    private string playerName_ = string.Empty;

    public bool HasPlayerName {
      get { return hasPlayerName; }
    }
    public string PlayerName {
      get { return playerName_; }
      set { SetPlayerName(value); }
    }
    public void SetPlayerName(string value) {
      hasPlayerName = true;
      playerName_ = value;
    }

    public const int takeMoneyFieldNumber = 3;
    private bool hasTakeMoney;
    private int takeMoney_;

    public bool HasTakeMoney {
      get { return hasTakeMoney; }
    }
    public int TakeMoney {
      get { return takeMoney_; }
      set { SetTakeMoney(value); }
    }
    public void SetTakeMoney(int value) {
      hasTakeMoney = true;
      takeMoney_ = value;
    }

    #endregion

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// For example, PlayerId = 5, PlayerName = "ab" and TakeMoney = 100 give 2 + 4 + 2 = 8 bytes.
    /// RedPackInfo then adds 2 framing bytes, for 10 in the parent.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasPlayerId) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerId);
        }
        if (HasPlayerName) {
          size += pb::CodedOutputStream.ComputeStringSize(2, PlayerName);
        }
        if (HasTakeMoney) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, TakeMoney);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerId) {
        output.WriteInt64(1, PlayerId);
      }
      if (HasPlayerName) {
        output.WriteString(2, PlayerName);
      }
      if (HasTakeMoney) {
        output.WriteInt32(3, TakeMoney);
      }
    }

            public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
            {
                TakeRedPackInfo local_this = (TakeRedPackInfo)_base;
                while (true)
                {
                    uint tag = input.ReadTag();
                    switch (tag)
                    {
                        // Inside a parent RedPackInfo, tag 0 also ends this entry once its length
                        // limit is reached.
                        case 0:
                            {
                                return local_this;
                            }
                        default:
                            {
                                input.SkipField(tag);
                                break;
                            }
                        case 8:
                            {
                                local_this.PlayerId = input.ReadInt64();
                                break;
                            }
                        // 18 is field 2 as length-delimited and 24 is field 3 as a varint. Any
                        // other encoding of these fields falls to the skipping default.
                        case 18:
                            {
                                local_this.PlayerName = input.ReadString();
                                break;
                            }
                        case 24:
                            {
                                local_this.TakeMoney = input.ReadInt32();
                                break;
                            }
                    }
                }
            }

      public override bool IsInitialized() {
          return true;
      }
    }

  /// <summary>
  /// Three optional int32 fields, each varint-encoded. Instances are the entries of
  /// Boss2SceneUseCdkResult's repeated field 2.
  /// </summary>
  [Serializable()]
  public class AwardItem : PacketDistributed {
    #region Properties
    public const int bidFieldNumber = 1;
    private bool hasBid;
    private int bid_;

    public bool HasBid {
      get { return hasBid; }
    }
    public int Bid {
      get { return bid_; }
      set { SetBid(value); }
    }
    public void SetBid(int value) {
      hasBid = true;
      bid_ = value;
    }

    public const int sidFieldNumber = 2;
    private bool hasSid;
    private int sid_;

    public bool HasSid {
      get { return hasSid; }
    }
    public int Sid {
      get { return sid_; }
      set { SetSid(value); }
    }
    public void SetSid(int value) {
      hasSid = true;
      sid_ = value;
    }

    public const int numFieldNumber = 3;
    private bool hasNum;
    private int num_;

    public bool HasNum {
      get { return hasNum; }
    }
    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }
    public void SetNum(int value) {
      hasNum = true;
      num_ = value;
    }

    #endregion

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// For example, Bid = 1001, Sid = 2 and Num = 1 give 3 + 2 + 2 = 7 bytes, because 1001 is at
    /// least 128 and needs two varint bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasBid) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Bid);
        }
        if (HasSid) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Sid);
        }
        if (HasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Num);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasBid) {
        output.WriteInt32(1, Bid);
      }
      if (HasSid) {
        output.WriteInt32(2, Sid);
      }
      if (HasNum) {
        output.WriteInt32(3, Num);
      }
    }

            /// <summary>
            /// Accepts only an AwardItem as _base. Each of the three fields overwrites any earlier
            /// value, so the last occurrence in the input wins.
            /// </summary>
            public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
            {
                AwardItem local_this = (AwardItem)_base;
                while (true)
                {
                    uint tag = input.ReadTag();
                    switch (tag)
                    {
                        case 0:
                            {
                                return local_this;
                            }
                        default:
                            {
                                input.SkipField(tag);
                                break;
                            }
                        case 8:
                            {
                                local_this.Bid = input.ReadInt32();
                                break;
                            }
                        case 16:
                            {
                                local_this.Sid = input.ReadInt32();
                                break;
                            }
                        case 24:
                            {
                                local_this.Num = input.ReadInt32();
                                break;
                            }
                    }
                }
            }

      /// <summary>
      /// Always true, since there are no required fields.
      /// </summary>
      public override bool IsInitialized() {
          return true;
      }
    }

  /// <summary>
  /// Holds two embedded messages, a MergeRule (field 1) and a ServerInfo (field 2), both
  /// initialised to fresh instances, plus an optional int64 OpenTime (field 3).
  /// </summary>
  [Serializable()]
  public class Boss2LoginResult : PacketDistributed {
    #region Properties
    public const int ruleFieldNumber = 1;
    private bool hasRule;
    /// <summary>
    /// Starts as a new MergeRule rather than null, so Rule is never null unless a caller assigns
    /// null. HasRule stays false until SetRule runs, whether from a caller or from decoding.
    /// </summary>
    private MergeRule rule_ = new MergeRule();

    public bool HasRule {
      get { return hasRule; }
    }
    public MergeRule Rule {
      get { return rule_; }
      set { SetRule(value); }
    }
    public void SetRule(MergeRule value) {
      hasRule = true;
      rule_ = value;
    }

    public const int infoFieldNumber = 2;
    private bool hasInfo;
    private ServerInfo info_ = new ServerInfo();

    public bool HasInfo {
      get { return hasInfo; }
    }
    public ServerInfo Info {
      get { return info_; }
      set { SetInfo(value); }
    }
    public void SetInfo(ServerInfo value) {
      hasInfo = true;
      info_ = value;
    }

    public const int openTimeFieldNumber = 3;
    private bool hasOpenTime;
    private long openTime_;

    public bool HasOpenTime {
      get { return hasOpenTime; }
    }
    public long OpenTime {
      get { return openTime_; }
      set { SetOpenTime(value); }
    }
    public void SetOpenTime(long value) {
      hasOpenTime = true;
      openTime_ = value;
    }

    #endregion

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        {
          // Rule and Info are sized regardless of HasRule and HasInfo, so even a never-set default
          // adds its tag and length. For example, a default Rule whose own size is 0 still adds 1
          // + 1 + 0 = 2 bytes.
          int messageSize = Rule.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
        }
        {
          int messageSize = Info.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
        }
        if (HasOpenTime) {
          size += pb::CodedOutputStream.ComputeInt64Size(3, OpenTime);
        }
        memoizedSerializedSize = size;
        return size;
    }

    /// <summary>
    /// Writes Rule and Info unconditionally to match SerializedSize. Each length prefix comes from
    /// the child's SerializedSize, which caches the child's size before the child's WriteTo runs.
    /// </summary>
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Rule.SerializedSize());
        Rule.WriteTo(output);
      }
      {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) Info.SerializedSize());
        Info.WriteTo(output);
      }
      if (HasOpenTime) {
        output.WriteInt64(3, OpenTime);
      }
    }

            public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
            {
                Boss2LoginResult local_this = (Boss2LoginResult)_base;
                while (true)
                {
                    uint tag = input.ReadTag();
                    switch (tag)
                    {
                        case 0:
                            {
                                return local_this;
                            }
                        default:
                            {
                                input.SkipField(tag);
                                break;
                            }
                        // A new MergeRule is decoded and assigned, which replaces any Rule already
                        // present rather than merging into it. If tag 10 appears twice, the second
                        // fully replaces the first, and the assignment also raises HasRule.
                        case 10:
                            {
                                MergeRule subBuilder = new MergeRule();
                                input.ReadMessage(subBuilder);
                                local_this.Rule = subBuilder;
                                break;
                            }
                        // Tag 18 is field 2 as length-delimited and follows the same
                        // replace-on-read rule for Info.
                        case 18:
                            {
                                ServerInfo subBuilder = new ServerInfo();
                                input.ReadMessage(subBuilder);
                                local_this.Info = subBuilder;
                                break;
                            }
                        case 24:
                            {
                                local_this.OpenTime = input.ReadInt64();
                                break;
                            }
                    }
                }
            }

      /// <summary>
      /// A child's completeness is checked only when that child was set. A default Rule or Info is
      /// still encoded but is not validated here.
      /// </summary>
      public override bool IsInitialized() {
          if (HasRule) {
            if (!Rule.IsInitialized()) return false;
          }
          if (HasInfo) {
            if (!Info.IsInitialized()) return false;
          }
          return true;
      }
    }

  /// <summary>
  /// An optional int32 ErrorCode (field 1) plus a repeated list of AwardItem entries (field 2).
  /// </summary>
  [Serializable()]
  public class Boss2SceneUseCdkResult : PacketDistributed {
    #region Properties
    public const int errorCodeFieldNumber = 1;
    private bool hasErrorCode;
    private int errorCode_;

    public bool HasErrorCode {
      get { return hasErrorCode; }
    }
    public int ErrorCode {
      get { return errorCode_; }
      set { SetErrorCode(value); }
    }
    public void SetErrorCode(int value) {
      hasErrorCode = true;
      errorCode_ = value;
    }

    public const int awardItemFieldNumber = 2;
    private PopsicleList<AwardItem> awardItem_ = new PopsicleList<AwardItem>();

    /// <summary>
    /// A read-only view, so entries can only be added through AddAwardItem.
    /// </summary>
    public IList<AwardItem> awardItemList {
      get { return Lists.AsReadOnly(awardItem_); }
    }
    public int awardItemCount {
      get { return awardItem_.Count; }
    }
    public AwardItem GetAwardItem(int index) {
      return awardItem_[index];
    }
    public void AddAwardItem(AwardItem value) {
      awardItem_.Add(value);
    }

    #endregion

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasErrorCode) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, ErrorCode);
        }
        // Uses the literal 2, which must stay equal to awardItemFieldNumber. For example, two
        // AwardItems of 7 bytes each add 2 × (1 + 1 + 7) = 18 bytes.
        foreach (AwardItem element in awardItemList) {
          int messageSize = element.SerializedSize();
          size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) messageSize) + messageSize;
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasErrorCode) {
        output.WriteInt32(1, ErrorCode);
      }
      // Each entry is framed the same way it was sized: tag, varint length from the entry's cached
      // size, then the entry's fields.
      foreach (AwardItem element in awardItemList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }

            public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
            {
                Boss2SceneUseCdkResult local_this = (Boss2SceneUseCdkResult)_base;
                while (true)
                {
                    uint tag = input.ReadTag();
                    switch (tag)
                    {
                        case 0:
                            {
                                return local_this;
                            }
                        default:
                            {
                                input.SkipField(tag);
                                break;
                            }
                        case 8:
                            {
                                local_this.ErrorCode = input.ReadInt32();
                                break;
                            }
                        // Each tag 18 appends one AwardItem. Decoding into an instance that
                        // already has items keeps them and adds the new ones after.
                        case 18:
                            {
                                AwardItem subBuilder = new AwardItem();
                                input.ReadMessage(subBuilder);
                                local_this.AddAwardItem(subBuilder);
                                break;
                            }
                    }
                }
            }

      /// <summary>
      /// Incomplete only when some AwardItem reports itself incomplete. An empty list yields true.
      /// </summary>
      public override bool IsInitialized() {
          foreach (AwardItem element in awardItemList) {
            if (!element.IsInitialized()) return false;
          }
          return true;
      }
    }

  /// <summary>
  /// A single optional string field. With HasHost false the message encodes to zero bytes, and
  /// empty input decodes to an instance whose Host is empty.
  /// </summary>
  [Serializable()]
  public class Center2GateResult : PacketDistributed {
    #region Properties
    public const int hostFieldNumber = 1;
    private bool hasHost;
    private string host_ = string.Empty;

    public bool HasHost {
      get { return hasHost; }
    }
    public string Host {
      get { return host_; }
      set { SetHost(value); }
    }
    public void SetHost(string value) {
      hasHost = true;
      host_ = value;
    }

    #endregion

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// For example, a Host of 9 ASCII characters gives 1 tag + 1 length + 9 = 11 bytes. Non-ASCII
    /// characters count by their UTF-8 byte length.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasHost) {
          size += pb::CodedOutputStream.ComputeStringSize(1, Host);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasHost) {
        output.WriteString(1, Host);
      }
    }

            public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
            {
                Center2GateResult local_this = (Center2GateResult)_base;
                while (true)
                {
                    uint tag = input.ReadTag();
                    switch (tag)
                    {
                        case 0:
                            {
                                return local_this;
                            }
                        default:
                            {
                                input.SkipField(tag);
                                break;
                            }
                        // Tag 10 is field 1 as length-delimited. Field 1 sent as a varint (tag 8)
                        // is skipped by the default case.
                        case 10:
                            {
                                local_this.Host = input.ReadString();
                                break;
                            }
                    }
                }
            }

      public override bool IsInitialized() {
          return true;
      }
    }

  /// <summary>
  /// Two optional varint fields: an int64 PlayerID (field 1) and an int32 SceneID (field 2).
  /// </summary>
  [Serializable()]
  public class Center2SceneChangeScene : PacketDistributed {
    #region Properties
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
    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }

    public const int sceneIDFieldNumber = 2;
    private bool hasSceneID;
    private int sceneID_;

    public bool HasSceneID {
      get { return hasSceneID; }
    }
    public int SceneID {
      get { return sceneID_; }
      set { SetSceneID(value); }
    }
    public void SetSceneID(int value) {
      hasSceneID = true;
      sceneID_ = value;
    }

    #endregion

    private int memoizedSerializedSize = -1;

    /// <summary>
    /// For example, PlayerID = 1 and SceneID = 200 give 2 + 3 = 5 bytes, because 200 needs two
    /// varint bytes.
    /// </summary>
    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasPlayerID) {
          size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerID);
        }
        if (HasSceneID) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, SceneID);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerID) {
        output.WriteInt64(1, PlayerID);
      }
      if (HasSceneID) {
        output.WriteInt32(2, SceneID);
      }
    }

            public override PacketDistributed MergeFrom(pb::CodedInputStream input,PacketDistributed _base)
            {
                // Accepts only a Center2SceneChangeScene as _base. Tag 8 fills PlayerID with
                // ReadInt64 and tag 16 fills SceneID with ReadInt32.
                Center2SceneChangeScene local_this = (Center2SceneChangeScene)_base;
                while (true)
                {
                    uint tag = input.ReadTag();
                    switch (tag)
                    {
                        case 0:
                            {
                                return local_this;
                            }
                        default:
                            {
                                input.SkipField(tag);
                                break;
                            }
                        case 8:
                            {
                                local_this.PlayerID = input.ReadInt64();
                                break;
                            }
                        case 16:
                            {
                                local_this.SceneID = input.ReadInt32();
                                break;
                            }
                    }
                }
            }

      /// <summary>
      /// Always true, since there are no required fields or nested messages.
      /// </summary>
      public override bool IsInitialized() {
          return true;
      }
    }
  
}
