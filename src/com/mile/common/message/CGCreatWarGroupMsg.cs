/*
 * Holds four optional fields, numbered 1 to 4 for protobuf encoding: the strings Name and Notice
 * and the integers Flag and IsAutoCome. Each setter marks its field present. SerializedSize and
 * WriteTo visit the fields in the same ascending order and include only the marked ones, so the
 * counted size matches the bytes written. MergeFrom decodes into a supplied instance, overwrites a
 * field each time its tag reappears, and skips tags it does not know until the input ends.
 */
namespace com.mile.common.message
{
    [global::System.SerializableAttribute()]
    public class CGCreatWarGroupMsg : PacketDistributed
    {
        #region Fields
        public const int nameFieldNumber = 1;
        private bool hasName;
        /// <summary>
        /// Starts as an empty string, so Name reads as "" before anything is set while HasName is
        /// still false.
        /// </summary>
        private string name_ = string.Empty;
        public const int noticeFieldNumber = 2;
        private bool hasNotice;
        private string notice_ = string.Empty;
        public const int flagFieldNumber = 3;
        private bool hasFlag;
        private int flag_;
        public const int isAutoComeFieldNumber = 4;
        private bool hasIsAutoCome;
        private int isAutoCome_;
        private int memoizedSerializedSize = -1;
        public CGCreatWarGroupMsg() { }
        public bool HasName
        {
            get
            {
                return hasName;
            }
        }
        public string Name
        {
            get
            {
                return name_;
            }
            set
            {
                SetName(value);
            }
        }
        /// <summary>
        /// Marks the field present for any assigned string, so an empty name set this way is still
        /// written as field 1 with a zero length.
        /// </summary>
        public void SetName(string value)
        {
            hasName = true;
            name_ = value;
        }

        public bool HasNotice
        {
            get
            {
                return hasNotice;
            }
        }
        public string Notice
        {
            get
            {
                return notice_;
            }
            set
            {
                SetNotice(value);
            }
        }
        /// <summary>
        /// Like SetName, this counts as present even for an empty string, which then costs two
        /// bytes on the wire.
        /// </summary>
        public void SetNotice(string value)
        {
            hasNotice = true;
            notice_ = value;
        }

        public bool HasFlag
        {
            get
            {
                return hasFlag;
            }
        }
        public int Flag
        {
            get
            {
                return flag_;
            }
            set
            {
                SetFlag(value);
            }
        }
        public void SetFlag(int value)
        {
            hasFlag = true;
            flag_ = value;
        }

        public bool HasIsAutoCome
        {
            get
            {
                return hasIsAutoCome;
            }
        }
        public int IsAutoCome
        {
            get
            {
                return isAutoCome_;
            }
            set
            {
                SetIsAutoCome(value);
            }
        }
        public void SetIsAutoCome(int value)
        {
            hasIsAutoCome = true;
            isAutoCome_ = value;
        }

        #endregion

        public override int SerializedSize()
        {
            int size = memoizedSerializedSize;
            // Later calls return the cached count, so the sum below is computed once per instance.
            if (size != -1) return size;

            size = 0;
            if (HasName) {
                // A string costs a tag byte, a length varint and its UTF-8 bytes, so Name "abc"
                // gives 1 + 1 + 3 = 5.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(1, Name);
            }
            if (HasNotice) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, Notice);
            }
            if (HasFlag) {
                // A negative Int32 is sign-extended to ten varint bytes, so Flag -1 costs 1 + 10 =
                // 11 bytes, while Flag 1 costs 2.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Flag);
            }
            if (HasIsAutoCome) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, IsAutoCome);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int size = SerializedSize();
            // Fields are written in ascending number order, the same order in which SerializedSize
            // adds them.
            if (HasName) {
                output.WriteString(1, Name);
            }
            if (HasNotice) {
                output.WriteString(2, Notice);
            }
            if (HasFlag) {
                output.WriteInt32(3, Flag);
            }
            if (HasIsAutoCome) {
                output.WriteInt32(4, IsAutoCome);
            }
        }
        public override PacketDistributed MergeFrom(
            Google.ProtocolBuffers.CodedInputStream input,
            PacketDistributed _base)
        {
            // The cast throws InvalidCastException if _base is a different PacketDistributed type.
            CGCreatWarGroupMsg _base2 = (CGCreatWarGroupMsg)_base;
            while (true) {
                uint tag = input.ReadTag();
                switch (tag) {
                    // ReadTag yields 0 once the input is exhausted, which ends the loop and
                    // returns the filled instance.
                    case 0:
                        return _base2;
                    default: {
                        // SkipField consumes the unknown field so that known fields after it are
                        // still read.
                        input.SkipField(tag);
                        break;
                    }
                    // Tag 10 is field 1, length-delimited (1 << 3 | 2), and 18 is field 2 the same
                    // way. Tags 24 and 32 are fields 3 and 4 as varints.
                    case 10:
                        _base2.Name = input.ReadString();
                        break;
                    case 18:
                        _base2.Notice = input.ReadString();
                        break;
                    case 24:
                        _base2.Flag = input.ReadInt32();
                        break;
                    case 32:
                        _base2.IsAutoCome = input.ReadInt32();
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
