/*
 * An empty request message with no fields. It encodes to zero bytes, and decoding skips every
 * field until tag 0. SerializedSize stores the zero result in memoizedSerializedSize so that later
 * calls return the cached value. IsInitialized always reports true, because there is nothing to
 * check.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class CGGetFortWarMasterMsg : PacketDistributed {
		public CGGetFortWarMasterMsg() {
		}

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		/// <summary>
		/// -1 marks the size as not yet computed.
		/// </summary>
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			// This only fills the size cache; with no fields, nothing is written.
			int _ = this.SerializedSize();
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			CGGetFortWarMasterMsg _result = (CGGetFortWarMasterMsg)_base;
			while (true) {
				uint tag = input.ReadTag();
				// Only tag 0 ends the loop; other tags are skipped with their payload.
				if (tag == 0) {
					return _result;
				}
				input.SkipField(tag);
			}
		}


		public override bool IsInitialized() {
			return true;
		}
	}
}
