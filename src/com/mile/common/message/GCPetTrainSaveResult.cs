/*
 * Protocol Buffers message with a single optional int32 field, Result (1). The setter marks it
 * present, and only then is it sized and written. MergeFrom decodes into the instance given as
 * _base and skips unknown fields.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message {
	[Serializable()]
	public class GCPetTrainSaveResult : PacketDistributed {
		public GCPetTrainSaveResult (){
		}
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
		public void SetResult (int value) {
			hasResult = true;
			result_ = value;
		}
		/// <summary>
		/// The size is computed once and reused. SetResult does not invalidate it.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasResult) {
				// For example, Result = 0 still costs 2 bytes once set: the tag byte and a 1-byte
				// varint. An unset Result costs nothing.
				size += CodedOutputStream.ComputeInt32Size(1, Result);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			GCPetTrainSaveResult this_ = (GCPetTrainSaveResult) _base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return this_;
				}
				default: {
						input.SkipField(tag);
						break;
				}
				// Tag 8 is field 1 as a varint. A repeat overwrites Result.
				case 8: {
					this_.Result = input.ReadInt32();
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
