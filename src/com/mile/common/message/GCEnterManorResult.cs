/*
 * Carries one optional integer, Result, as protobuf field 1. SetResult stores the value and marks
 * it present. SerializedSize and WriteTo emit the field only when it is marked, and MergeFrom
 * decodes into the supplied instance until input runs out.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class GCEnterManorResult : PacketDistributed
    {
        #region Fields
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;
        /// <summary>
        /// Cached encoded size, -1 until SerializedSize first computes it.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCEnterManorResult() { }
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
        /// Setting the flag here means a Result of 0 is still written.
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
                // Result 0 or 1 costs 1 + 1 = 2 bytes; a negative Result costs 1 + 10 = 11 bytes.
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
            GCEnterManorResult _base2 = (GCEnterManorResult)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        // Fields with other tags are skipped without error.
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 8 is field 1 with the varint wire type; a repeated field leaves the last
                    // value.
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
