/*
 * Holds an error push, which is an optional int code, a repeated list of string parameters and an
 * optional int type, and sizes, writes and merges it in protocol buffer format. The code and type
 * are emitted only when their presence flags are set. Parameters are emitted in insertion order,
 * one tagged string per entry. SerializedSize memoizes its result, and WriteTo calls it first.
 * MergeFrom appends each parameter it reads, so merging into a non-empty instance extends the list
 * rather than replacing it.
 */
namespace com.mile.common.message
{
    [System.Serializable]
    public class GCPushErrorMsg : PacketDistributed
    {
        #region Generated from Protocol Buffer
        private int errorCode_;
        public const int errorCodeFieldNumber = 1;
        private bool hasErrorCode;
        public bool HasErrorCode => hasErrorCode;

        public int ErrorCode { get => errorCode_; set => SetErrorCode(value); }

        public void SetErrorCode(int value)
        {
            hasErrorCode = true;
            errorCode_ = value;
        }

        /// <summary>
        /// Backing store for the repeated field. Outside code sees it only through the read-only
        /// paramsList view, and AddParams is the only member here that grows it.
        /// </summary>
        private Google.ProtocolBuffers.Collections.PopsicleList<string> params_ = new Google.ProtocolBuffers.Collections.PopsicleList<string>();

        public const int paramsFieldNumber = 2;

        public System.Collections.Generic.IList<string> paramsList => Google.ProtocolBuffers.Collections.Lists.AsReadOnly(params_);

        public int paramsCount => params_.Count;

        /// <summary>
        /// Zero-based index, in the order the parameters were added.
        /// </summary>
        public string GetParams(int index)
        {
            return params_[index];
        }

        public void AddParams(string value)
        {
            params_.Add(value);
        }

        private int type_;
        public const int typeFieldNumber = 3;
        private bool hasType;
        public bool HasType => hasType;

        public int Type { get => type_; set => SetType(value); }

        public void SetType(int value)
        {
            hasType = true;
            type_ = value;
        }

        #endregion
        #region Extensible message support

        /// <summary>
        /// -1 means not computed yet. After the first SerializedSize call, that value is returned
        /// unchanged.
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

            if (HasErrorCode) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, ErrorCode); }
            {
                // ComputeStringSize without a field number covers each string's length prefix and
                // bytes. Each entry also needs one tag byte, which the params_.Count term adds.
                // Parameters "ab" and "xyz" give (1+2) + (1+3) + 2 = 9.
                int dataSize = 0;
                foreach (string element in paramsList)
                {
                    dataSize += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(element);
                }
                num += dataSize;
                num += params_.Count;
            }

            if (HasType) { num += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Type); }
            memoizedSerializedSize = num;

            return num;
        }

        public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output)
        {
            int mayAlreadyCalculateSerializeSize = SerializedSize();

            if (HasErrorCode) { output.WriteInt32(1, ErrorCode); }

            // An empty list writes nothing for field 2.
            if (params_.Count > 0)
            {
                foreach (string element in paramsList)
                {
                    output.WriteString(2, element);
                }
            }

            if (HasType) { output.WriteInt32(3, Type); }
        }

        public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
        {
            GCPushErrorMsg _res_ = (GCPushErrorMsg)_base;
            while (true)
            {
                uint tag = input.ReadTag();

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
                    // Tag 8 is field 1 as a varint, and tag 24 below is field 3 the same way. A
                    // repeated tag overwrites the earlier value.
                    case 8:
                        {
                            _res_.ErrorCode = input.ReadInt32();
                            break;
                        }
                    // Tag 18 is field 2, length-delimited (2 << 3 | 2). Each occurrence adds one
                    // more parameter.
                    case 18:
                        {
                            _res_.AddParams(input.ReadString());
                            break;
                        }
                    case 24:
                        {
                            _res_.Type = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// No field is required, so every instance passes.
        /// </summary>
        public override bool IsInitialized()
        {
            return true;
        }
        #endregion
    }
}
