/*
 * An empty message body: SerializedSize is always 0, WriteTo emits nothing, and MergeFrom skips
 * every field it meets.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGExpDrinkMsg : PacketDistributed
    {
        #region Fields
        private int memoizedSerializedSize = -1;
        public CGExpDrinkMsg() { }
        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            // The sum is always 0 because the class declares no fields; it is cached like the
            // sizes of the other messages.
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
            CGExpDrinkMsg _base2 = (CGExpDrinkMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                // Reading continues until ReadTag returns 0; any field present in the input is
                // consumed by SkipField and dropped.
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
