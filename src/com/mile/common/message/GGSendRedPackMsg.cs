/*
 * Sends a single optional 64-bit Uid as field 1 of a protocol buffer message. SetUid marks the
 * value present, and SerializedSize counts it only then and caches the result. WriteTo writes it
 * only then, and MergeFrom reads it from varint tag 8 into the object passed in. Set Uid before
 * the first SerializedSize or WriteTo call, because the cached size is not refreshed afterwards.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
namespace com.mile.common.message {
    [Serializable]
    public class GGSendRedPackMsg : PacketDistributed {
        public const int uidFieldNumber = 1;
        private bool hasUid;
        private long uid_;

        private int memoizedSerializedSize = -1;

        public GGSendRedPackMsg () {
        }

        public bool HasUid{ get { return hasUid; } }

        public long Uid { 
            get { return uid_; }
            set { SetUid (value); }
        }

        public void SetUid (long value) {
            hasUid = true;
            uid_ = value;
        }

        public override int SerializedSize () {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }

            size = 0;
            if (HasUid) {
                // A negative Uid takes a 10-byte varint, so with the tag the field costs 11 bytes;
                // Uid 5 costs 2.
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size (1, Uid);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo (Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize ();

            if (HasUid) {
                output.WriteInt64 (1, Uid);
            }
        }

        public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
            GGSendRedPackMsg _this = (GGSendRedPackMsg)_base;
            while (true) {
                uint tag = input.ReadTag ();
                switch (tag) {
                    case 0:
                    return _this;
                    case 8:
                        {
                            _this.Uid = input.ReadInt64 ();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// No field is checked, so this is true even when Uid was never set.
        /// </summary>
        public override bool IsInitialized () {
            return true;
        }
    }
}
