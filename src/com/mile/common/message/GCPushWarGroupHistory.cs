/*
 * Wraps a single HistoryData record as an embedded protocol-buffer message in field 1. Size and
 * output include the record whether or not HasHistory is set, because history_ starts as an empty
 * HistoryData. The has-flag only decides whether IsInitialized consults the record. Decoding
 * builds a fresh HistoryData for each occurrence and assigns it through the setter, which raises
 * the flag.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Security;

    [Serializable]
    public class GCPushWarGroupHistory : PacketDistributed {
        private bool hasHistory;
        private int memoizedSerializedSize = -1;
        private HistoryData history_ = new HistoryData();
        public const int historyFieldNumber = 1;

        public GCPushWarGroupHistory() {
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            int num2 = this.History.SerializedSize();
            // Tag byte, varint length prefix, then the nested bytes. A nested record of size 0
            // gives 1 + 1 + 0 = 2 bytes; a 130-byte record gives 1 + 2 + 130 = 133.
            memoizedSerializedSize += (CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)num2)) + num2;
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            GCPushWarGroupHistory history = (GCPushWarGroupHistory)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return history;

                    default:
                        if (num != 10) {
                            input.SkipField(num);
                            break;
                        }
                        // ReadMessage consumes the length prefix and decodes that many bytes into
                        // data. A second field 1 replaces the earlier record instead of merging
                        // into it.
                        HistoryData data = new HistoryData();
                        input.ReadMessage(data);
                        history.History = data;
                        break;
                }
            }
        }

        public override bool IsInitialized() {
            // The record is checked only when one was set; an unset record never makes the message
            // invalid.
            if (this.HasHistory && !this.History.IsInitialized()) {
                return false;
            }
            return true;
        }

        public void SetHistory(HistoryData value) {
            this.hasHistory = true;
            this.history_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            int num = this.SerializedSize();
            // The length prefix must equal the bytes History.WriteTo emits, so it is taken from
            // the record's own SerializedSize right before the body.
            output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
            output.WriteRawVarint32((uint)this.History.SerializedSize());
            this.History.WriteTo(output);
        }

        public bool HasHistory {
            get {
                return this.hasHistory;
            }
        }

        public HistoryData History {
            get {
                return this.history_;
            }
            set {
                this.SetHistory(value);
            }
        }
    }
}
