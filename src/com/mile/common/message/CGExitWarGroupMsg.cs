/*
 * Defines a message with no fields. Its size is always 0, WriteTo writes no bytes, and MergeFrom
 * skips every field until the end tag. MergeFrom returns the instance passed in.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGExitWarGroupMsg : PacketDistributed
    {
        #region Fields
        private int memoizedSerializedSize = -1;
        public CGExitWarGroupMsg() { }
        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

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
            CGExitWarGroupMsg _base2 = (CGExitWarGroupMsg)_base;
            // Fields sent anyway are consumed and dropped, so extra bytes in the body do not fail
            // the decode. _base must be a CGExitWarGroupMsg, or the cast throws.
            while (true) {
                uint tag = input.ReadTag();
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
