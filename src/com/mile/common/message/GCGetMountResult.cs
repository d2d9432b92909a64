/*
 * Encodes an optional MountId (field 1) and Result (field 2), both int32. A field is present only
 * after its setter has run, and only present fields add to the cached size and reach the stream.
 * MergeFrom loops over tags, assigning field 1 on tag 8 and field 2 on tag 16. It skips the rest
 * and stops when ReadTag returns 0 at end of input.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// GCGetMountResult
	[global::System.Serializable]
	public class GCGetMountResult : PacketDistributed
	{
	    #region Fields
        public const int mountIdFieldNumber = 1;
		private bool hasMountId;
		private int mountId_;
        public const int resultFieldNumber = 2;
		private bool hasResult;
		private int result_;
	    #endregion

	    /// <summary>
	    /// -1 marks the size as not yet computed, since a real encoded size is never negative. The
	    /// first SerializedSize call replaces it.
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

		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
			set { SetResult(value); }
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
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			// Fields are written in ascending field number. The reader does not depend on this
			// order, since it matches on tags.
			int size = SerializedSize();
			if (HasMountId) {
				output.WriteInt32(1, MountId);
			}
			if (HasResult) {
				output.WriteInt32(2, Result);
			}
		}

		/// <summary>
		/// Reads into the _base instance passed in and returns that same object. Fields already set
		/// on it stay unless the input overrides them.
		/// </summary>
		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			GCGetMountResult _this = (GCGetMountResult) _base;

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
