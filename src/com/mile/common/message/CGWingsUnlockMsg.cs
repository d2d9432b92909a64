/*
 * Holds one optional int32 wings id, encoded as protobuf field 1. Setting the id through the
 * property or SetWingsId marks it present. Only then do SerializedSize and WriteTo account for it.
 * MergeFrom fills it from tag 8 and skips every other tag.
 */
using PMGLib;
using System;

using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message
{
	[System.Serializable]
	public class CGWingsUnlockMsg : PacketDistributed
	{
		public CGWingsUnlockMsg () {  }
		
		public const int WingsIdFieldNumber = 1;
		private bool hasWingsId;
		private int WingsId_;
		public bool HasWingsId {
			get { return hasWingsId; }
		}
		public int WingsId {
			get { return WingsId_; }
			set { SetWingsId(value); }
		}
		public void SetWingsId(int value) {
			hasWingsId = true;
			WingsId_ = value;
		}
		
		
		/// <summary>
		/// Cached size, where -1 means not computed; once filled, later calls reuse it without
		/// recounting.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasWingsId) {
				// Negative ids are sign-extended to ten varint bytes, so -1 costs 1 + 10 = 11
				// bytes, while 5 costs 2.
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
			CGWingsUnlockMsg result = (CGWingsUnlockMsg)_base;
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
					// Field 1 as a varint gives tag (1 << 3) | 0 = 8. If the tag appears twice,
					// the later value overwrites the earlier one.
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
