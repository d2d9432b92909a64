/*
 * Holds one applicant's record (player id, name, level, career, fight score and an apply message)
 * and converts it to and from protobuf wire bytes. Each setter stores its value and raises a
 * matching has-flag. SerializedSize and WriteTo visit only flagged fields, in field-number order,
 * so unset fields take no bytes. MergeFrom reads tags from a stream into an existing instance
 * until the end-of-input tag. SerializedSize keeps its first result in a cache field.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  [global::System.Serializable]
  public class ApplyMemberData : PacketDistributed {
  #region Builders
    public ApplyMemberData() {
    }

    public const int playerGuidFieldNumber = 1;
    /// <summary>
    /// Only SetPlayerGuid sets this, and the PlayerGuid setter goes through it; nothing here clears
    /// it, so a field once set is always written, even when its value is 0.
    /// </summary>
    private bool hasPlayerGuid;
    private long playerGuid_;
    public bool HasPlayerGuid {
      get { return hasPlayerGuid; }
    }
    public long PlayerGuid {
      get { return playerGuid_; }
      set { SetPlayerGuid(value); }
    }
    public void SetPlayerGuid(long value) {
      hasPlayerGuid = true;
      playerGuid_ = value;
    }

    public const int nameFieldNumber = 2;
    private bool hasName;
    /// <summary>
    /// Starts as an empty string, not null, so Name reads as empty until it is set; HasName, not
    /// the text, tells whether the field is present.
    /// </summary>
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

    public const int levelFieldNumber = 3;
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

    public const int careerFieldNumber = 4;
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

    public const int fightScoreFieldNumber = 5;
    private bool hasFightScore;
    private int fightScore_;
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

    public const int applyMessageFieldNumber = 6;
    private bool hasApplyMessage;
    private string applyMessage_ = string.Empty;
    public bool HasApplyMessage {
      get { return hasApplyMessage; }
    }
    public string ApplyMessage {
      get { return applyMessage_; }
      set { SetApplyMessage(value); }
    }
    public void SetApplyMessage(string value) {
      hasApplyMessage = true;
      applyMessage_ = value;
    }

    /// <summary>
    /// -1 marks the size as not yet computed; SerializedSize stores its first result here and
    /// returns it on later calls without reading the fields again.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (-1 != size)
        return size;

      // Example: with only PlayerGuid 300 and Name "abc" set, the total is 3 bytes (1 tag + 2-byte
      // varint) plus 5 bytes (1 tag + 1 length + 3 UTF-8 bytes), so 8.
      size = 0;
      if (HasPlayerGuid) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerGuid);
      }
      if (HasName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Name);
      }
      if (HasLevel) {
        // A negative int32 is sign-extended to 64 bits on the wire, so Level -1 costs 10 bytes
        // plus the 1-byte tag.
        size += pb::CodedOutputStream.ComputeInt32Size(3, Level);
      }
      if (HasCareer) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Career);
      }
      if (HasFightScore) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, FightScore);
      }
      if (HasApplyMessage) {
        size += pb::CodedOutputStream.ComputeStringSize(6, ApplyMessage);
      }

      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Fields go out in ascending field number, the same order in which SerializedSize counts
      // them.
      if (HasPlayerGuid) {
        output.WriteInt64(1, PlayerGuid);
      }
      if (HasName) {
        output.WriteString(2, Name);
      }
      if (HasLevel) {
        output.WriteInt32(3, Level);
      }
      if (HasCareer) {
        output.WriteInt32(4, Career);
      }
      if (HasFightScore) {
        output.WriteInt32(5, FightScore);
      }
      if (HasApplyMessage) {
        output.WriteString(6, ApplyMessage);
      }
    }

    public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be an ApplyMemberData or the cast throws InvalidCastException; values are
      // written into it, so fields absent from the input keep what it already held.
      ApplyMemberData self = (ApplyMemberData) _base;
      while (true) {
        // Each tag is the field number shifted left three bits, with the wire type in the low
        // three bits; ReadTag gives 0 at end of input, and that ends the loop.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return self;
          }
          // 8 = 1 << 3 | 0, field 1 as a varint; likewise 18 for Name is 2 << 3 | 2,
          // length-delimited.
          case 8: {
            self.PlayerGuid = input.ReadInt64();
            break;
          }
          case 18: {
            self.Name = input.ReadString();
            break;
          }
          case 24: {
            self.Level = input.ReadInt32();
            break;
          }
          case 32: {
            self.Career = input.ReadInt32();
            break;
          }
          case 40: {
            self.FightScore = input.ReadInt32();
            break;
          }
          // 50 = 6 << 3 | 2. If a field number appears twice in the input, the setter overwrites,
          // so the last value read wins.
          case 50: {
            self.ApplyMessage = input.ReadString();
            break;
          }
          // Unlisted tags are skipped, and so is a known field number sent with another wire type,
          // because its tag differs.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    #endregion
  }
}

#endregion
