/*
 * Wraps a single optional State int32 in field 1. Data goes out through SerializedSize, which sums
 * the tag and varint lengths and caches the total, and then through WriteTo. Data comes in through
 * MergeFrom, which assigns State for each field-1 varint it reads. State is encoded only once it
 * has been set, including when the value set is 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// CGGetMountMsg
	[global::System.Serializable]
	public class CGGetMountMsg : PacketDistributed
	{
	    #region Fields
        public const int stateFieldNumber = 1;
		private bool hasState;
		private int state_;
	    #endregion

	    /// <summary>
	    /// Filled on the first SerializedSize call and returned from then on, so State must be set
	    /// before that call.
	    /// </summary>
	    int memoizedSerializedSize = -1;

		#region Properties

		public bool HasState {
			get { return hasState; }
		}
		public int State {
			get { return state_; }
			set { SetState(value); }
		}

	    #endregion

		#region Getters and Setters

		public void SetState(int value) {
			hasState = true;
			state_ = value;
		}

		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasState) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, State);
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
			if (HasState) {
				output.WriteInt32(1, State);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			CGGetMountMsg _this = (CGGetMountMsg) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					// A second field-1 varint in the input replaces the earlier State. A field-1
					// value with another wire type has a different tag and is skipped.
					case 8: {
						_this.State = input.ReadInt32();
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

		public override bool IsInitialized() {
			return true;
		}

		#endregion

	}

}
