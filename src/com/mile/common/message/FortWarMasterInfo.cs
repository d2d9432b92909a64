/*
 * One fort-war entry with three optional fields: an int32 FortWarId (1), an int64 WarGroupId (2)
 * and a string WarGroupName (3). GCFortWarMasterResult embeds it as a repeated, length-prefixed
 * entry. Each setter marks its field present. SerializedSize and WriteTo include only present
 * fields, in ascending field order. The sum that SerializedSize returns is what
 * GCFortWarMasterResult writes as this entry's length prefix. MergeFrom overwrites scalar fields
 * as they arrive and skips unknown tags until tag 0.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class FortWarMasterInfo : PacketDistributed {
		public FortWarMasterInfo() {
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

		public const int warGroupIdFieldNumber = 2;
		private bool hasWarGroupId;
		private long warGroupId_;
		public bool HasWarGroupId {
			get { return hasWarGroupId; }
		}
		public long WarGroupId {
			get { return warGroupId_; }
			set { SetWarGroupId(value); }
		}
		public void SetWarGroupId(long value) {
			hasWarGroupId = true;
			warGroupId_ = value;
		}

		public const int warGroupNameFieldNumber = 3;
		private bool hasWarGroupName;
		/// <summary>
		/// The name starts empty but counts as absent until SetWarGroupName runs, so an unset name
		/// is not written at all.
		/// </summary>
		private string warGroupName_ = string.Empty;
		public bool HasWarGroupName {
			get { return hasWarGroupName; }
		}
		public string WarGroupName {
			get { return warGroupName_; }
			set { SetWarGroupName(value); }
		}
		public void SetWarGroupName(string value) {
			hasWarGroupName = true;
			warGroupName_ = value;
		}

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			// Once computed, the size is returned from cache; set all fields before the parent
			// message sizes or writes this entry, because the parent relies on this number for the
			// length prefix.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasFortWarId) {
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, FortWarId);
			}
			if (HasWarGroupId) {
				// An int64 varint takes 1 to 10 bytes plus the tag byte; for example, 1000 takes 1
				// + 2 = 3 bytes, and any negative value takes 11.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt64Size(2, WarGroupId);
			}
			if (HasWarGroupName) {
				// Tag byte, varint byte length, then the UTF-8 bytes: "ab" takes 1 + 1 + 2 = 4
				// bytes.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeStringSize(3, WarGroupName);
			}
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			int _ = this.SerializedSize();
			if (HasFortWarId) {
				output.WriteInt32(1, FortWarId);
			}
			if (HasWarGroupId) {
				output.WriteInt64(2, WarGroupId);
			}
			if (HasWarGroupName) {
				output.WriteString(3, WarGroupName);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			FortWarMasterInfo _result = (FortWarMasterInfo)_base;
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
					// Tag 16 is field 2 as a varint, read as a 64-bit value.
					case 16: {
						_result.WarGroupId = input.ReadInt64();
						break;
					}
					// Tag 26 = (3 << 3) | 2, a length-delimited field; ReadString consumes the
					// length prefix and the bytes.
					case 26: {
						_result.WarGroupName = input.ReadString();
						break;
					}
				}
			}
		}


		/// <summary>
		/// No field is required, so an entry always passes its parent's IsInitialized check.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}
	}
}
