/*
 * A request that carries one optional int32, FortWarId, as protobuf field 1. SetFortWarId records
 * presence in hasFortWarId. SerializedSize and WriteTo count and write the field only when
 * presence is set, so an unset id adds no bytes. MergeFrom fills the instance passed in as _base,
 * overwriting the id each time field 1 appears.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class CGGetFortWarInfoMsg : PacketDistributed {
		public CGGetFortWarInfoMsg() {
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
			// The first call stores the size, and later calls return it unchanged; setters do not
			// clear this cache, so set the fields before the first call.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasFortWarId) {
				// One tag byte plus the value's varint: 5 takes 1 + 1 = 2 bytes, 300 takes 1 + 2 =
				// 3, and a negative id takes the full 10-byte varint, for 11.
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
			// The cast throws InvalidCastException if _base is a different message type; the same
			// object is filled and returned.
			CGGetFortWarInfoMsg _result = (CGGetFortWarInfoMsg)_base;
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
					// Tag 8 is field 1 with varint wire type ((1 << 3) | 0); if the field appears
					// again, the later value replaces the earlier one.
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
