/*
 * Carries one optional int32 wings id as protobuf field 1. SetWingsId stores the value and marks
 * it present. SerializedSize and WriteTo include the field only while it is present, and MergeFrom
 * reads it back from tag 8 and skips all other tags.
 */
using PMGLib;
using System;

using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message
{
	[System.Serializable]
	public class CGEquipWingsMsg : PacketDistributed
	{
		public CGEquipWingsMsg () {  }
		
		public const int wingsIdFieldNumber = 1;
		private bool hasWingsId;
		private int wingsId_;
		public bool HasWingsId {
			get { return hasWingsId; }
		}
		public int WingsId {
			get { return wingsId_; }
			set { SetWingsId(value); }
		}
		public void SetWingsId(int value) {
			hasWingsId = true;
			wingsId_ = value;
		}
		
		
		/// <summary>
		/// -1 marks the size as not yet computed. After the first call, the cached value is
		/// returned as is and reflects the fields as they were then.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasWingsId) {
				// One tag byte plus the varint value, e.g. id 5 gives 1 + 1 = 2 bytes.
				size += pb::CodedOutputStream.ComputeInt32Size(1, WingsId);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			
			if (HasWingsId) {
				output.WriteInt32(1, WingsId);
			}
		}
		
		public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base)
		{
			CGEquipWingsMsg result = (CGEquipWingsMsg)_base;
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
					// Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
					case 8: {
						result.WingsId = input.ReadInt32();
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
