/*
 * A response with two optional int32 fields, Result (field 1) and FortWarId (field 2). Each is
 * sized and written only when its setter has run. The fields are written in field-number order.
 * MergeFrom reads tags into the instance passed as _base until tag 0, overwriting either field on
 * repeat and skipping unknown ones.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class GCFortWarCancelSignUpResult : PacketDistributed {
		public GCFortWarCancelSignUpResult() {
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
			// The size is computed once and reused; both fields must be set before the first call
			// for the cached value to include them.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasResult) {
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			// Field 2 also uses a one-byte tag: Result 1 and FortWarId 7 take 2 + 2 = 4 bytes.
			if (HasFortWarId) {
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(2, FortWarId);
			}
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			int _ = this.SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			if (HasFortWarId) {
				output.WriteInt32(2, FortWarId);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			// _base has to be a GCFortWarCancelSignUpResult, or the cast throws.
			GCFortWarCancelSignUpResult _result = (GCFortWarCancelSignUpResult)_base;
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
					// Tag 8 is Result, field 1 as a varint.
					case 8: {
						_result.Result = input.ReadInt32();
						break;
					}
					// Tag 16 is FortWarId, field 2 as a varint.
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
