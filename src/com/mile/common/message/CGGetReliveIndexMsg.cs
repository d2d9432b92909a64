/*
 * A request that holds one optional int32, FortWarId, as protobuf field 1, with its presence
 * tracked by hasFortWarId. Only a present id is sized and written, so a message whose id was never
 * set encodes to zero bytes. MergeFrom decodes into the existing object given as _base, skips
 * unknown fields and stops at tag 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class CGGetReliveIndexMsg : PacketDistributed {
		public CGGetReliveIndexMsg() {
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
			// SerializedSize caches its result on the first call, and later calls return the
			// stored value; the setter does not reset it, so assign FortWarId first.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasFortWarId) {
				// For example, an id of 1 costs one tag byte plus one varint byte, 2 in total; an
				// id of 128 needs a two-byte varint, so 3.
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
			// _base must be a CGGetReliveIndexMsg, or the cast throws.
			CGGetReliveIndexMsg _result = (CGGetReliveIndexMsg)_base;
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
					// 8 = (field 1 << 3) | varint wire type 0; a second occurrence overwrites the
					// first value.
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
