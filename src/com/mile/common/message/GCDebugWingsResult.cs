/*
 * Carries a single optional int32 result code as protobuf field 1. The presence flag, set by
 * SetResult or the Result setter, decides whether SerializedSize counts the field and WriteTo
 * writes it. MergeFrom reads it from tag 8.
 */
using PMGLib;
using System;

using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
namespace com.mile.common.message
{
	[System.Serializable]
	public class GCDebugWingsResult : PacketDistributed
	{
		public GCDebugWingsResult () {  }
		
		public const int resultFieldNumber = 1;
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
		/// -1 means the size has not been computed; the first computed value is kept and returned
		/// on every later call.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasResult) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
		}
		
		public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base)
		{
			// The cast requires _base to be a GCDebugWingsResult; the loop writes straight into
			// it.
			GCDebugWingsResult result = (GCDebugWingsResult)_base;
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
					// Tag 8 is field 1 as a varint; assigning through Result also sets HasResult.
					case 8: {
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
