/*
 * Encodes and decodes a Protocol Buffers message with no fields. Its size is always 0 and WriteTo
 * outputs nothing. MergeFrom skips every field until the end of input.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message {
	[Serializable()]
	public class CGUpStageMsg : PacketDistributed {
		public CGUpStageMsg (){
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
			CGUpStageMsg this_ = (CGUpStageMsg) _base;
			while (true) {
				// ReadTag returns 0 once the stream is exhausted, which returns the filled object.
				// Every other tag is skipped.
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
