/*
 * Encodes three optional fields: MountId and Result as int32 (fields 1 and 2) and TimeLimit as
 * int64 (field 3). Each setter raises its field's presence flag, and SerializedSize totals only
 * the present fields and caches the sum. WriteTo writes them in order 1, 2, 3. MergeFrom assigns
 * them by tag, skipping unknown fields until ReadTag gives 0. Set the fields before the first size
 * or write call, because the cached size is not recomputed.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// GCMountUnlockResult
	[global::System.Serializable]
	public class GCMountUnlockResult : PacketDistributed
	{
	    #region Fields
        public const int mountIdFieldNumber = 1;
		private bool hasMountId;
		private int mountId_;
        public const int resultFieldNumber = 2;
		private bool hasResult;
		private int result_;
        public const int timeLimitFieldNumber = 3;
		private bool hasTimeLimit;
		/// <summary>
		/// Stored as long, so TimeLimit uses the int64 encoders and reader, not the int32 ones used
		/// by the other two fields.
		/// </summary>
		private long timeLimit_;
	    #endregion

	    int memoizedSerializedSize = -1;

		#region Properties

		public bool HasMountId {
			get { return hasMountId; }
		}
		public int MountId {
			get { return mountId_; }
			set { SetMountId(value); }
		}

		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
			set { SetResult(value); }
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

		public void SetResult(int value) {
			hasResult = true;
			result_ = value;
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
			if (HasResult) {
				size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
			}
			if (HasTimeLimit) {
				// Example: TimeLimit = 86400 is a 3-byte varint, 4 bytes with its tag. MountId = 1
				// and Result = 0 add 2 bytes each, for 8 in total.
				size += pb::CodedOutputStream.ComputeInt64Size(3, TimeLimit);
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
			if (HasResult) {
				output.WriteInt32(2, Result);
			}
			if (HasTimeLimit) {
				output.WriteInt64(3, TimeLimit);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			GCMountUnlockResult _this = (GCMountUnlockResult) _base;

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
						_this.Result = input.ReadInt32();
						break;
					}
					// Tag 24 is field 3 as a varint ((3 << 3) | 0). It is read as int64 to match
					// the writer.
					case 24: {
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

		public override bool IsInitialized() {
			return true;
		}

		#endregion

	}

}
