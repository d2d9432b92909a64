/*
 * Holds four optional 32-bit integers (result, old and new skill id, and current experience) as
 * protobuf fields 1 to 4. Each field pairs a value with a has-flag that only its setter raises, so
 * a field set to 0 is still sent while an untouched one is left out. SerializedSize adds up the
 * bytes of the flagged fields and caches the sum. WriteTo writes the same flagged fields in
 * field-number order. MergeFrom reads tags from a stream into a given instance and overwrites each
 * field it meets.
 */
namespace com.mile.common.message {
    using System;
    using pb = global::Google.ProtocolBuffers;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using pbd = global::Google.ProtocolBuffers.Descriptors;
    
    [Serializable()]
    public class GCLevelUpSkillResult : PacketDistributed {
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
        public const int oldSkillIdFieldNumber = 2;
        private bool hasOldSkillId;
        private int oldSkillId_;
        public const int newSkillIdFieldNumber = 3;
        private bool hasNewSkillId;
        private int newSkillId_;
        public const int nowExpFieldNumber = 4;
        private bool hasNowExp;
        private int nowExp_;
        /// <summary>
        /// -1 means the size has not been computed yet. SerializedSize stores its first result here
        /// and returns it on later calls.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCLevelUpSkillResult() { }
        
        public bool HasResult {
            get {
                return hasResult;
            }
        }
        public int Result {
            get {
                return result_;
            }
            set {
                SetResult(value);
            }
        }
        public void SetResult(int value) {
            hasResult = true;
            result_ = value;
        }
        
        public bool HasOldSkillId {
            get {
                return hasOldSkillId;
            }
        }
        public int OldSkillId {
            get {
                return oldSkillId_;
            }
            set {
                SetOldSkillId(value);
            }
        }
        public void SetOldSkillId(int value) {
            hasOldSkillId = true;
            oldSkillId_ = value;
        }
        
        public bool HasNewSkillId {
            get {
                return hasNewSkillId;
            }
        }
        public int NewSkillId {
            get {
                return newSkillId_;
            }
            set {
                SetNewSkillId(value);
            }
        }
        public void SetNewSkillId(int value) {
            hasNewSkillId = true;
            newSkillId_ = value;
        }
        
        public bool HasNowExp {
            get {
                return hasNowExp;
            }
        }
        public int NowExp {
            get {
                return nowExp_;
            }
            set {
                SetNowExp(value);
            }
        }
        public void SetNowExp(int value) {
            hasNowExp = true;
            nowExp_ = value;
        }
        
        /// <summary>
        /// Sums tag and varint sizes of present fields only. For example, Result = 1 and NowExp =
        /// 300 give (1 + 1) + (1 + 2) = 5 bytes, since 300 needs two varint bytes.
        /// </summary>
        public override int SerializedSize() {
            int __size = memoizedSerializedSize;
            if (__size != -1) return __size;
            
            __size = 0;
            if (HasResult) {
                __size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
            }
            if (HasOldSkillId) {
                __size += pb::CodedOutputStream.ComputeInt32Size(2, OldSkillId);
            }
            if (HasNewSkillId) {
                __size += pb::CodedOutputStream.ComputeInt32Size(3, NewSkillId);
            }
            if (HasNowExp) {
                __size += pb::CodedOutputStream.ComputeInt32Size(4, NowExp);
            }
            memoizedSerializedSize = __size;
            return __size;
        }
        /// <summary>
        /// Emits fields in ascending number order, the same fields SerializedSize counted, and
        /// leaves out any field whose has-flag is false.
        /// </summary>
        public override void WriteTo(pb::CodedOutputStream output) {
            int __size = SerializedSize();
            if (HasResult) {
                output.WriteInt32(1, Result);
            }
            if (HasOldSkillId) {
                output.WriteInt32(2, OldSkillId);
            }
            if (HasNewSkillId) {
                output.WriteInt32(3, NewSkillId);
            }
            if (HasNowExp) {
                output.WriteInt32(4, NowExp);
            }
        }
        
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            
            // The cast needs _base to be a GCLevelUpSkillResult and throws InvalidCastException
            // otherwise. Fields are written into that object, which is also the return value.
            GCLevelUpSkillResult _this = (GCLevelUpSkillResult) _base;
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop. If a field appears more
            // than once, the last value read wins.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 0:
                        return _this;
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    // Each tag is the field number shifted left by 3 with varint wire type 0, so
                    // 8, 16, 24 and 32 are fields 1 to 4.
                    case 8: {
                        _this.Result = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        _this.OldSkillId = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        _this.NewSkillId = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        _this.NowExp = input.ReadInt32();
                        break;
                    }
                }
            }
            
            return _this;
            
        }
        
        /// <summary>
        /// No field is required, so every instance counts as initialized and parsing never fails on
        /// a missing field.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
    }
}
