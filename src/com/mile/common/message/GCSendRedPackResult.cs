/*
 * Holds one optional int32 Result as a protocol buffer message. The setter marks it present,
 * SerializedSize computes and caches the encoded length, and WriteTo writes field 1 only when it
 * is present. MergeFrom fills the passed-in object from a stream. The cache is filled on first use
 * and never cleared, so Result must be set before sizing or writing.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
namespace com.mile.common.message {
    [Serializable]
    public class GCSendRedPackResult : PacketDistributed {
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;

        private int memoizedSerializedSize = -1;

        public GCSendRedPackResult () {
        }

        public bool HasResult{ get { return hasResult; } }

        public int Result { 
            get { return result_; }
            set { SetResult (value); }
        }

        public void SetResult (int value) {
            hasResult = true;
            result_ = value;
        }

        public override int SerializedSize () {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }

            size = 0;
            if (HasResult) {
                // A set Result of 0 still costs 2 bytes: the tag plus one varint byte. The
                // protobuf encoding sign-extends a negative value to a 10-byte varint, which gives
                // 11.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (1, Result);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo (Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize ();

            if (HasResult) {
                output.WriteInt32 (1, Result);
            }
        }

        public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
            GCSendRedPackResult _this = (GCSendRedPackResult)_base;
            while (true) {
                uint tag = input.ReadTag ();
                switch (tag) {
                    case 0:
                    return _this;
                    // Tag 8 is field 1 with wire type 0 (varint), computed as 1 << 3 | 0; ReadTag
                    // returning 0 above means the input has ended.
                    case 8:
                        {
                            _this.Result = input.ReadInt32 ();
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized () {
            return true;
        }
    }
}
