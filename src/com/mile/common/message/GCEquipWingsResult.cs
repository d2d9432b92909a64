/*
 * Carries two optional int32 values: a wings id as field 1 and a result code as field 2. Each has
 * its own presence flag that SetWingsId or SetResult sets. SerializedSize and WriteTo include only
 * the present fields, in field-number order. MergeFrom reads tags 8 and 16 and skips the rest.
 */
using PMGLib;
using System;

using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message
{
	[System.Serializable]
	public class GCEquipWingsResult : PacketDistributed
	{
		public GCEquipWingsResult () {  }
		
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
		
		public const int resultFieldNumber = 2;
		private bool hasResult;
		private int result_;
		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}
		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}
		
		
		/// <summary>
		/// Cache of the encoded size, -1 until the first computation, then returned unchanged.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasWingsId) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, WingsId);
			}
			if (HasResult) {
				// Field 2's tag is 2 << 3 = 16, still one byte, so result 1 costs 2 bytes, and
				// both fields with small values total 4.
				size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			
			// Fields are written in field-number order, matching the sum in SerializedSize.
			if (HasWingsId) {
				output.WriteInt32(1, WingsId);
			}
			if (HasResult) {
				output.WriteInt32(2, Result);
			}
		}
		
		public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base)
		{
			GCEquipWingsResult result = (GCEquipWingsResult)_base;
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
					case 8: {
						result.WingsId = input.ReadInt32();
						break;
					}
					// Tag 16 is field 2 with wire type 0: (2 << 3) | 0.
					case 16: {
						result.Result = input.ReadInt32();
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
