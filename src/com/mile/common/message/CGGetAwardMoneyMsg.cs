/*
 * Represents a message that carries no data. Its size is always zero, and decoding discards any
 * fields before returning the instance it was given.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGGetAwardMoneyMsg : PacketDistributed
    {
        #region Fields
        private int memoizedSerializedSize = -1;
        public CGGetAwardMoneyMsg() { }
        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            // The class declares no fields, so the size is 0; the value is cached in
            // memoizedSerializedSize on the first call.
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
            CGGetAwardMoneyMsg _base2 = (CGGetAwardMoneyMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                // Tag 0 marks the end of input and returns _base2; every other tag is consumed by
                // SkipField without changing the object.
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
