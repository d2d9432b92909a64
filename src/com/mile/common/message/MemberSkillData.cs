/*
 * Encodes and decodes a pair of optional 32-bit integers, a skill id in field 1 and a current
 * experience value in field 2, each with a has-flag raised by its setter. Only flagged fields are
 * counted and written, field 1 first. Its decode loop differs from the sibling messages: it also
 * stops when SkipField returns false, not only when ReadTag returns 0.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Security;

    [Serializable]
    public class MemberSkillData : PacketDistributed {
        private bool hasNowExp;
        private bool hasSkillId;
        /// <summary>
        /// -1 until the first SerializedSize call; setters called later leave the cached count
        /// unchanged.
        /// </summary>
        private int memoizedSerializedSize = -1;
        private int nowExp_;
        public const int nowExpFieldNumber = 2;
        private int skillId_;
        public const int skillIdFieldNumber = 1;

        public MemberSkillData() {
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            if (this.HasSkillId) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(1, this.SkillId);
            }
            if (this.HasNowExp) {
                // SkillId 1001 and NowExp 50 give (1 tag + 2 varint) + (1 + 1) = 5 bytes. With
                // neither set, the message is empty.
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(2, this.NowExp);
            }
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            // Values are stored into _base and that same object is returned.
            MemberSkillData data = (MemberSkillData)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return data;

                    default: {
                        // 8 is field 1 and 0x10 is field 2, both varints; a repeated field keeps
                        // its last value.
                        if (num == 8) {
                            data.SkillId = input.ReadInt32();
                        } else if (num == 0x10) {
                            data.NowExp = input.ReadInt32();
                        } else if (!input.SkipField(num)) {
                            return data;
                        }
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
            return true;
        }

        public void SetNowExp(int value) {
            // Raising the flag with the value means an experience of 0 set explicitly is still
            // written.
            this.hasNowExp = true;
            this.nowExp_ = value;
        }

        public void SetSkillId(int value) {
            this.hasSkillId = true;
            this.skillId_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            // Computes and caches the size before the two optional writes.
            int num = this.SerializedSize();
            if (this.HasSkillId) {
                output.WriteInt32(1, this.SkillId);
            }
            if (this.HasNowExp) {
                output.WriteInt32(2, this.NowExp);
            }
        }

        public bool HasNowExp {
            get {
                return this.hasNowExp;
            }
        }

        public bool HasSkillId {
            get {
                return this.hasSkillId;
            }
        }

        public int NowExp {
            get {
                return this.nowExp_;
            }
            set {
                this.SetNowExp(value);
            }
        }

        public int SkillId {
            get {
                return this.skillId_;
            }
            set {
                this.SetSkillId(value);
            }
        }
    }
}
