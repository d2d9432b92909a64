/*
 * Encodes and decodes a member record of eleven optional scalar fields: a 64-bit guid, a name
 * string, several 32-bit values (level, career, position, three contribution counters and a fight
 * score), and two 64-bit times. Every field pairs a value with a has-flag that its setter raises,
 * and only flagged fields count toward the size or reach the output. SerializedSize and WriteTo
 * visit the fields in the same order, field 1 to 11, so the cached size matches the bytes written.
 * MergeFrom maps each wire tag to its field and stores the value through the property setter on
 * _base.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Security;

    [Serializable]
    public class MemberData : PacketDistributed {
        /// <summary>
        /// One presence flag per field. All start false, so a freshly constructed record encodes to
        /// zero bytes.
        /// </summary>
        private bool hasCareer;
        private bool hasContriAll;
        private bool hasContriNow;
        private bool hasContriWeek;
        private bool hasExitTime;
        private bool hasFightScore;
        private bool hasJoinTime;
        private bool hasLevel;
        private bool hasName;
        private bool hasPlayerGuid;
        private bool hasPosition;
        /// <summary>
        /// These are wire field numbers. The field number times 8, plus the wire type, gives the
        /// tag MergeFrom matches: career 4 gives 32 (0x20), name 2 with wire type 2 gives 18
        /// (0x12).
        /// </summary>
        public const int careerFieldNumber = 4;
        private int career_;
        public const int contriAllFieldNumber = 8;
        private int contriAll_;
        public const int contriNowFieldNumber = 6;
        private int contriNow_;
        public const int contriWeekFieldNumber = 7;
        private int contriWeek_;
        public const int exitTimeFieldNumber = 10;
        private long exitTime_;
        public const int fightScoreFieldNumber = 11;
        private int fightScore_;
        public const int joinTimeFieldNumber = 9;
        private long joinTime_;
        public const int levelFieldNumber = 3;
        private int level_;
        /// <summary>
        /// -1 means not yet computed. No setter resets it, so every field must be set before the
        /// first SerializedSize or WriteTo call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public const int nameFieldNumber = 2;
        /// <summary>
        /// Starts as the empty string with its flag down; reading Name before any set returns ""
        /// rather than null.
        /// </summary>
        private string name_ = string.Empty;
        public const int playerGuidFieldNumber = 1;
        /// <summary>
        /// playerGuid_, joinTime_ and exitTime_ are the 64-bit fields and use Int64 varints; all
        /// other numbers are Int32.
        /// </summary>
        private long playerGuid_;
        public const int positionFieldNumber = 5;
        private int position_;

        public MemberData() {
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            if (this.HasPlayerGuid) {
                // A guid of 1 costs tag 1 + varint 1 = 2 bytes. A guid near 2^40 needs six varint
                // bytes, so 7.
                memoizedSerializedSize += CodedOutputStream.ComputeInt64Size(1, this.PlayerGuid);
            }
            if (this.HasName) {
                memoizedSerializedSize += CodedOutputStream.ComputeStringSize(2, this.Name);
            }
            if (this.HasLevel) {
                // Int32 values are sign-extended when negative, taking ten varint bytes: Level -1
                // costs 11 bytes while Level 60 costs 2.
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(3, this.Level);
            }
            if (this.HasCareer) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(4, this.Career);
            }
            if (this.HasPosition) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(5, this.Position);
            }
            if (this.HasContriNow) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(6, this.ContriNow);
            }
            if (this.HasContriWeek) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(7, this.ContriWeek);
            }
            if (this.HasContriAll) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(8, this.ContriAll);
            }
            if (this.HasJoinTime) {
                // Times are counted only when their flags are up; ExitTime contributes nothing
                // unless SetExitTime or the decoder set it.
                memoizedSerializedSize += CodedOutputStream.ComputeInt64Size(9, this.JoinTime);
            }
            if (this.HasExitTime) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt64Size(10, this.ExitTime);
            }
            if (this.HasFightScore) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(11, this.FightScore);
            }
            // Stored once and returned by every later call, including the one at the top of
            // WriteTo.
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            // Values go into _base through the property setters, so each value read also raises
            // its has-flag. A field that appears twice keeps the last value.
            MemberData data = (MemberData)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return data;

                    default: {
                        // Tags are field << 3 | wire type. 8 is field 1 varint and 0x12 (18) is
                        // field 2 length-delimited. 0x18 through 0x58 are fields 3 to 11, all
                        // varint: for example 40 = 5 << 3 for Position and 80 = 10 << 3 for
                        // ExitTime.
                        if (num == 8) {
                            data.PlayerGuid = input.ReadInt64();
                        } else if (num == 0x12) {
                            data.Name = input.ReadString();
                        } else if (num == 0x18) {
                            data.Level = input.ReadInt32();
                        } else if (num == 0x20) {
                            data.Career = input.ReadInt32();
                        } else if (num == 40) {
                            data.Position = input.ReadInt32();
                        } else if (num == 0x30) {
                            data.ContriNow = input.ReadInt32();
                        } else if (num == 0x38) {
                            data.ContriWeek = input.ReadInt32();
                        } else if (num == 0x40) {
                            data.ContriAll = input.ReadInt32();
                        } else if (num == 0x48) {
                            data.JoinTime = input.ReadInt64();
                        } else if (num == 80) {
                            data.ExitTime = input.ReadInt64();
                        } else if (num == 0x58) {
                            data.FightScore = input.ReadInt32();
                        } else {
                            // Unknown fields, and known fields with an unexpected wire type, are
                            // skipped and do not survive a later WriteTo.
                            input.SkipField(num);
                        }
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
            // No field is required, so any combination of flags is valid.
            return true;
        }

        public void SetCareer(int value) {
            // Each setter raises the flag as well as storing the value, so a contribution of 0 or
            // an empty name set explicitly still goes on the wire.
            this.hasCareer = true;
            this.career_ = value;
        }

        public void SetContriAll(int value) {
            this.hasContriAll = true;
            this.contriAll_ = value;
        }

        public void SetContriNow(int value) {
            this.hasContriNow = true;
            this.contriNow_ = value;
        }

        public void SetContriWeek(int value) {
            this.hasContriWeek = true;
            this.contriWeek_ = value;
        }

        public void SetExitTime(long value) {
            this.hasExitTime = true;
            this.exitTime_ = value;
        }

        public void SetFightScore(int value) {
            this.hasFightScore = true;
            this.fightScore_ = value;
        }

        public void SetJoinTime(long value) {
            this.hasJoinTime = true;
            this.joinTime_ = value;
        }

        public void SetLevel(int value) {
            this.hasLevel = true;
            this.level_ = value;
        }

        public void SetName(string value) {
            this.hasName = true;
            this.name_ = value;
        }

        public void SetPlayerGuid(long value) {
            this.hasPlayerGuid = true;
            this.playerGuid_ = value;
        }

        public void SetPosition(int value) {
            this.hasPosition = true;
            this.position_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            // Fills the size cache first, so calling WriteTo without a prior SerializedSize still
            // leaves the cache set.
            int num = this.SerializedSize();
            if (this.HasPlayerGuid) {
                // Writes follow the same field order and the same flag checks as SerializedSize,
                // so the byte count computed there matches.
                output.WriteInt64(1, this.PlayerGuid);
            }
            if (this.HasName) {
                output.WriteString(2, this.Name);
            }
            if (this.HasLevel) {
                output.WriteInt32(3, this.Level);
            }
            if (this.HasCareer) {
                output.WriteInt32(4, this.Career);
            }
            if (this.HasPosition) {
                output.WriteInt32(5, this.Position);
            }
            if (this.HasContriNow) {
                output.WriteInt32(6, this.ContriNow);
            }
            if (this.HasContriWeek) {
                output.WriteInt32(7, this.ContriWeek);
            }
            if (this.HasContriAll) {
                output.WriteInt32(8, this.ContriAll);
            }
            if (this.HasJoinTime) {
                output.WriteInt64(9, this.JoinTime);
            }
            if (this.HasExitTime) {
                output.WriteInt64(10, this.ExitTime);
            }
            if (this.HasFightScore) {
                output.WriteInt32(11, this.FightScore);
            }
        }

        /// <summary>
        /// Has-properties only read the flags. Nothing in this class lowers a flag once it is
        /// raised.
        /// </summary>
        public bool HasCareer {
            get {
                return this.hasCareer;
            }
        }

        public bool HasContriAll {
            get {
                return this.hasContriAll;
            }
        }

        public bool HasContriNow {
            get {
                return this.hasContriNow;
            }
        }

        public bool HasContriWeek {
            get {
                return this.hasContriWeek;
            }
        }

        public bool HasExitTime {
            get {
                return this.hasExitTime;
            }
        }

        public bool HasFightScore {
            get {
                return this.hasFightScore;
            }
        }

        public bool HasJoinTime {
            get {
                return this.hasJoinTime;
            }
        }

        public bool HasLevel {
            get {
                return this.hasLevel;
            }
        }

        public bool HasName {
            get {
                return this.hasName;
            }
        }

        public bool HasPlayerGuid {
            get {
                return this.hasPlayerGuid;
            }
        }

        public bool HasPosition {
            get {
                return this.hasPosition;
            }
        }

        /// <summary>
        /// Value properties return the stored field even when it is unset, so an unset Career reads
        /// as 0. Use the matching Has property to tell unset from zero.
        /// </summary>
        public int Career {
            get {
                return this.career_;
            }
            set {
                this.SetCareer(value);
            }
        }

        public int ContriAll {
            get {
                return this.contriAll_;
            }
            set {
                this.SetContriAll(value);
            }
        }

        public int ContriNow {
            get {
                return this.contriNow_;
            }
            set {
                this.SetContriNow(value);
            }
        }

        public int ContriWeek {
            get {
                return this.contriWeek_;
            }
            set {
                this.SetContriWeek(value);
            }
        }

        /// <summary>
        /// JoinTime and ExitTime hold 64-bit values and go through Int64 reads and writes, unlike
        /// the 32-bit counters around them.
        /// </summary>
        public long ExitTime {
            get {
                return this.exitTime_;
            }
            set {
                this.SetExitTime(value);
            }
        }

        public int FightScore {
            get {
                return this.fightScore_;
            }
            set {
                this.SetFightScore(value);
            }
        }

        public long JoinTime {
            get {
                return this.joinTime_;
            }
            set {
                this.SetJoinTime(value);
            }
        }

        public int Level {
            get {
                return this.level_;
            }
            set {
                this.SetLevel(value);
            }
        }

        public string Name {
            get {
                return this.name_;
            }
            set {
                this.SetName(value);
            }
        }

        public long PlayerGuid {
            get {
                return this.playerGuid_;
            }
            set {
                this.SetPlayerGuid(value);
            }
        }

        public int Position {
            get {
                return this.position_;
            }
            set {
                this.SetPosition(value);
            }
        }
    }
}
