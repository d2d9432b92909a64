/*
 * Holds one optional integer, TempId, as protobuf field 1. Setting it marks the field present.
 * SerializedSize and WriteTo encode it only when it is marked, and MergeFrom decodes into a
 * supplied instance.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGWarGroupSacrificeMsg : PacketDistributed
    {
        #region Fields
        public const int tempIdFieldNumber = 1;
        private bool hasTempId;
        private int tempId_;
        /// <summary>
        /// Holds the computed byte count after the first SerializedSize call, or -1 before it.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public CGWarGroupSacrificeMsg() { }
        public bool HasTempId
        {
            get
            {
                return hasTempId;
            }
        }
        public int TempId
        {
            get
            {
                return tempId_;
            }
            set
            {
                SetTempId(value);
            }
        }
        /// <summary>
        /// The flag set here is what SerializedSize and WriteTo check, so TempId 0 is written once
        /// set.
        /// </summary>
        public void SetTempId(int value)
        {
            hasTempId = true;
            tempId_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasTempId) {
                // A non-negative TempId below 128 takes 1 + 1 = 2 bytes; a negative one takes 1 +
                // 10 = 11.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, TempId);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasTempId) {
                output.WriteInt32(1, TempId);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            CGWarGroupSacrificeMsg _base2 = (CGWarGroupSacrificeMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Unknown fields are consumed without error and without changing the
                        // object.
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 8 is field 1 as a varint; the last occurrence in the input wins.
                    case 8:
                        _base2.TempId = input.ReadInt32();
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
