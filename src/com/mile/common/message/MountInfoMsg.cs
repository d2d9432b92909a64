/*
 * Holds an optional MountId int32 in field 1 and an optional TimeLimit int64 in field 2. It is
 * also the element type of GCMountInfo's list: its SerializedSize supplies the length prefix that
 * the parent writes before each entry. It is filled when the parent's reader passes a fresh
 * instance to ReadMessage.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// MountInfoMsg
	[global::System.Serializable]
	public class MountInfoMsg : PacketDistributed
	{
	    #region Fields
        public const int mountIdFieldNumber = 1;
		private bool hasMountId;
		private int mountId_;
        public const int timeLimitFieldNumber = 2;
		private bool hasTimeLimit;
		private long timeLimit_;
	    #endregion

	    /// <summary>
	    /// Cached once computed. GCMountInfo's writer takes each length prefix from this value, so
	    /// entries must not change after the parent's first size or write call.
	    /// </summary>
	    int memoizedSerializedSize = -1;

		#region Properties

		public bool HasMountId {
			get { return hasMountId; }
		}
		public int MountId {
			get { return mountId_; }
			set { SetMountId(value); }
		}

		public bool HasTimeLimit {
			get { return hasTimeLimit; }
		}
		public long TimeLimit {
			get { return timeLimit_; }
			set { SetTimeLimit(value); }
		}

	    #endregion

		#region Getters and Setters

		public void SetMountId(int value) {
			hasMountId = true;
			mountId_ = value;
		}

		public void SetTimeLimit(long value) {
			hasTimeLimit = true;
			timeLimit_ = value;
		}

		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			if (HasMountId) {
				size += pb::CodedOutputStream.ComputeInt32Size(1, MountId);
			}
			if (HasTimeLimit) {
				// Example: MountId = 7 and TimeLimit = 3600 give 2 + 3 = 5 bytes. A negative
				// TimeLimit would take 10 value bytes.
				size += pb::CodedOutputStream.ComputeInt64Size(2, TimeLimit);
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
			if (HasMountId) {
				output.WriteInt32(1, MountId);
			}
			if (HasTimeLimit) {
				output.WriteInt64(2, TimeLimit);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			MountInfoMsg _this = (MountInfoMsg) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					case 8: {
						_this.MountId = input.ReadInt32();
						break;
					}
					case 16: {
						_this.TimeLimit = input.ReadInt64();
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
		/// There are no required fields, so this always returns true, and GCMountInfo.IsInitialized
		/// passes for any list of these entries.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}

		#endregion

	}

}
