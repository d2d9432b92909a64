/*
 * Carries one optional int32, NextSkipId, as field 1 of a protocol buffer message. SetNextSkipId
 * raises a has-flag, and SerializedSize and WriteTo check it before counting or writing the field.
 * MergeFrom decodes into the instance passed in and returns that same object.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class GCNoviceGuideBack : PacketDistributed {
				public const int nextSkipIdFieldNumber = 1;
				private bool hasNextSkipId;
				private int nextSkipId_;
				private int memoizedSerializedSize = -1;
        public GCNoviceGuideBack() {}
        
        public bool HasNextSkipId { 
			get { return hasNextSkipId; }
		}
		public int NextSkipId { 
			get { return nextSkipId_; }
			set { SetNextSkipId(value); }
		}
		public void SetNextSkipId(int value) {
			hasNextSkipId = true;
			nextSkipId_ = value;
		}
		
		/// <summary>
		/// Computed once and kept in memoizedSerializedSize. Setting NextSkipId after this call
		/// leaves the cached size unchanged, so set the field first.
		/// </summary>
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasNextSkipId) {
				size += CodedOutputStream.ComputeInt32Size(1, NextSkipId);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  if (HasNextSkipId) {
				output.WriteInt32(1, NextSkipId);
			}
        }
        
        /// <summary>
        /// Casting _base fails with InvalidCastException for other message types. Tag 8 is field 1
        /// as a varint, and other tags are skipped, so extra fields don't stop decoding.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          GCNoviceGuideBack newValue = (GCNoviceGuideBack)_base;
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              case 0: {
                return newValue;
              }
              case 8: {
                newValue.NextSkipId = input.ReadInt32();
                break;
              }
              default: {
                input.SkipField(tag);
                break;
              }
            }
          }
        }
        public override bool IsInitialized() {
            return true;
        }
        
    }
}
