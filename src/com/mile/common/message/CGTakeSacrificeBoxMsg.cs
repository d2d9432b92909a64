/*
 * Carries one optional integer, Id, as protobuf field 1. SetId records both the value and its
 * presence. Size and write steps include the field only when it is present, and MergeFrom decodes
 * into the supplied instance until the input ends.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGTakeSacrificeBoxMsg : PacketDistributed
    {
        #region Fields
        public const int idFieldNumber = 1;
        private bool hasId;
        private int id_;
        /// <summary>
        /// -1 means the size has not been computed yet; once computed, the number is reused.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public CGTakeSacrificeBoxMsg() { }
        public bool HasId
        {
            get
            {
                return hasId;
            }
        }
        public int Id
        {
            get
            {
                return id_;
            }
            set
            {
                SetId(value);
            }
        }
        public void SetId(int value)
        {
            // Raising the flag here is what makes WriteTo emit the field, even for Id 0.
            hasId = true;
            id_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasId) {
                // Id 150 needs a two-byte varint, so the field costs 1 + 2 = 3 bytes.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasId) {
                output.WriteInt32(1, Id);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            CGTakeSacrificeBoxMsg _base2 = (CGTakeSacrificeBoxMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Tags other than 8 are consumed and ignored.
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 8 is field 1 with the varint wire type; repeated occurrences leave the
                    // last value.
                    case 8:
                        _base2.Id = input.ReadInt32();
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
