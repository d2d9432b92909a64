/*
 * Encodes a learn request with SkillID (field 1) and UseGold (field 2), both 32-bit varints, in
 * the protocol buffer wire format. Presence flags set by the setters control which fields are
 * counted and written. The size is computed once and cached. MergeFrom reads tag by tag into the
 * given instance until the input ends, and unknown fields are skipped.
 */
namespace com.mile.common.message {
    using System;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.DescriptorProtos;
    using Google.ProtocolBuffers.Descriptors;
    using Google.ProtocolBuffers.Collections;
    using pb = global::Google.ProtocolBuffers;

    [Serializable()]
    public class CGLearnSkill : PacketDistributed {
    
        /// <summary>
        /// Note the capital "ID" in this class's member names, unlike the other skill messages; the
        /// wire field number is what a peer matches on.
        /// </summary>
        private bool hasSkillID;
        private int skillID_;
        public const int skillIDFieldNumber = 1;
        public bool HasSkillID {
            get { return hasSkillID; }
        }
        public int SkillID {
            get { return skillID_; }
            set { SetSkillID(value); }
        }
        public void SetSkillID(int value) {
            hasSkillID = true;
            skillID_ = value;
            }
        private bool hasUseGold;
        /// <summary>
        /// UseGold is plain int; nothing here restricts it to 0 or 1, and any int32 round-trips.
        /// </summary>
        private int useGold_;
        public const int useGoldFieldNumber = 2;
        public bool HasUseGold {
            get { return hasUseGold; }
        }
        public int UseGold {
            get { return useGold_; }
            set { SetUseGold(value); }
        }
        public void SetUseGold(int value) {
            hasUseGold = true;
            useGold_ = value;
            }
    
        /// <summary>
        /// Sentinel -1 means uncomputed. The cache assumes the fields stop changing once
        /// SerializedSize has run.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasSkillID) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, SkillID);
            }
            if (HasUseGold) {
                // A negative UseGold would be sign-extended to a 10-byte varint, making this field
                // 11 bytes instead of 2.
                size += pb::CodedOutputStream.ComputeInt32Size(2, UseGold);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            // The size result is not needed here; calling it only ensures the cache is filled.
            int size = SerializedSize();
            if (HasSkillID) {
                output.WriteInt32(1, SkillID);
            }
            if (HasUseGold) {
                output.WriteInt32(2, UseGold);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            CGLearnSkill result = (CGLearnSkill)_base;
            while (true) {
                uint tag = input.ReadTag();
                // Tag 8 decodes SkillID and tag 16 decodes UseGold, both as varints; tag 0 returns
                // the populated instance.
                switch (tag) {
                    case 0: {
                        return result;    
                    }
                    case 8: {
                        result.SkillID = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        result.UseGold = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
            return true;
        }
    }
}
