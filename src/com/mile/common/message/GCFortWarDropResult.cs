/*
 * A response with two optional int32 fields: Result as field 1 and FortWarId as field 2. Setters
 * mark presence, and presence alone decides whether SerializedSize counts a field and whether
 * WriteTo emits it. MergeFrom decodes into an existing instance, takes the last value of each
 * known field and skips unknown tags until tag 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class GCFortWarDropResult : PacketDistributed {
		public GCFortWarDropResult() {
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
		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}

		public const int fortWarIdFieldNumber = 2;
		private bool hasFortWarId;
		private int fortWarId_;
		public bool HasFortWarId {
			get { return hasFortWarId; }
		}
		public int FortWarId {
			get { return fortWarId_; }
			set { SetFortWarId(value); }
		}
		public void SetFortWarId(int value) {
			hasFortWarId = true;
			fortWarId_ = value;
		}

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			// The cached size is returned as-is after the first call, so populate both fields
			// beforehand.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasResult) {
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			if (HasFortWarId) {
				// A negative FortWarId is sign-extended to 10 varint bytes, so it costs 11 bytes,
				// while 99 costs 2.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(2, FortWarId);
			}
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			// Priming the cache here keeps the size the same as what this method writes, as long
			// as fields are not changed in between.
			int _ = this.SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			if (HasFortWarId) {
				output.WriteInt32(2, FortWarId);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCFortWarDropResult _result = (GCFortWarDropResult)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _result;
					}
					default: {
						input.SkipField(tag);
						break;
					}
					case 8: {
						_result.Result = input.ReadInt32();
						break;
					}
					// 16 = (2 << 3) | 0, the varint form of field 2.
					case 16: {
						_result.FortWarId = input.ReadInt32();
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
