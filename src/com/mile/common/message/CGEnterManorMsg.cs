/*
 * Defines a message with no fields. Its encoded form is always zero bytes, and decoding only
 * discards whatever tags arrive.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGEnterManorMsg : PacketDistributed
    {
        #region Fields
        private int memoizedSerializedSize = -1;
        public CGEnterManorMsg() { }
        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            // With nothing to count, the size is 0; the first call stores it in
            // memoizedSerializedSize.
            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            CGEnterManorMsg _base2 = (CGEnterManorMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                // Every incoming tag falls to SkipField; the loop stops when ReadTag returns 0 at
                // the end of input.
                switch (tag) {
                    case 0:
                        return _base2;
                    default: {
                        input.SkipField(tag);
                        break;
                    }
                }
            }
        }
        public override bool IsInitialized()
        {
            return true;
        }
    }
}
