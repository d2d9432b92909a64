/*
 * Carries one optional 64-bit value, NpcUid, as protobuf field 1. Assigning the property goes
 * through SetNpcUid, which also raises the presence flag. SerializedSize and WriteTo check that
 * flag, so a value that was never set adds no bytes. MergeFrom reads tags until the input ends and
 * fills the instance passed in as _base.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGBattleBossActMsg : PacketDistributed
    {
        #region Fields
        public const int npcUidFieldNumber = 1;
        /// <summary>
        /// Stays false until SetNpcUid runs, whether it is called from code or from MergeFrom.
        /// </summary>
        private bool hasNpcUid;
        private long npcUid_;
        /// <summary>
        /// -1 means not yet computed; any other value is the byte count that SerializedSize returns
        /// without recomputing.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public CGBattleBossActMsg() { }
        public bool HasNpcUid
        {
            get
            {
                return hasNpcUid;
            }
        }
        public long NpcUid
        {
            get
            {
                return npcUid_;
            }
            set
            {
                SetNpcUid(value);
            }
        }
        public void SetNpcUid(long value)
        {
            hasNpcUid = true;
            npcUid_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasNpcUid) {
                // One tag byte plus the varint payload, so NpcUid 300 costs 1 + 2 = 3 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, NpcUid);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasNpcUid) {
                output.WriteInt64(1, NpcUid);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            CGBattleBossActMsg _base2 = (CGBattleBossActMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 8 is field 1 with the varint wire type (1 << 3 | 0); if the field
                    // appears again, the later value overwrites the earlier one.
                    case 8:
                        _base2.NpcUid = input.ReadInt64();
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
