/*
 * Encodes and decodes a Protocol Buffers message that has no fields. Its serialized size is always
 * 0 and WriteTo writes nothing. MergeFrom reads tags until the end of input and skips every field
 * it finds.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message {
	[Serializable()]
	public class CGPetReliveMsg : PacketDistributed {
		public CGPetReliveMsg (){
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
			CGPetReliveMsg this_ = (CGPetReliveMsg) _base;
			while (true) {
				// ReadTag returns 0 at end of input, which ends the loop. Since this message
				// declares no fields, every other tag is skipped.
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
