/*
 * Carries one optional 64-bit Uid as a protocol buffer message. SetUid or the Uid setter stores
 * the value and raises the has-flag. SerializedSize measures the field once and caches the count,
 * WriteTo emits it as field 1, and MergeFrom reads it back from field-1 varint tags. SetUid does
 * not reset the cached size, so set Uid before the first SerializedSize or WriteTo call.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
namespace com.mile.common.message {
    [Serializable]
    public class GCPushNewRedPackMsg : PacketDistributed {
        public const int uidFieldNumber = 1;
        private bool hasUid;
        private long uid_;

        /// <summary>
        /// -1 marks the size as not yet computed; SerializedSize returns any other value as it is.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public GCPushNewRedPackMsg () {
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
                // Counts the one-byte tag plus the varint of Uid; for Uid 300 that is 1 + 2 = 3
                // bytes.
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
            GCPushNewRedPackMsg _this = (GCPushNewRedPackMsg)_base;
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

        public override bool IsInitialized () {
            return true;
        }
    }
}
