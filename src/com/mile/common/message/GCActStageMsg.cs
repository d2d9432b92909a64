/*
 * Carries one optional integer, Type, as protobuf field 1. SetType marks it present. Serialization
 * includes the field only when it is marked, and MergeFrom fills a supplied instance from the
 * input until the end tag.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class GCActStageMsg : PacketDistributed
    {
        #region Fields
        public const int typeFieldNumber = 1;
        private bool hasType;
        private int type_;
        /// <summary>
        /// -1 signals that the size has not been computed; SerializedSize replaces it with the real
        /// count.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCActStageMsg() { }
        public bool HasType
        {
            get
            {
                return hasType;
            }
        }
        public int Type
        {
            get
            {
                return type_;
            }
            set
            {
                SetType(value);
            }
        }
        /// <summary>
        /// The presence flag raised here makes Type 0 count as a value to send.
        /// </summary>
        public void SetType(int value)
        {
            hasType = true;
            type_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasType) {
                // Type 3 needs 1 tag byte plus 1 value byte; negative values take 1 + 10 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasType) {
                output.WriteInt32(1, Type);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            GCActStageMsg _base2 = (GCActStageMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Fields this class does not define are skipped.
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 8 is field 1 as a varint; the last value read is kept.
                    case 8:
                        _base2.Type = input.ReadInt32();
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
