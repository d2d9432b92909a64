/*
 * Encodes a message with no fields, so it serializes to zero bytes. Reading one consumes and
 * discards every field until the stream ends. IsInitialized always holds, since nothing is
 * required.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// CGDebugMountMsg
	[global::System.Serializable]
	public class CGDebugMountMsg : PacketDistributed
	{
	    #region Fields
	    #endregion

	    int memoizedSerializedSize = -1;

		#region Properties

	    #endregion

		#region Getters and Setters
		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			CGDebugMountMsg _this = (CGDebugMountMsg) _base;

			while (true) {
				uint tag = input.ReadTag();
				// ReadTag returns 0 at end of input, which ends the loop. Every other tag is
				// skipped, so a sender's extra fields are tolerated.
				switch (tag) {
					case 0:
					return _this;
					default: {
						input.SkipField(tag);
						break;
					}
				}
			}
		}

	    #endregion

	    #region IsInitialized

		public override bool IsInitialized() {
			return true;
		}

		#endregion

	}

}
