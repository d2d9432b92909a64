/*
 * Encodes and decodes a paged list reply: optional page and page-count integers in fields 1 and 2,
 * and a repeated WarGroupSimpleData record in field 3. The records live in a PopsicleList that
 * grows only through AddWarGroupSimple, and callers read them through the read-only
 * warGroupSimpleList. Size, validity and output each walk that list in insertion order, and every
 * record is written as a length-prefixed embedded message after the two integers. Decoding appends
 * one record per field-3 occurrence, so merging into a message that already holds records adds to
 * them.
 */
namespace com.mile.common.message {
    using Google.ProtocolBuffers;
    using Google.ProtocolBuffers.Collections;
    using System;
    using System.Collections.Generic;
    using System.Security;

    [Serializable]
    public class GCWarGroupListResult : PacketDistributed {
        private bool hasPage;
        private bool hasPageMax;
        /// <summary>
        /// -1 until the first SerializedSize call. Records added after that are not reflected in
        /// the cached count.
        /// </summary>
        private int memoizedSerializedSize = -1;
        private int page_;
        public const int pageFieldNumber = 1;
        private int pageMax_;
        public const int pageMaxFieldNumber = 2;
        /// <summary>
        /// Has no has-flag: an empty list contributes no bytes and reads back as empty.
        /// </summary>
        private PopsicleList<WarGroupSimpleData> warGroupSimple_ = new PopsicleList<WarGroupSimpleData>();
        public const int warGroupSimpleFieldNumber = 3;

        public GCWarGroupListResult() {
        }

        public void AddWarGroupSimple(WarGroupSimpleData value) {
            this.warGroupSimple_.Add(value);
        }

        public WarGroupSimpleData GetWarGroupSimple(int index) {
            // index must lie between 0 and warGroupSimpleCount - 1.
            return this.warGroupSimple_[index];
        }

        public override int SerializedSize() {
            int memoizedSerializedSize = this.memoizedSerializedSize;
            if (memoizedSerializedSize != -1) {
                return memoizedSerializedSize;
            }
            memoizedSerializedSize = 0;
            if (this.HasPage) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(1, this.Page);
            }
            if (this.HasPageMax) {
                memoizedSerializedSize += CodedOutputStream.ComputeInt32Size(2, this.PageMax);
            }
            // Each record adds a tag byte, a varint length and its body. Two records of 10 and 200
            // bytes add (1+1+10) + (1+2+200) = 215.
            foreach (WarGroupSimpleData data in this.warGroupSimpleList) {
                int num2 = data.SerializedSize();
                memoizedSerializedSize += (CodedOutputStream.ComputeTagSize(3) + CodedOutputStream.ComputeRawVarint32Size((uint)num2)) + num2;
            }
            this.memoizedSerializedSize = memoizedSerializedSize;
            return memoizedSerializedSize;
        }

        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
            GCWarGroupListResult result = (GCWarGroupListResult)_base;
            while (true) {
                uint num = input.ReadTag();
                switch (num) {
                    case 0:
                        return result;

                    default:
                        // 8 decodes field 1 into Page, 0x10 decodes field 2 into PageMax, and 0x1a
                        // (26, field 3 length-delimited) appends one record. All other tags are
                        // skipped.
                        if (num != 8) {
                            if (num != 0x10) {
                                if (num != 0x1a) {
                                    input.SkipField(num);
                                    break;
                                }
                                WarGroupSimpleData data = new WarGroupSimpleData();
                                input.ReadMessage(data);
                                result.AddWarGroupSimple(data);
                            } else {
                                result.PageMax = input.ReadInt32();
                            }
                            break;
                        }
                        result.Page = input.ReadInt32();
                        break;
                }
            }
        }

        public override bool IsInitialized() {
            // The message is valid only if every record is; an empty list passes.
            foreach (WarGroupSimpleData data in this.warGroupSimpleList) {
                if (!data.IsInitialized()) {
                    return false;
                }
            }
            return true;
        }

        public void SetPage(int value) {
            this.hasPage = true;
            this.page_ = value;
        }

        public void SetPageMax(int value) {
            this.hasPageMax = true;
            this.pageMax_ = value;
        }

        public override void WriteTo(CodedOutputStream output) {
            int num = this.SerializedSize();
            if (this.HasPage) {
                output.WriteInt32(1, this.Page);
            }
            if (this.HasPageMax) {
                output.WriteInt32(2, this.PageMax);
            }
            foreach (WarGroupSimpleData data in this.warGroupSimpleList) {
                output.WriteTag(3, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
                // Each record's size is taken just before its body, so the prefix matches the
                // bytes data.WriteTo emits.
                output.WriteRawVarint32((uint)data.SerializedSize());
                data.WriteTo(output);
            }
        }

        public bool HasPage {
            get {
                return this.hasPage;
            }
        }

        public bool HasPageMax {
            get {
                return this.hasPageMax;
            }
        }

        public int Page {
            get {
                return this.page_;
            }
            set {
                this.SetPage(value);
            }
        }

        public int PageMax {
            get {
                return this.pageMax_;
            }
            set {
                this.SetPageMax(value);
            }
        }

        public IList<WarGroupSimpleData> warGroupSimpleList {
            get {
                // Callers get a read-only wrapper, so records can be added only through
                // AddWarGroupSimple.
                return Lists.AsReadOnly<WarGroupSimpleData>(this.warGroupSimple_);
            }
        }

        public int warGroupSimpleCount {
            get {
                return this.warGroupSimple_.Count;
            }
        }
    }
}
