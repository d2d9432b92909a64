/*
 * Wire codec for a message that has no fields. It serializes to an empty byte sequence. Decoding
 * reads until the end of the stream and skips whatever fields are present.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message {
	[Serializable()]
	public class CGPetTrainMsg : PacketDistributed {
		public CGPetTrainMsg (){
		}
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			// The cast throws InvalidCastException if _base is not a CGPetTrainMsg. Results are
			// written into _base.
			CGPetTrainMsg this_ = (CGPetTrainMsg) _base;
			while (true) {
				// A tag of 0 marks the end of input and returns the filled object. Any other tag
				// is skipped because no field is defined.
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return this_;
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
