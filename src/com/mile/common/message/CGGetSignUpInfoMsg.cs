/*
 * An empty request message with no fields. Encoding it yields zero bytes, and decoding discards
 * every field until tag 0 ends the read. SerializedSize saves its zero result in
 * memoizedSerializedSize. WriteTo calls SerializedSize but has no fields to write. IsInitialized
 * always returns true.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class CGGetSignUpInfoMsg : PacketDistributed {
		public CGGetSignUpInfoMsg() {
		}

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		/// <summary>
		/// -1 is the "not computed" marker; real sizes are never negative.
		/// </summary>
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			// The size call only primes the cache; nothing follows it.
			int _ = this.SerializedSize();
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			CGGetSignUpInfoMsg _result = (CGGetSignUpInfoMsg)_base;
			while (true) {
				uint tag = input.ReadTag();
				// Tag 0 ends the read; other tags are skipped with their payload.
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
