/*
 * Holds an optional 32-bit FortWarId as field 1 and an optional 64-bit MasterId as field 2. Each
 * setter marks its field present. SerializedSize and WriteTo process the present fields in
 * ascending order, so the counted size matches the written bytes. MergeFrom decodes into the
 * supplied instance, overwriting each field on every occurrence.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class FortWarResultInfo : PacketDistributed
    {
        #region Fields
        public const int fortWarIdFieldNumber = 1;
        private bool hasFortWarId;
        private int fortWarId_;
        public const int masterIdFieldNumber = 2;
        private bool hasMasterId;
        private long masterId_;
        /// <summary>
        /// Cache of the encoded size; -1 until SerializedSize first runs.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public FortWarResultInfo() { }
        public bool HasFortWarId
        {
            get
            {
                return hasFortWarId;
            }
        }
        public int FortWarId
        {
            get
            {
                return fortWarId_;
            }
            set
            {
                SetFortWarId(value);
            }
        }
        public void SetFortWarId(int value)
        {
            hasFortWarId = true;
            fortWarId_ = value;
        }

        public bool HasMasterId
        {
            get
            {
                return hasMasterId;
            }
        }
        public long MasterId
        {
            get
            {
                return masterId_;
            }
            set
            {
                SetMasterId(value);
            }
        }
        /// <summary>
        /// Marks MasterId as present, so WriteTo emits field 2 even when the value is 0.
        /// </summary>
        public void SetMasterId(long value)
        {
            hasMasterId = true;
            masterId_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // On later calls the cached size is returned without recounting.
            if (size != -1) return size;

            size = 0;
            if (HasFortWarId) {
                // FortWarId 1 costs 1 + 1 = 2 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, FortWarId);
            }
            if (HasMasterId) {
                // An Int64 varint grows with magnitude up to ten bytes; MasterId 300 costs 1 + 2 =
                // 3 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, MasterId);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasFortWarId) {
                // Field 1 is written before field 2, the same order used when counting.
                output.WriteInt32(1, FortWarId);
            }
            if (HasMasterId) {
                output.WriteInt64(2, MasterId);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            FortWarResultInfo _base2 = (FortWarResultInfo)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Tags other than 8 and 16 are skipped instead of failing.
                        input.SkipField(tag);
                        break;
                    }
                    case 8:
                        _base2.FortWarId = input.ReadInt32();
                        break;
                    // Tag 16 is field 2 with the varint wire type (2 << 3 | 0); ReadInt64 keeps
                    // the full 64-bit range.
                    case 16:
                        _base2.MasterId = input.ReadInt64();
                        break;
                }
            }
        }
        public override bool IsInitialized()
        {
            return true;
        }
    }
}
