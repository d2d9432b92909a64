/*
 * Holds two optional 32-bit ids, two optional 64-bit times and a repeated list of 32-bit answers
 * as protobuf fields 1 to 5. Scalar setters raise a has-flag that gates counting in SerializedSize
 * and writing in WriteTo. The answers list has no flag and is sent whenever it holds elements.
 * MergeFrom reads a coded input stream into a given instance, replacing scalars and appending each
 * answer it reads to the list already there.
 */
namespace com.mile.common.message {
    using System;
    using System.Collections.Generic;
    using pb = global::Google.ProtocolBuffers;
    using pbc = global::Google.ProtocolBuffers.Collections;
    using pbd = global::Google.ProtocolBuffers.Descriptors;
    
    [Serializable()]
    public class GCPushWarGroupAnswerMsg : PacketDistributed {
        public const int idFieldNumber = 1;
        private bool hasId;
        private int id_;
        public const int questionIdFieldNumber = 2;
        private bool hasQuestionId;
        private int questionId_;
        public const int answerEndTimeFieldNumber = 3;
        private bool hasAnswerEndTime;
        /// <summary>
        /// The 64-bit fields use Int64 varint encoding, so large values take up to 10 bytes on the
        /// wire.
        /// </summary>
        private long answerEndTime_;
        public const int actStartTimeFieldNumber = 4;
        private bool hasActStartTime;
        private long actStartTime_;
        public const int answersFieldNumber = 5;
        /// <summary>
        /// Backing store for field 5. Entries are only added here, through AddAnswers, and keep
        /// their insertion order on the wire.
        /// </summary>
        private pbc::PopsicleList<int> answers_ = new pbc::PopsicleList<int>();
        /// <summary>
        /// -1 marks the size as not computed; SerializedSize fills it on its first call.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public GCPushWarGroupAnswerMsg() { }
        
        public bool HasId {
            get {
                return hasId;
            }
        }
        public int Id {
            get {
                return id_;
            }
            set {
                SetId(value);
            }
        }
        public void SetId(int value) {
            hasId = true;
            id_ = value;
        }
        
        public bool HasQuestionId {
            get {
                return hasQuestionId;
            }
        }
        public int QuestionId {
            get {
                return questionId_;
            }
            set {
                SetQuestionId(value);
            }
        }
        public void SetQuestionId(int value) {
            hasQuestionId = true;
            questionId_ = value;
        }
        
        public bool HasAnswerEndTime {
            get {
                return hasAnswerEndTime;
            }
        }
        public long AnswerEndTime {
            get {
                return answerEndTime_;
            }
            set {
                SetAnswerEndTime(value);
            }
        }
        public void SetAnswerEndTime(long value) {
            hasAnswerEndTime = true;
            answerEndTime_ = value;
        }
        
        public bool HasActStartTime {
            get {
                return hasActStartTime;
            }
        }
        public long ActStartTime {
            get {
                return actStartTime_;
            }
            set {
                SetActStartTime(value);
            }
        }
        public void SetActStartTime(long value) {
            hasActStartTime = true;
            actStartTime_ = value;
        }
        
        /// <summary>
        /// Returns a read-only wrapper, so callers cannot change the list through it; use
        /// AddAnswers to add entries.
        /// </summary>
        public IList<int> answersList {
            get {
                return pbc::Lists.AsReadOnly(answers_);
            }
        }
        public int answersCount {
            get {
                return answers_.Count;
            }
        }
        /// <summary>
        /// Index must lie in 0 to answersCount - 1.
        /// </summary>
        public int GetAnswers(int index) {
            return answers_[index];
        }
        public void AddAnswers(int value) {
            answers_.Add(value);
        }
        
        public override int SerializedSize() {
            int __size = memoizedSerializedSize;
            if (__size != -1) return __size;
            
            __size = 0;
            if (HasId) {
                __size += pb::CodedOutputStream.ComputeInt32Size(1, Id);
            }
            if (HasQuestionId) {
                __size += pb::CodedOutputStream.ComputeInt32Size(2, QuestionId);
            }
            if (HasAnswerEndTime) {
                __size += pb::CodedOutputStream.ComputeInt64Size(3, AnswerEndTime);
            }
            if (HasActStartTime) {
                __size += pb::CodedOutputStream.ComputeInt64Size(4, ActStartTime);
            }
            {
                // Answers are encoded unpacked: each element carries its own tag, so the loop sums
                // only the value bytes.
                int dataSize = 0;
                foreach (int element in answersList) {
                    dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
                }
                __size += dataSize;
                // Field 5 with varint type gives tag 40, which fits in one byte, so each element
                // adds exactly 1. For example, answers 3 and 200 give (1 + 2) data bytes + 2 tag
                // bytes = 5; an empty list adds 0.
                __size += 1 * answers_.Count;
            }
            memoizedSerializedSize = __size;
            return __size;
        }
        public override void WriteTo(pb::CodedOutputStream output) {
            int __size = SerializedSize();
            if (HasId) {
                output.WriteInt32(1, Id);
            }
            if (HasQuestionId) {
                output.WriteInt32(2, QuestionId);
            }
            if (HasAnswerEndTime) {
                output.WriteInt64(3, AnswerEndTime);
            }
            if (HasActStartTime) {
                output.WriteInt64(4, ActStartTime);
            }
            // Writes one tag-5 entry per element in list order. An empty list writes nothing.
            if (answers_.Count > 0) {
                foreach (int element in answersList) {
                    output.WriteInt32(5, element);
                }
            }
        }
        
        public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
            
            // The cast needs a GCPushWarGroupAnswerMsg. Answers already in that object stay and
            // new ones are appended after them.
            GCPushWarGroupAnswerMsg _this = (GCPushWarGroupAnswerMsg) _base;
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 0:
                        return _this;
                    default:
                        {
                            input.SkipField(tag);
                            break;
                        }
                    case 8: {
                        _this.Id = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        _this.QuestionId = input.ReadInt32();
                        break;
                    }
                    // Tags 24 and 32 are fields 3 and 4 with varint type, read as 64-bit values.
                    case 24: {
                        _this.AnswerEndTime = input.ReadInt64();
                        break;
                    }
                    case 32: {
                        _this.ActStartTime = input.ReadInt64();
                        break;
                    }
                    // Tag 40 is field 5 with varint type. Each occurrence appends one answer, so N
                    // tags yield N list entries.
                    case 40: {
                        _this.AddAnswers(input.ReadInt32());
                        break;
                    }
                }
            }
            
            return _this;
            
        }
        
        /// <summary>
        /// No field is required, so every instance counts as initialized.
        /// </summary>
        public override bool IsInitialized() {
            return true;
        }
    }
}
