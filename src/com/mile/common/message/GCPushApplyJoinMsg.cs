/*
 * Defines a protocol-buffer message with no fields. Its encoded size is always zero, decoding
 * reads and discards every tag until the end of input, and writing emits no bytes.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Security;

    [Serializable]
    public class GCPushApplyJoinMsg : PacketDistributed {
        /// <summary>
        /// Holds -1 until SerializedSize first runs. With no fields to count, the value cached here
        /// is always 0.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public GCPushApplyJoinMsg() {
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            GCPushApplyJoinMsg msg = (GCPushApplyJoinMsg)_base;
            // ReadTag yields 0 at the end of input, which ends the loop. Every other tag is
            // skipped, so fields sent by a peer that adds data are dropped rather than rejected.
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return msg;

                    default:
                        input.SkipField(num);
                        break;
                }
            }
        }

        public override bool IsInitialized() {
            return true;
        }

        public override void WriteTo(CodedOutputStream output) {
            int num = this.SerializedSize();
        }
    }
}
