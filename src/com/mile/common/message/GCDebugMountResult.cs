/*
 * Returns one optional Result int32 in field 1. Result counts toward the encoded size, and is
 * written, only after SetResult or the property setter has run, so an explicit 0 is still sent as
 * two bytes. MergeFrom reads tag 8 into Result and steps over all other fields until ReadTag
 * returns 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// GCDebugMountResult
	[global::System.Serializable]
	public class GCDebugMountResult : PacketDistributed
	{
	    #region Fields
        /// <summary>
        /// Field numbers are the numbers used in the wire tags, where tag = (field &lt;&lt; 3) |
        /// wire type. Field 1 as a varint therefore gives tag 8, the case MergeFrom matches.
        /// </summary>
        public const int resultFieldNumber = 1;
		private bool hasResult;
		private int result_;
	    #endregion

	    int memoizedSerializedSize = -1;

		#region Properties

		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}

	    #endregion

		#region Getters and Setters

		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}

		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasResult) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			GCDebugMountResult _this = (GCDebugMountResult) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					case 8: {
						_this.Result = input.ReadInt32();
						break;
					}
					default: {
						input.SkipField(tag);
						break;
					}
				}
			}
		}

	    #endregion

	    #region IsInitialized

		/// <summary>
		/// There are no required fields, so this always reports true.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}

		#endregion

	}

}
