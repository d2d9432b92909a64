/*
 * Encodes and decodes one optional int32, SkipId, as field 1 of a protocol buffer message. Setting
 * SkipId raises hasSkipId, and only then do SerializedSize and WriteTo include the field, even
 * when the value is 0. MergeFrom reads into the given instance until the stream ends.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class CGNoviceGuideFinish : PacketDistributed {
				public const int skipIdFieldNumber = 1;
				private bool hasSkipId;
				private int skipId_;
				private int memoizedSerializedSize = -1;
        public CGNoviceGuideFinish() {}
        
        public bool HasSkipId { 
			get { return hasSkipId; }
		}
		public int SkipId { 
			get { return skipId_; }
			set { SetSkipId(value); }
		}
		public void SetSkipId(int value) {
			hasSkipId = true;
			skipId_ = value;
		}
		
		/// <summary>
		/// Caches the first computed size. SetSkipId does not reset memoizedSerializedSize, so a
		/// later change keeps the old size.
		/// </summary>
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasSkipId) {
				size += CodedOutputStream.ComputeInt32Size(1, SkipId);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  if (HasSkipId) {
				output.WriteInt32(1, SkipId);
			}
        }
        
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          CGNoviceGuideFinish newValue = (CGNoviceGuideFinish)_base;
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              case 0: {
                return newValue;
              }
              // Tag 8 is field 1 shifted left by three with wire type 0; any other tag is passed
              // to SkipField.
              case 8: {
                newValue.SkipId = input.ReadInt32();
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
