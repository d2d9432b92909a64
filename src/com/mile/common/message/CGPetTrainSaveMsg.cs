/*
 * Protocol Buffers message with an empty body. SerializedSize is always 0 and WriteTo emits
 * nothing. MergeFrom consumes the input field by field, skipping each one, until ReadTag reports
 * the end.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message {
	[Serializable()]
	public class CGPetTrainSaveMsg : PacketDistributed {
		public CGPetTrainSaveMsg (){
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
			CGPetTrainSaveMsg this_ = (CGPetTrainSaveMsg) _base;
			while (true) {
				// Skipping unknown tags lets this decoder accept input from a sender that includes
				// fields this class does not know.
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
