/*
 * Holds optional kill counts, a total count, an end time and a team id, using protobuf field
 * numbers 1 to 4 and 6. The counts are 32-bit varints and the time and team id are 64-bit varints.
 * Setters raise a has-flag per field; SerializedSize and WriteTo handle only flagged fields, in
 * ascending field order. MergeFrom decodes a coded input stream into a passed-in instance,
 * overwriting scalars and skipping unknown tags.
 */
namespace com.mile.common.message {
    using System;
    using pb = global::Google.ProtocolBuffers;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using pbd = global::Google.ProtocolBuffers.Descriptors;
    
    [Serializable()]
    public class GCPushWarGroupBossInfoMsg : PacketDistributed {
        public const int totalKillNumFieldNumber = 1;
        private bool hasTotalKillNum;
        private int totalKillNum_;
        public const int totalNumFieldNumber = 2;
        private bool hasTotalNum;
        private int totalNum_;
        public const int playerKillNumFieldNumber = 3;
        private bool hasPlayerKillNum;
        private int playerKillNum_;
        public const int endTimeFieldNumber = 4;
        private bool hasEndTime;
        private long endTime_;
        /// <summary>
        /// Field number 6, not 5: this number fixes the tag on the wire, so both ends must agree on
        /// it.
        /// </summary>
        public const int teamIDFieldNumber = 6;
        private bool hasTeamID;
        private long teamID_;
        /// <summary>
        /// -1 marks the size as not yet computed. SerializedSize stores its first sum here and
        /// returns it afterward.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCPushWarGroupBossInfoMsg() { }
        
        public bool HasTotalKillNum {
            get {
                return hasTotalKillNum;
            }
        }
        public int TotalKillNum {
            get {
                return totalKillNum_;
            }
            set {
                SetTotalKillNum(value);
            }
        }
        public void SetTotalKillNum(int value) {
            hasTotalKillNum = true;
            totalKillNum_ = value;
        }
        
        public bool HasTotalNum {
            get {
                return hasTotalNum;
            }
        }
        public int TotalNum {
            get {
                return totalNum_;
            }
            set {
                SetTotalNum(value);
            }
        }
        public void SetTotalNum(int value) {
            hasTotalNum = true;
            totalNum_ = value;
        }
        
        public bool HasPlayerKillNum {
            get {
                return hasPlayerKillNum;
            }
        }
        public int PlayerKillNum {
            get {
                return playerKillNum_;
            }
            set {
                SetPlayerKillNum(value);
            }
        }
        public void SetPlayerKillNum(int value) {
            hasPlayerKillNum = true;
            playerKillNum_ = value;
        }
        
        public bool HasEndTime {
            get {
                return hasEndTime;
            }
        }
        public long EndTime {
            get {
                return endTime_;
            }
            set {
                SetEndTime(value);
            }
        }
        public void SetEndTime(long value) {
            hasEndTime = true;
            endTime_ = value;
        }
        
        public bool HasTeamID {
            get {
                return hasTeamID;
            }
        }
        public long TeamID {
            get {
                return teamID_;
            }
            set {
                SetTeamID(value);
            }
        }
        public void SetTeamID(long value) {
            hasTeamID = true;
            teamID_ = value;
        }
        
        /// <summary>
        /// Example: TotalKillNum = 10 and TotalNum = 200 give (1 + 1) + (1 + 2) = 5 bytes, since
        /// 200 exceeds 127 and needs a second varint byte.
        /// </summary>
        public override int SerializedSize() {
            int __size = memoizedSerializedSize;
            if (__size != -1) return __size;
            
            __size = 0;
            if (HasTotalKillNum) {
                __size += pb::CodedOutputStream.ComputeInt32Size(1, TotalKillNum);
            }
            if (HasTotalNum) {
                __size += pb::CodedOutputStream.ComputeInt32Size(2, TotalNum);
            }
            if (HasPlayerKillNum) {
                __size += pb::CodedOutputStream.ComputeInt32Size(3, PlayerKillNum);
            }
            if (HasEndTime) {
                // Uses the 64-bit size, so a negative or large EndTime can take up to 10 value
                // bytes plus the tag.
                __size += pb::CodedOutputStream.ComputeInt64Size(4, EndTime);
            }
            if (HasTeamID) {
                // Field 6 with varint type has tag 48, still one byte, so TeamID costs 1 byte plus
                // its varint length.
                __size += pb::CodedOutputStream.ComputeInt64Size(6, TeamID);
            }
            memoizedSerializedSize = __size;
            return __size;
        }
        /// <summary>
        /// Emits fields in the same order and under the same flags that SerializedSize counted,
        /// with TeamID last as field 6.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output) {
            int __size = SerializedSize();
            if (HasTotalKillNum) {
                output.WriteInt32(1, TotalKillNum);
            }
            if (HasTotalNum) {
                output.WriteInt32(2, TotalNum);
            }
            if (HasPlayerKillNum) {
                output.WriteInt32(3, PlayerKillNum);
            }
            if (HasEndTime) {
                output.WriteInt64(4, EndTime);
            }
            if (HasTeamID) {
                output.WriteInt64(6, TeamID);
            }
        }
        
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            
            // The cast needs a GCPushWarGroupBossInfoMsg and throws otherwise. The same object is
            // filled and returned.
            GCPushWarGroupBossInfoMsg _this = (GCPushWarGroupBossInfoMsg) _base;
            uint tag;
            // ReadTag returning 0 at the end of input ends the loop. A field that appears twice
            // keeps its last value.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 0:
                        return _this;
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    case 8: {
                        _this.TotalKillNum = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        _this.TotalNum = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        _this.PlayerKillNum = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        _this.EndTime = input.ReadInt64();
                        break;
                    }
                    // Tag 48 is 6 << 3 | 0, field 6. A tag for field 5 would reach the default
                    // branch and be skipped.
                    case 48: {
                        _this.TeamID = input.ReadInt64();
                        break;
                    }
                }
            }
            
            return _this;
            
        }
        
        /// <summary>
        /// No field is required, so every instance counts as initialized.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
    }
}
