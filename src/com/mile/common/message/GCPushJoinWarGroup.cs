/*
 * Encodes and decodes a protocol-buffer message holding one optional string in field 1, guarded by
 * a has-flag that both the setter and the decoder raise. The string is counted and written only
 * when that flag is set.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Security;

    [Serializable]
    public class GCPushJoinWarGroup : PacketDistributed {
        private bool hasWarGroupName;
        /// <summary>
        /// Stays -1 until SerializedSize runs. After that the stored count is returned unchanged,
        /// even if SetWarGroupName is called again.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public const int warGroupNameFieldNumber = 1;
        private string warGroupName_ = string.Empty;

        public GCPushJoinWarGroup() {
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            if (this.HasWarGroupName) {
                // With the name unset the message encodes to 0 bytes. A name explicitly set to the
                // empty string still costs 2 bytes: the tag and a zero length.
                memoizedSerializedSize += CodedOutputStream.ComputeStringSize(1, this.WarGroupName);
            }
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            // Decodes into _base; the returned object is that same instance.
            GCPushJoinWarGroup group = (GCPushJoinWarGroup)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return group;

                    default:
                        // Tag 10 is field 1 with the length-delimited wire type (1<<3|2). Any
                        // other tag is skipped, and a later tag 10 replaces the name read earlier.
                        if (num != 10) {
                            input.SkipField(num);
                            break;
                        }
                        group.WarGroupName = input.ReadString();
                        break;
                }
            }
        }

        public override bool IsInitialized() {
            return true;
        }

        public void SetWarGroupName(string value) {
            this.hasWarGroupName = true;
            this.warGroupName_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            int num = this.SerializedSize();
            if (this.HasWarGroupName) {
                output.WriteString(1, this.WarGroupName);
            }
        }

        public bool HasWarGroupName {
            get {
                return this.hasWarGroupName;
            }
        }

        public string WarGroupName {
            get {
                return this.warGroupName_;
            }
            set {
                this.SetWarGroupName(value);
            }
        }
    }
}
