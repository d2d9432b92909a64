/*
 * Defines a protocol buffer message with no fields. Its size is always 0, WriteTo writes no bytes,
 * and MergeFrom skips every tag it reads until the input ends.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;

namespace com.mile.common.message
{

	[global::System.SerializableAttribute()]
	public class CGRefineEquipAuto : PacketDistributed {
		int memoizedSerializedSize = -1;
		public CGRefineEquipAuto()
		{

		}
		
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			memoizedSerializedSize = size;
			return size;
		}
		

		public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
			int size = SerializedSize();
		}


		public override PacketDistributed MergeFrom (
			Google.ProtocolBuffers.CodedInputStream input,
			PacketDistributed _base )
		{
			CGRefineEquipAuto _object = (CGRefineEquipAuto) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0:
					return _object;
				// Any incoming field is unknown to this message and is discarded by SkipField.
				default:
					input.SkipField(tag);
					break;
				}
			}
		}

		public override bool IsInitialized() {
			return true;
		}

	}
}
