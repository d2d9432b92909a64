/*
 * Protocol buffer message without fields: SerializedSize is always 0 and WriteTo writes nothing.
 * MergeFrom only advances the stream past whatever fields it holds and returns the same instance.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// CGDelMaster
	[global::System.Serializable]
	public class CGDelMaster : PacketDistributed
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
			CGDelMaster _this = (CGDelMaster) _base;

			while (true) {
				uint tag = input.ReadTag();
				// Tag 0 signals end of input and returns the instance that was passed in. Any
				// other tag, whatever its number, goes to SkipField so the loop keeps reading.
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
