/*
 * Lists int32 mount ids in repeated field 1, each encoded unpacked with its own tag. AddMountId
 * appends and mountIdList gives a read-only view. SerializedSize sums the value and tag bytes and
 * caches the total. MergeFrom appends one id per tag-8 varint, so the order of ids survives a
 * round trip.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	// GCMountTimeOutId
	[global::System.Serializable]
	public class GCMountTimeOutId : PacketDistributed
	{
	    #region Fields
        public const int mountIdFieldNumber = 1;
		private global::Google.ProtocolBuffers.Collections.PopsicleList<int> mountId_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<int>();
	    #endregion

	    int memoizedSerializedSize = -1;

		#region Properties


		public System.Collections.Generic.IList<int> mountIdList {
			get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly(mountId_); }
		}
		public int mountIdCount {
			get { return mountId_.Count; }
		}

	    #endregion

		#region Getters and Setters

		public int GetMountId(int index) {
				return mountId_[index];
		}
		public void AddMountId(int value) {
				mountId_.Add(value);
		}

		#endregion

		#region data serer tools
		public override int SerializedSize()
		{
			int size = memoizedSerializedSize;
			if (size != -1) return size;

			size = 0;
			{
				int dataSize = 0;
				foreach (int element in mountIdList) {
					dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
				}
				size += dataSize;
				// Field 1 with the varint type has tag 8, which fits in one byte, so each element
				// adds exactly one tag byte. Example: ids 5 and 300 give 1 + 2 value bytes plus 2
				// tag bytes, 5 in all.
				size += 1 * mountId_.Count;
			}
			memoizedSerializedSize = size;
			return size;
		}

	    #endregion

		#region read and write
		public override void WriteTo(pb::CodedOutputStream output)
		{
			int size = SerializedSize();
			if (mountId_.Count > 0) {
				foreach (int element in mountIdList) {
					output.WriteInt32(1, element);
				}
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base)
		{
			GCMountTimeOutId _this = (GCMountTimeOutId) _base;

			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
					return _this;
					// Only the unpacked form is matched. A packed field 1 arrives as tag 10 and
					// goes to SkipField. Duplicate ids are kept as separate entries.
					case 8: {
						_this.AddMountId(input.ReadInt32());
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
