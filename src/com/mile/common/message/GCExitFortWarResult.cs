/*
 * A response with one optional int32, Result, as field 1. Presence is tracked by hasResult, so an
 * unset Result adds nothing to the encoding. MergeFrom decodes into the given instance, keeps the
 * last field-1 value and skips other fields until tag 0. IsInitialized has no required fields and
 * returns true.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class GCExitFortWarResult : PacketDistributed {
		public GCExitFortWarResult() {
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

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			// The first computed size is cached; set Result before this is called.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasResult) {
				// Result 0 still costs 2 bytes once set, because presence, not the value, decides
				// whether the field is sent.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, Result);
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
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCExitFortWarResult _result = (GCExitFortWarResult)_base;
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
					// Tag 8 = field 1 as a varint.
					case 8: {
						_result.Result = input.ReadInt32();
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
