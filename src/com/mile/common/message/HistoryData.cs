/*
 * Encodes and decodes one history record: an optional 32-bit id in field 1, an optional 64-bit
 * time in field 2, and a repeated list of strings in field 3. The strings are appended through
 * AddParams, by callers and by the decoder alike, and exposed read-only through paramsList. They
 * are written one tag per string, in insertion order, after the two scalars. GCPushWarGroupHistory
 * embeds this type behind a length taken from SerializedSize, so that size must match what WriteTo
 * emits.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Collections.Generic;
    using System.Security;

    [Serializable]
    public class HistoryData : PacketDistributed {
        private bool hasHistoryId;
        private bool hasTime;
        private int historyId_;
        public const int historyIdFieldNumber = 1;
        /// <summary>
        /// -1 until SerializedSize first runs. Strings added or fields set afterwards leave the
        /// cached value unchanged.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Keeps the strings in order; decoding adds to this list rather than replacing it.
        /// </summary>
        private PopsicleList<string> params_ = new PopsicleList<string>();
        public const int paramsFieldNumber = 3;
        private long time_;
        public const int timeFieldNumber = 2;

        public HistoryData() {
        }

        public void AddParams(string value) {
            this.params_.Add(value);
        }

        public string GetParams(int index) {
            return this.params_[index];
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            if (this.HasHistoryId) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(1, this.HistoryId);
            }
            if (this.HasTime) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt64Size(2, this.Time);
            }
            int num2 = 0;
            // ComputeStringSize without a field number counts only the varint length and the UTF-8
            // bytes. The tag bytes are added after the loop.
            foreach (string str in this.paramsList) {
                num2 += CodedOutputStream.ComputeStringSize(str);
            }
            memoizedSerializedSize += num2;
            // One tag byte per string, since field 3 with wire type 2 encodes as the single byte
            // 26. Params "ab" and "c" give (1+2) + (1+1) = 5, plus 2 tags, for 7 bytes: the same
            // as two WriteString(3, ...) calls.
            memoizedSerializedSize += this.params_.Count;
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            HistoryData data = (HistoryData)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return data;

                    default: {
                        // 8, 0x10 and 0x1a are fields 1, 2 and 3 with their wire types. Each 0x1a
                        // tag appends one string, so the order on the wire is kept.
                        if (num == 8) {
                            data.HistoryId = input.ReadInt32();
                        } else if (num == 0x10) {
                            data.Time = input.ReadInt64();
                        } else if (num == 0x1a) {
                            data.AddParams(input.ReadString());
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

        public void SetHistoryId(int value) {
            this.hasHistoryId = true;
            this.historyId_ = value;
        }

        public void SetTime(long value) {
            this.hasTime = true;
            // Time is carried as a 64-bit varint; a negative value takes ten varint bytes plus the
            // tag.
            this.time_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            int num = this.SerializedSize();
            if (this.HasHistoryId) {
                output.WriteInt32(1, this.HistoryId);
            }
            if (this.HasTime) {
                output.WriteInt64(2, this.Time);
            }
            // With no strings nothing is written for field 3, so an empty list and one never
            // touched encode the same.
            if (this.params_.Count > 0) {
                foreach (string str in this.paramsList) {
                    output.WriteString(3, str);
                }
            }
        }

        public bool HasHistoryId {
            get {
                return this.hasHistoryId;
            }
        }

        public bool HasTime {
            get {
                return this.hasTime;
            }
        }

        public int HistoryId {
            get {
                return this.historyId_;
            }
            set {
                this.SetHistoryId(value);
            }
        }

        public IList<string> paramsList {
            get {
                return Lists.AsReadOnly<string>(this.params_);
            }
        }

        public int paramsCount {
            get {
                return this.params_.Count;
            }
        }

        public long Time {
            get {
                return this.time_;
            }
            set {
                this.SetTime(value);
            }
        }
    }
}
