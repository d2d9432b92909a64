/*
 * Encodes and decodes a protocol-buffer message with two optional 32-bit integers: a result in
 * field 1 and an auto value in field 2. Each integer has its own has-flag raised by its setter.
 * Only flagged fields are counted and written, always field 1 before field 2. Decoding stores the
 * values into the _base message through the same setters.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Security;

    [Serializable]
    public class GCSetApplyAutoResult : PacketDistributed {
        private bool hasIsAutoCome;
        private bool hasResult;
        private int isAutoCome_;
        public const int isAutoComeFieldNumber = 2;
        /// <summary>
        /// -1 marks an uncomputed size. Once set, it is returned as is, so both fields should be
        /// set before the first SerializedSize or WriteTo call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public const int resultFieldNumber = 1;
        private int result_;

        public GCSetApplyAutoResult() {
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            if (this.HasResult) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(1, this.Result);
            }
            if (this.HasIsAutoCome) {
                // With Result 0 and IsAutoCome 1 both set, each costs tag plus one varint byte, 2
                // + 2 = 4 bytes. With only IsAutoCome set, the message is 2 bytes.
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(2, this.IsAutoCome);
            }
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            GCSetApplyAutoResult result = (GCSetApplyAutoResult)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return result;

                    default: {
                        // Tag 8 is field 1 and 16 is field 2 (2<<3|0), both varints. A field sent
                        // with another wire type falls through to SkipField and is dropped.
                        if (num == 8) {
                            result.Result = input.ReadInt32();
                        } else if (num == 16) {
                            result.IsAutoCome = input.ReadInt32();
                        } else {
                            input.SkipField(num);
                        }
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
            return true;
        }

        public void SetIsAutoCome(int value) {
            // The flag is independent of the value, so IsAutoCome set explicitly to 0 is still
            // transmitted.
            this.hasIsAutoCome = true;
            this.isAutoCome_ = value;
        }

        public void SetResult(int value) {
            this.hasResult = true;
            this.result_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            int num = this.SerializedSize();
            if (this.HasResult) {
                output.WriteInt32(1, this.Result);
            }
            if (this.HasIsAutoCome) {
                output.WriteInt32(2, this.IsAutoCome);
            }
        }

        public bool HasIsAutoCome {
            get {
                return this.hasIsAutoCome;
            }
        }

        public bool HasResult {
            get {
                return this.hasResult;
            }
        }

        public int IsAutoCome {
            get {
                return this.isAutoCome_;
            }
            set {
                this.SetIsAutoCome(value);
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
