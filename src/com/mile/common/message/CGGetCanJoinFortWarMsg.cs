/*
 * An empty request message with no fields, so it serializes to zero bytes. Reading it only
 * consumes and discards fields until the stream reports tag 0. SerializedSize caches its result in
 * memoizedSerializedSize. WriteTo calls SerializedSize and then writes nothing. IsInitialized has
 * nothing to check, so it returns true.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class CGGetCanJoinFortWarMsg : PacketDistributed {
		public CGGetCanJoinFortWarMsg() {
		}

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		/// <summary>
		/// -1 means the size has not been computed yet; any computed size is zero or more.
		/// </summary>
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			// This fills the size cache; with no fields, the output stream receives no bytes from
			// this message.
			int _ = this.SerializedSize();
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			CGGetCanJoinFortWarMsg _result = (CGGetCanJoinFortWarMsg)_base;
			while (true) {
				// Tag 0 signals end of input; this body has no other case, so any other tag is
				// skipped with its payload.
				uint tag = input.ReadTag();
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
