/*
 * Defines a message with no fields. Its serialized size is always zero and WriteTo emits nothing.
 * MergeFrom skips every tag it reads until a zero tag ends the input, then returns the object it
 * was given.
 */
using PMGLib;
using System;

using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message
{
	[System.Serializable]
	public class CGDebugWingsMsg : PacketDistributed
	{
		public CGDebugWingsMsg () {  }
		
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
		}
		
		public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base)
		{
			// The _base argument must be a CGDebugWingsMsg, or this cast throws
			// InvalidCastException.
			CGDebugWingsMsg result = (CGDebugWingsMsg)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return result;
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
