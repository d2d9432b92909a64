/*
 * Encodes an optional Sid and State, int32 fields 1 and 2, and is the element type of
 * GCLoginPushReceive's repeated field 1. Each setter marks its field present, and SerializedSize
 * caches the length of the present fields. That cached length is what the parent writes as each
 * element's prefix.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// ReceiveWelfareInfo
	[global::System.Serializable]
	public class ReceiveWelfareInfo : PacketDistributed
	{
	    #region Fields
        public const int sidFieldNumber = 1;
		private bool hasSid;
		private int sid_;
        public const int stateFieldNumber = 2;
		private bool hasState;
		private int state_;
	    #endregion

	    /// <summary>
	    /// Filled by the first SerializedSize call, which may come from the parent while it
	    /// computes its own size. Set Sid and State before adding the entry and serializing.
	    /// </summary>
	    int memoizedSerializedSize = -1;

		#region Properties

		public bool HasSid {
			get { return hasSid; }
		}
		public int Sid {
			get { return sid_; }
			set { SetSid(value); }
		}

		public bool HasState {
			get { return hasState; }
		}
		public int State {
			get { return state_; }
			set { SetState(value); }
		}

	    #endregion

		#region Getters and Setters

		public void SetSid(int value) {
			hasSid = true;
			sid_ = value;
		}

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
			if (HasSid) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, Sid);
			}
			if (HasState) {
				// Example: Sid = 300 and State = 1 give 3 + 2 = 5 bytes.
				size += pb::CodedOutputStream.ComputeInt32Size(2, State);
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
			if (HasSid) {
				output.WriteInt32(1, Sid);
			}
			if (HasState) {
				output.WriteInt32(2, State);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			ReceiveWelfareInfo _this = (ReceiveWelfareInfo) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					case 8: {
						_this.Sid = input.ReadInt32();
						break;
					}
					// Tag 16 is field 2 as a varint. A State from a later copy in the input
					// replaces an earlier one.
					case 16: {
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
