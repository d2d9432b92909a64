/*
 * Holds a key/value attribute with an optional int key, a 64-bit value and an int viewflag,
 * encoded as protocol buffer varint fields 1 to 3. Presence flags raised by the setters decide
 * which fields SerializedSize counts and WriteTo emits, in field order. SerializedSize caches its
 * total the first time it runs. MergeFrom overwrites fields of the instance it is given until it
 * reads tag 0, skipping unknown tags.
 */
namespace com.mile.common.message
{
    [System.Serializable]
    public class PBAttr : PacketDistributed
    {
        #region Generated from Protocol Buffer
        private int key_;
        public const int keyFieldNumber = 1;
        private bool hasKey;
        public bool HasKey => hasKey;

        public int Key { get => key_; set => SetKey(value); }

        public void SetKey(int value)
        {
            hasKey = true;
            key_ = value;
        }

        /// <summary>
        /// Unlike the 32-bit key and viewflag, the value is 64-bit, so it is sized, written and
        /// read as int64.
        /// </summary>
        private long value_;
        public const int valueFieldNumber = 2;
        private bool hasValue;
        public bool HasValue => hasValue;

        public long Value { get => value_; set => SetValue(value); }

        public void SetValue(long value)
        {
            hasValue = true;
            value_ = value;
        }

        private int viewflag_;
        public const int viewflagFieldNumber = 3;
        private bool hasViewflag;
        public bool HasViewflag => hasViewflag;

        public int Viewflag { get => viewflag_; set => SetViewflag(value); }

        public void SetViewflag(int value)
        {
            hasViewflag = true;
            viewflag_ = value;
        }

        #endregion
        #region Extensible message support

        /// <summary>
        /// -1 means not computed. After the first call, the stored size is returned unchanged.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize()
        {
            int num = memoizedSerializedSize;

            if (num != -1)
            {
                return num;
            }

            num = 0;

            // Example with Key = 7, Value = 1000 and Viewflag unset: (1+1) + (1+2) = 5 bytes.
            if (HasKey) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Key); }
            if (HasValue) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, Value); }
            if (HasViewflag) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Viewflag); }
            memoizedSerializedSize = num;

            return num;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int mayAlreadyCalculateSerializeSize = SerializedSize();

            if (HasKey) { output.WriteInt32(1, Key); }
            if (HasValue) { output.WriteInt64(2, Value); }
            if (HasViewflag) { output.WriteInt32(3, Viewflag); }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            PBAttr _res_ = (PBAttr)_base;
            while (true)
            {
                uint tag = input.ReadTag();

                // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints. The last occurrence of each
                // wins.
                switch (tag)
                {
                    case 0:
                        {
                            return _res_;
                        }
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    case 8:
                        {
                            _res_.Key = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            _res_.Value = input.ReadInt64();
                            break;
                        }
                    case 24:
                        {
                            _res_.Viewflag = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// All fields are optional.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }
}
