/*
 * A request that carries one optional int32, FortWarId, as field 1. Assigning the id through the
 * property or SetFortWarId also sets hasFortWarId. That flag alone decides whether SerializedSize
 * counts the field and whether WriteTo emits it. MergeFrom reads tags until 0, stores field 1 and
 * skips everything else.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class CGJoinFortWarMsg : PacketDistributed {
		public CGJoinFortWarMsg() {
		}

		public const int fortWarIdFieldNumber = 1;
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
			// The result is cached after the first call; setting FortWarId afterward does not
			// update it, so set fields before sizing or writing.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasFortWarId) {
				// An id of 42 encodes as tag byte 8 plus one varint byte, 2 bytes; a negative id
				// sign-extends to a 10-byte varint, 11 bytes.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, FortWarId);
			}
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			int _ = this.SerializedSize();
			if (HasFortWarId) {
				output.WriteInt32(1, FortWarId);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			CGJoinFortWarMsg _result = (CGJoinFortWarMsg)_base;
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
					// Tag 8 is field 1 as a varint; repeated occurrences leave the last value.
					case 8: {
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
