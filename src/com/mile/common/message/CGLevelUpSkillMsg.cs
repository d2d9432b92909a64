/*
 * Sends two optional integers, SkillId as field 1 and CostType as field 2, both encoded as
 * protobuf varints. Each setter flags its field present. Size calculation and writing check those
 * flags in the same order, so an unset field contributes no bytes. MergeFrom decodes into the
 * supplied instance until the input ends.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGLevelUpSkillMsg : PacketDistributed
    {
        #region Fields
        public const int skillIdFieldNumber = 1;
        private bool hasSkillId;
        private int skillId_;
        public const int costTypeFieldNumber = 2;
        private bool hasCostType;
        private int costType_;
        /// <summary>
        /// Cache for SerializedSize; -1 marks it as not yet computed.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public CGLevelUpSkillMsg() { }
        public bool HasSkillId
        {
            get
            {
                return hasSkillId;
            }
        }
        public int SkillId
        {
            get
            {
                return skillId_;
            }
            set
            {
                SetSkillId(value);
            }
        }
        /// <summary>
        /// Sets the presence flag together with the value, so even SkillId 0 is written once set.
        /// </summary>
        public void SetSkillId(int value)
        {
            hasSkillId = true;
            skillId_ = value;
        }

        public bool HasCostType
        {
            get
            {
                return hasCostType;
            }
        }
        public int CostType
        {
            get
            {
                return costType_;
            }
            set
            {
                SetCostType(value);
            }
        }
        public void SetCostType(int value)
        {
            hasCostType = true;
            costType_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // Returns the cached count, so the field checks below run only once.
            if (size != -1) return size;

            size = 0;
            if (HasSkillId) {
                // SkillId 5 costs one tag byte and one value byte; values of 128 or more need a
                // second value byte.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, SkillId);
            }
            if (HasCostType) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, CostType);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasSkillId) {
                // Written before field 2 to keep ascending field order.
                output.WriteInt32(1, SkillId);
            }
            if (HasCostType) {
                output.WriteInt32(2, CostType);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            CGLevelUpSkillMsg _base2 = (CGLevelUpSkillMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    // Any tag other than 0, 8 or 16 is skipped instead of raising an error, so
                    // fields this class does not know do not stop decoding.
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 8 is field 1 as a varint, and tag 16 is field 2 as a varint (2 << 3 |
                    // 0).
                    case 8:
                        _base2.SkillId = input.ReadInt32();
                        break;
                    case 16:
                        _base2.CostType = input.ReadInt32();
                        break;
                }
            }
        }
        public override bool IsInitialized()
        {
            // No field is required, so this reports true whatever has been set.
            return true;
        }
    }
}
