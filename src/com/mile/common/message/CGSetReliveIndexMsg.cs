/*
 * A request with two optional int32 fields, FortWarId (field 1) and Index (field 2). Each setter
 * records its own presence flag. SerializedSize and WriteTo handle each field independently in
 * field-number order, so either field can be sent without the other. MergeFrom fills the given
 * instance from the stream and skips tags it does not know until tag 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class CGSetReliveIndexMsg : PacketDistributed {
		public CGSetReliveIndexMsg() {
		}

		public const int fortWarIdFieldNumber = 1;
		private bool hasFortWarId;
		private int fortWarId_;
		public bool HasFortWarId {
			get { return hasFortWarId; }
		}
		public int FortWarId {
			get { return fortWarId_; }
			set { SetFortWarId(value); }
		}
		public void SetFortWarId(int value) {
			hasFortWarId = true;
			fortWarId_ = value;
		}

		public const int indexFieldNumber = 2;
		private bool hasIndex;
		private int index_;
		public bool HasIndex {
			get { return hasIndex; }
		}
		public int Index {
			get { return index_; }
			set { SetIndex(value); }
		}
		public void SetIndex(int value) {
			hasIndex = true;
			index_ = value;
		}

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			// The size is memoized on the first call; setting FortWarId or Index later leaves the
			// stored size unchanged, so set both before sizing or writing.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasFortWarId) {
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, FortWarId);
			}
			// For example, FortWarId 3 and Index 2 take 2 bytes each (tag + one-byte varint), so 4
			// bytes total; with only Index set, the size is 2.
			if (HasIndex) {
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(2, Index);
			}
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			// The size is computed first so that the cache is filled, then the fields are written
			// in ascending field number.
			int _ = this.SerializedSize();
			if (HasFortWarId) {
				output.WriteInt32(1, FortWarId);
			}
			if (HasIndex) {
				output.WriteInt32(2, Index);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			CGSetReliveIndexMsg _result = (CGSetReliveIndexMsg)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return _result;
					}
					default: {
						input.SkipField(tag);
						break;
					}
					case 8: {
						_result.FortWarId = input.ReadInt32();
						break;
					}
					// Tag 16 = (field 2 << 3) | varint; a later occurrence overwrites Index.
					case 16: {
						_result.Index = input.ReadInt32();
						break;
					}
				}
			}
		}


		public override bool IsInitialized() {
			return true;
		}
	}
}
