/*
 * Holds one optional integer, Result, as protobuf field 1. SetResult marks it present.
 * SerializedSize and WriteTo encode it only when it is present, and MergeFrom decodes into a given
 * instance, stopping when ReadTag returns 0.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class GCExpDrinkResult : PacketDistributed
    {
        #region Fields
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
        /// <summary>
        /// Stores the byte count from the first SerializedSize call; -1 means it has not been
        /// counted yet.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCExpDrinkResult() { }
        public bool HasResult
        {
            get
            {
                return hasResult;
            }
        }
        public int Result
        {
            get
            {
                return result_;
            }
            set
            {
                SetResult(value);
            }
        }
        /// <summary>
        /// Assigning through the property also lands here, so HasResult becomes true either way.
        /// </summary>
        public void SetResult(int value)
        {
            hasResult = true;
            result_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (HasResult) {
                // Result 1 costs 2 bytes; values from 128 to 16383 cost 3.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            if (HasResult) {
                output.WriteInt32(1, Result);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            GCExpDrinkResult _base2 = (GCExpDrinkResult)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Unknown fields are consumed by SkipField, leaving the object unchanged.
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 8 is field 1 with the varint wire type.
                    case 8:
                        _base2.Result = input.ReadInt32();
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
