/*
 * Encodes a pet skill cancel request with the same layout as the player version: a 64-bit object
 * id in field 1 and a 32-bit skill id in field 2. Setters flag presence, SerializedSize sums and
 * caches the byte count of the flagged fields, WriteTo emits them in field-number order, and
 * MergeFrom fills an existing instance from a coded stream. Fields must be set before the first
 * size calculation, since the cache is not invalidated.
 */
namespace com.mile.common.message {
    using System;
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.DescriptorProtos;
    using Google.ProtocolBuffers.Descriptors;
    using Google.ProtocolBuffers.Collections;
    using pb = global::Google.ProtocolBuffers;

    [Serializable()]
    public class CGPetCanCelSkill : PacketDistributed {
    
        /// <summary>
        /// Whether field 1 goes on the wire depends on this flag, not on objectId_ being nonzero.
        /// </summary>
        private bool hasObjectId;
        /// <summary>
        /// A long, so it is sized with the 64-bit helper; ids up to 127 fit in one varint byte,
        /// while larger ids grow by one byte per 7 bits.
        /// </summary>
        private long objectId_;
        public const int objectIdFieldNumber = 1;
        public bool HasObjectId {
            get { return hasObjectId; }
        }
        public long ObjectId {
            get { return objectId_; }
            set { SetObjectId(value); }
        }
        public void SetObjectId(long value) {
            hasObjectId = true;
            objectId_ = value;
            }
        private bool hasSkillId;
        private int skillId_;
        public const int skillIdFieldNumber = 2;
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
        /// -1 until the first SerializedSize call; the computed value is reused from then on.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasObjectId) {
                size += pb::CodedOutputStream.ComputeInt64Size(1, ObjectId);
            }
            if (HasSkillId) {
                // For example, ObjectId 1000 and SkillId 7 give (1 + 2) + (1 + 1) = 5 bytes.
                size += pb::CodedOutputStream.ComputeInt32Size(2, SkillId);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo(pb::CodedOutputStream output) {
            int size = SerializedSize();
            if (HasObjectId) {
                output.WriteInt64(1, ObjectId);
            }
            if (HasSkillId) {
                output.WriteInt32(2, SkillId);
            }
        }
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            // The cast throws if _base is another message type; the same object is mutated and
            // returned.
            CGPetCanCelSkill result = (CGPetCanCelSkill)_base;
            while (true) {
                uint tag = input.ReadTag();
                // 8 = field 1 varint, 16 = field 2 varint, 0 = end of input; anything else falls
                // through to SkipField.
                switch (tag) {
                    case 0: {
                        return result;    
                    }
                    case 8: {
                        result.ObjectId = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        result.SkillId = input.ReadInt32();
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
