/*
 * Encodes and decodes a search reply: an optional 32-bit integer in field 1 and a
 * WarGroupSimpleData record embedded in field 2. The integer is written only when its flag is set.
 * The record is always sized and written, since warGroupSimple_ starts as a new
 * WarGroupSimpleData, and its flag is consulted only by IsInitialized. Decoding reads each
 * embedded record into a fresh object and assigns it through the setter.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Security;

    [Serializable]
    public class GCSearchWarGroupResult : PacketDistributed {
        private bool hasResult;
        private bool hasWarGroupSimple;
        /// <summary>
        /// -1 until the first size computation; the value cached then is kept even if fields change
        /// later.
        /// </summary>
        private int memoizedSerializedSize = -1;
        private int result_;
        public const int resultFieldNumber = 1;
        private WarGroupSimpleData warGroupSimple_ = new WarGroupSimpleData();
        public const int warGroupSimpleFieldNumber = 2;

        public GCSearchWarGroupResult() {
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
            int num2 = this.WarGroupSimple.SerializedSize();
            // The embedded record adds a tag byte, a varint length and its own bytes. A record
            // whose size is 20 adds 1 + 1 + 20 = 22, so with Result 0 set the reply totals 2 + 22
            // = 24 bytes.
            memoizedSerializedSize += (CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)num2)) + num2;
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            GCSearchWarGroupResult result = (GCSearchWarGroupResult)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return result;

                    default: {
                        // Tag 8 is field 1 as a varint and 18 is field 2 length-delimited
                        // (2<<3|2). ReadMessage reads the length prefix and decodes that many
                        // bytes into data, which then replaces any earlier record.
                        if (num == 8) {
                            result.Result = input.ReadInt32();
                        } else if (num == 18) {
                            WarGroupSimpleData data = new WarGroupSimpleData();
                            input.ReadMessage(data);
                            result.WarGroupSimple = data;
                        } else {
                            input.SkipField(num);
                        }
                        break;
                    }
                }
            }
        }

        public override bool IsInitialized() {
            // Validity depends on the record only when one was set, either by a caller or by
            // decoding.
            if (this.HasWarGroupSimple && !this.WarGroupSimple.IsInitialized()) {
                return false;
            }
            return true;
        }

        public void SetResult(int value) {
            this.hasResult = true;
            this.result_ = value;
        }

        public void SetWarGroupSimple(WarGroupSimpleData value) {
            this.hasWarGroupSimple = true;
            this.warGroupSimple_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            int num = this.SerializedSize();
            if (this.HasResult) {
                output.WriteInt32(1, this.Result);
            }
            // Written unconditionally, matching SerializedSize, so the counted bytes and the
            // emitted bytes agree.
            output.WriteTag(2, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.WarGroupSimple.SerializedSize());
            this.WarGroupSimple.WriteTo(output);
        }

        public bool HasResult {
            get {
                return this.hasResult;
            }
        }

        public bool HasWarGroupSimple {
            get {
                return this.hasWarGroupSimple;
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

        public WarGroupSimpleData WarGroupSimple {
            get {
                return this.warGroupSimple_;
            }
            set {
                this.SetWarGroupSimple(value);
            }
        }
    }
}
