/*
 * Encodes a single 32-bit skill id as field 1 of a protocol buffer message. A presence flag set by
 * the setter decides whether the field is sized and written at all, so an untouched message
 * serializes to zero bytes. SerializedSize caches its result, and WriteTo and MergeFrom follow the
 * same field layout.
 */
namespace com.mile.common.message {
    using System;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.DescriptorProtos;
    using Google.ProtocolBuffers.Descriptors;
    using Google.ProtocolBuffers.Collections;
    using pb = global::Google.ProtocolBuffers;

    [Serializable()]
    public class CGGetNewSkill : PacketDistributed {
    
        /// <summary>
        /// Set only through SetSkillId; decoding field 1 also sets it through the property.
        /// </summary>
        private bool hasSkillId;
        private int skillId_;
        public const int skillIdFieldNumber = 1;
        public bool HasSkillId {
            get { return hasSkillId; }
        }
        public int SkillId {
            get { return skillId_; }
            set { SetSkillId(value); }
        }
        public void SetSkillId(int value) {
            hasSkillId = true;
            skillId_ = value;
            }
    
        /// <summary>
        /// Cached on first call and never reset, so later SkillId changes are not reflected in the
        /// size.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasSkillId) {
                // Tag byte plus value varint: SkillId 5 needs 2 bytes, SkillId 200 needs 3.
                size += pb::CodedOutputStream.ComputeInt32Size(1, SkillId);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasSkillId) {
                output.WriteInt32(1, SkillId);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            CGGetNewSkill result = (CGGetNewSkill)_base;
            while (true) {
                // Tag 8 is field 1 with varint wire type; ReadTag returns 0 once the input is used
                // up, which ends the loop.
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0: {
                        return result;    
                    }
                    case 8: {
                        result.SkillId = input.ReadInt32();
                        break;
                    }
                    default: {
                        // Other tags are skipped rather than rejected, so a sender with extra
                        // fields still decodes.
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
