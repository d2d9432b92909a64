/*
 * Encodes and decodes a protocol-buffer message carrying one optional 32-bit integer in field 1.
 * The integer is counted and written only after SetResult or the Result setter has raised its
 * flag. Decoding raises the flag for each value it reads.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Security;

    [Serializable]
    public class GCResignResult : PacketDistributed {
        private bool hasResult;
        /// <summary>
        /// Holds -1 until the first SerializedSize call; no setter resets it.
        /// </summary>
        private int memoizedSerializedSize = -1;
        private int result_;
        public const int resultFieldNumber = 1;

        public GCResignResult() {
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            if (this.HasResult) {
                // Result 1 costs a tag byte plus one varint byte, 2 bytes in all. A negative value
                // is sign-extended to ten varint bytes, costing 11.
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(1, this.Result);
            }
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            GCResignResult result = (GCResignResult)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return result;

                    default:
                        // Tag 8 is field 1 with the varint wire type; other tags are skipped. If
                        // field 1 appears twice, the last value wins.
                        if (num != 8) {
                            input.SkipField(num);
                            break;
                        }
                        result.Result = input.ReadInt32();
                        break;
                }
            }
        }

        public override bool IsInitialized() {
            return true;
        }

        public void SetResult(int value) {
            // Because the flag is raised regardless of value, a result of 0 is written explicitly
            // rather than omitted.
            this.hasResult = true;
            this.result_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            int num = this.SerializedSize();
            if (this.HasResult) {
                output.WriteInt32(1, this.Result);
            }
        }

        public bool HasResult {
            get {
                return this.hasResult;
            }
        }

        public int Result {
            get {
                return this.result_;
            }
            set {
                this.SetResult(value);
            }
        }
    }
}
