/*
 * A response describing one fort war: an int32 FortWarId (1), an int64 MasterUid (2), a string
 * MasterName (3), and two repeated SignUpWarGroup lists, joinWarGroup (4) and signUpWarGroup (5).
 * The scalars are sized and written only when their setters have run. Each list entry is framed as
 * tag, varint length and the entry's bytes, and the entry's SerializedSize supplies both the
 * length and its share of the total. WriteTo emits the fields in ascending field order, each list
 * in insertion order. MergeFrom appends decoded entries to the matching list, and IsInitialized
 * passes only if every entry in both lists passes.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message
{
	[global::System.Serializable]
	public class GCFortWarInfoResult : PacketDistributed {
		public GCFortWarInfoResult() {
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

		public const int masterUidFieldNumber = 2;
		private bool hasMasterUid;
		private long masterUid_;
		public bool HasMasterUid {
			get { return hasMasterUid; }
		}
		public long MasterUid {
			get { return masterUid_; }
			set { SetMasterUid(value); }
		}
		public void SetMasterUid(long value) {
			hasMasterUid = true;
			masterUid_ = value;
		}

		public const int masterNameFieldNumber = 3;
		private bool hasMasterName;
		/// <summary>
		/// The name starts as an empty string but is absent until set, so a fresh message writes no
		/// field 3.
		/// </summary>
		private string masterName_ = string.Empty;
		public bool HasMasterName {
			get { return hasMasterName; }
		}
		public string MasterName {
			get { return masterName_; }
			set { SetMasterName(value); }
		}
		public void SetMasterName(string value) {
			hasMasterName = true;
			masterName_ = value;
		}

		public const int joinWarGroupFieldNumber = 4;
		/// <summary>
		/// Both lists hold the same element type; only the field number, 4 or 5, tells the two
		/// apart on the wire.
		/// </summary>
		private pbc::PopsicleList<global::com.mile.common.message.SignUpWarGroup> joinWarGroup_ = new pbc::PopsicleList<global::com.mile.common.message.SignUpWarGroup>();
		public scg::IList<global::com.mile.common.message.SignUpWarGroup> joinWarGroupList {
			// The read-only view stops direct edits; AddJoinWarGroup is the only way to add
			// entries.
			get { return pbc::Lists.AsReadOnly(joinWarGroup_); }
		}
		public int joinWarGroupCount {
			get { return joinWarGroup_.Count; }
		}
		public global::com.mile.common.message.SignUpWarGroup GetJoinWarGroup(int index) {
			// Valid indexes run from 0 to joinWarGroupCount - 1; others throw.
			return joinWarGroup_[index];
		}
		public void AddJoinWarGroup(global::com.mile.common.message.SignUpWarGroup value) {
			joinWarGroup_.Add(value);
		}

		public const int signUpWarGroupFieldNumber = 5;
		private pbc::PopsicleList<global::com.mile.common.message.SignUpWarGroup> signUpWarGroup_ = new pbc::PopsicleList<global::com.mile.common.message.SignUpWarGroup>();
		public scg::IList<global::com.mile.common.message.SignUpWarGroup> signUpWarGroupList {
			// This is a separate, independent list; adding to one list never changes the other.
			get { return pbc::Lists.AsReadOnly(signUpWarGroup_); }
		}
		public int signUpWarGroupCount {
			get { return signUpWarGroup_.Count; }
		}
		public global::com.mile.common.message.SignUpWarGroup GetSignUpWarGroup(int index) {
			// Valid indexes run from 0 to signUpWarGroupCount - 1.
			return signUpWarGroup_[index];
		}
		public void AddSignUpWarGroup(global::com.mile.common.message.SignUpWarGroup value) {
			signUpWarGroup_.Add(value);
		}

		public override int SerializedSize() {


			int memoizedSerializedSize = this.memoizedSerializedSize;
			// After the first call, the total is frozen in the cache; adding entries or setting
			// fields afterward does not change it. Build the whole message before sizing or
			// writing it.
			if (memoizedSerializedSize != -1) return memoizedSerializedSize;

			memoizedSerializedSize = 0;
			if (HasFortWarId) {
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt32Size(1, FortWarId);
			}
			if (HasMasterUid) {
				// MasterUid is a varint int64: 1 takes 1 + 1 = 2 bytes, and a negative id takes 1
				// + 10 = 11.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeInt64Size(2, MasterUid);
			}
			if (HasMasterName) {
				// MasterName costs tag, length varint and UTF-8 bytes: a 3-byte name takes 1 + 1 +
				// 3 = 5.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeStringSize(3, MasterName);
			}
			foreach (com.mile.common.message.SignUpWarGroup element in joinWarGroupList) {
				// Each entry costs 1 tag byte + length varint + body; two 10-byte entries add 2 ×
				// (1 + 1 + 10) = 24 bytes.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeTagSize(4) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element.SerializedSize()) + element.SerializedSize();
			}
			foreach (com.mile.common.message.SignUpWarGroup element in signUpWarGroupList) {
				// The same framing as field 4, with tag 5; the lists' costs add up independently.
				memoizedSerializedSize += pb::CodedOutputStream.ComputeTagSize(5) + pb::CodedOutputStream.ComputeRawVarint32Size((uint) element.SerializedSize()) + element.SerializedSize();
			}
			this.memoizedSerializedSize = memoizedSerializedSize;
			return memoizedSerializedSize;
		}
		private int memoizedSerializedSize = -1;

		public override void WriteTo(pb::CodedOutputStream output) {
			// Filling the cache first keeps the total consistent with what is written below,
			// provided the message is not changed between the two.
			int _ = this.SerializedSize();
			if (HasFortWarId) {
				output.WriteInt32(1, FortWarId);
			}
			if (HasMasterUid) {
				output.WriteInt64(2, MasterUid);
			}
			if (HasMasterName) {
				output.WriteString(3, MasterName);
			}
			foreach (com.mile.common.message.SignUpWarGroup element in joinWarGroupList) {
				// The entry's length has to be written before its body, so a reader can find where
				// the entry ends.
				output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
			foreach (com.mile.common.message.SignUpWarGroup element in signUpWarGroupList) {
				// signUpWarGroup entries always follow all joinWarGroup entries in the output,
				// whatever order they were added in.
				output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint) element.SerializedSize());
				element.WriteTo(output);
			}
		}

		public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
			GCFortWarInfoResult _result = (GCFortWarInfoResult)_base;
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
					// Tag 16 is field 2 as a varint, read into the 64-bit MasterUid.
					case 16: {
						_result.MasterUid = input.ReadInt64();
						break;
					}
					// Tag 26 is field 3, length-delimited, decoded as a string.
					case 26: {
						_result.MasterName = input.ReadString();
						break;
					}
					// Tag 34 = (4 << 3) | 2; each occurrence decodes into a new SignUpWarGroup and
					// appends it to joinWarGroup.
					case 34: {
						SignUpWarGroup subBuilder = new SignUpWarGroup();
						input.ReadMessage(subBuilder);
						_result.AddJoinWarGroup(subBuilder);
						break;
					}
					// Tag 42 = (5 << 3) | 2 does the same for signUpWarGroup; entries for the two
					// lists may be interleaved on the wire and still land in the right list.
					case 42: {
						SignUpWarGroup subBuilder = new SignUpWarGroup();
						input.ReadMessage(subBuilder);
						_result.AddSignUpWarGroup(subBuilder);
						break;
					}
				}
			}
		}


		public override bool IsInitialized() {
			// The first entry that fails returns false at once, and both lists are checked; if
			// both lists are empty, the result is true.
			foreach (global::com.mile.common.message.SignUpWarGroup element in joinWarGroupList) {
				if (!element.IsInitialized()) return false;
			}
			foreach (global::com.mile.common.message.SignUpWarGroup element in signUpWarGroupList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}
	}
}
