/*
 * Pairs an optional 64-bit Uid (field 1) with an optional int32 GloryId (field 2) in one protocol
 * buffer message. Each setter stores a value and raises its has-flag. SerializedSize adds up only
 * flagged fields and caches the total, WriteTo emits them in field-number order, and MergeFrom
 * reads tags until the input ends. The setters do not clear the cached size, so both fields need
 * to be set before the first size or write call.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
namespace com.mile.common.message {
    [Serializable]
    public class GCSendSysRedPackMsg : PacketDistributed {
        public const int uidFieldNumber = 1;
        private bool hasUid;
        private long uid_;
        public const int gloryIdFieldNumber = 2;
        private bool hasGloryId;
        private int gloryId_;

        private int memoizedSerializedSize = -1;

        public GCSendSysRedPackMsg () {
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

        public bool HasGloryId{ get { return hasGloryId; } }

        public int GloryId { 
            get { return gloryId_; }
            set { SetGloryId (value); }
        }

        public void SetGloryId (int value) {
            hasGloryId = true;
            gloryId_ = value;
        }

        public override int SerializedSize () {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }

            // Example: Uid 1 and GloryId 200 give (1 + 1) + (1 + 2) = 5 bytes. With neither flag
            // set the size is 0 and nothing is written.
            size = 0;
            if (HasUid) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size (1, Uid);
            }
            if (HasGloryId) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (2, GloryId);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo (Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize ();

            if (HasUid) {
                output.WriteInt64 (1, Uid);
            }
            if (HasGloryId) {
                output.WriteInt32 (2, GloryId);
            }
        }

        public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
            GCSendSysRedPackMsg _this = (GCSendSysRedPackMsg)_base;
            while (true) {
                uint tag = input.ReadTag ();
                // Tags carry field number and wire type as field << 3 | type, so 8 is field 1 and
                // 16 is field 2, both varints; a tag of 0 means end of input.
                switch (tag) {
                    case 0:
                    return _this;
                    case 8:
                        {
                            // A repeated tag overwrites the earlier value, so the last one read
                            // wins.
                            _this.Uid = input.ReadInt64 ();
                            break;
                        }
                    case 16:
                        {
                            _this.GloryId = input.ReadInt32 ();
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
