/*
 * Carries an optional Result (field 1) and Sid (field 2), both int32, with a presence flag for
 * each. A field reaches the wire only after its setter has run, and SerializedSize caches the
 * summed length on its first call. MergeFrom assigns each field from its varint tag, and later
 * copies in the input overwrite earlier ones.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// GCReceiveWelfare
	[global::System.Serializable]
	public class GCReceiveWelfare : PacketDistributed
	{
	    #region Fields
        public const int resultFieldNumber = 1;
		private bool hasResult;
		private int result_;
        public const int sidFieldNumber = 2;
		private bool hasSid;
		private int sid_;
	    #endregion

	    /// <summary>
	    /// Holds -1 until SerializedSize runs. WriteTo calls that method first, so writing also
	    /// fills it.
	    /// </summary>
	    int memoizedSerializedSize = -1;

		#region Properties

		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}

		public bool HasSid {
			get { return hasSid; }
		}
		public int Sid {
			get { return sid_; }
			set { SetSid(value); }
		}

	    #endregion

		#region Getters and Setters

		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
		}

		public void SetSid(int value) {
			hasSid = true;
			sid_ = value;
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
			// Example: Result = 1 and Sid = 1001 give 2 + 3 = 5 bytes. A Sid of 127 would need
			// only 2.
			if (HasSid) {
				size += pb::CodedOutputStream.ComputeInt32Size(2, Sid);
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
			if (HasSid) {
				output.WriteInt32(2, Sid);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			GCReceiveWelfare _this = (GCReceiveWelfare) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					case 8: {
						_this.Result = input.ReadInt32();
						break;
					}
					case 16: {
						_this.Sid = input.ReadInt32();
						break;
					}
					// Unknown tags are skipped by SkipField, so fields this class lacks do not
					// stop decoding.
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
