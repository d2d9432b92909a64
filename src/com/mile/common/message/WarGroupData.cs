/*
 * Encodes a group record as a protobuf message. It has two single nested messages (fields 1 and
 * 2), a repeated int32 list of skill ids (field 3) and four repeated nested-message lists (fields
 * 4 to 7). SerializedSize sums each part as tag, length prefix and body, and WriteTo emits them in
 * the same field order. The parent's length prefixes depend on those two staying in step.
 * MergeFrom parses tags back into the object passed as _base and appends to its lists.
 * IsInitialized recurses into the nested messages.
 */
using PMGLib;
using System;
using System.Collections.Generic;
using System.Collections;

using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message
{
	[System.Serializable]
	public class WarGroupData : PacketDistributed
	{
		public WarGroupData () {  }
		
		public const int warGroupBase1FieldNumber = 1;
		private bool hasWarGroupBase1;
		/// <summary>
		/// Starts as an empty instance, so the getter never returns null; HasWarGroupBase1 stays
		/// false until a value is assigned.
		/// </summary>
		private WarGroupBase1 warGroupBase1_ = new WarGroupBase1();
		public bool HasWarGroupBase1 {
			get { return hasWarGroupBase1; }
		}
		public WarGroupBase1 WarGroupBase1 {
			get { return warGroupBase1_; }
			set { SetWarGroupBase1(value); }
		}
		public void SetWarGroupBase1(WarGroupBase1 value) {
			hasWarGroupBase1 = true;
			warGroupBase1_ = value;
		}
		
		public const int warGroupBase2FieldNumber = 2;
		private bool hasWarGroupBase2;
		private WarGroupBase2 warGroupBase2_ = new WarGroupBase2();
		public bool HasWarGroupBase2 {
			get { return hasWarGroupBase2; }
		}
		public WarGroupBase2 WarGroupBase2 {
			get { return warGroupBase2_; }
			set { SetWarGroupBase2(value); }
		}
		public void SetWarGroupBase2(WarGroupBase2 value) {
			hasWarGroupBase2 = true;
			warGroupBase2_ = value;
		}
		
		public const int skillIdsFieldNumber = 3;
		private PopsicleList<int> skillIds_ = new PopsicleList<int>();
		public scg::IList<int> skillIdsList {
			// A read-only view over the list; elements are added only through AddSkillIds.
			get { return Lists.AsReadOnly(skillIds_); }
		}
		public int skillIdsCount {
			get { return skillIds_.Count; }
		}
		public int GetSkillIds(int index) {
			// index must be from 0 to skillIdsCount - 1, or the list indexer throws.
			return skillIds_[index];
		}
		public void AddSkillIds(int value) {
			  skillIds_.Add(value);
		}

		public const int membersFieldNumber = 4;
		private PopsicleList<MemberData> members_ = new PopsicleList<MemberData>();
		public scg::IList<MemberData> membersList {
			get { return Lists.AsReadOnly(members_); }
		}
		public int membersCount {
			get { return members_.Count; }
		}
		public MemberData GetMembers(int index) {
			return members_[index];
		}
		public void AddMembers(MemberData value) {
			  members_.Add(value);
		}

		public const int buildsFieldNumber = 5;
		private PopsicleList<BuildLevelData> builds_ = new PopsicleList<BuildLevelData>();
		public scg::IList<BuildLevelData> buildsList {
			get { return Lists.AsReadOnly(builds_); }
		}
		public int buildsCount {
			get { return builds_.Count; }
		}
		public BuildLevelData GetBuilds(int index) {
			return builds_[index];
		}
		public void AddBuilds(BuildLevelData value) {
			  builds_.Add(value);
		}

		public const int historysFieldNumber = 6;
		private PopsicleList<HistoryData> historys_ = new PopsicleList<HistoryData>();
		public scg::IList<HistoryData> historysList {
			get { return Lists.AsReadOnly(historys_); }
		}
		public int historysCount {
			get { return historys_.Count; }
		}
		public HistoryData GetHistorys(int index) {
			return historys_[index];
		}
		public void AddHistorys(HistoryData value) {
			  historys_.Add(value);
		}

		public const int sacrificeHistorysFieldNumber = 7;
		private PopsicleList<HistoryData> sacrificeHistorys_ = new PopsicleList<HistoryData>();
		public scg::IList<HistoryData> sacrificeHistorysList {
			get { return Lists.AsReadOnly(sacrificeHistorys_); }
		}
		public int sacrificeHistorysCount {
			get { return sacrificeHistorys_.Count; }
		}
		public HistoryData GetSacrificeHistorys(int index) {
			return sacrificeHistorys_[index];
		}
		public void AddSacrificeHistorys(HistoryData value) {
			  sacrificeHistorys_.Add(value);
		}

		
		/// <summary>
		/// -1 means not computed; once set, this cached size is returned without recounting the
		/// lists.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			{
				// Counted whether or not HasWarGroupBase1 is set, because WriteTo always writes
				// field 1; when unset, the default empty instance is counted.
				int msgSize = this.WarGroupBase1.SerializedSize();
				// Tag + length varint + body. For example, a 3-byte body costs 1 + 1 + 3 = 5
				// bytes, and a 200-byte body needs a 2-byte length, so 203.
				size += pb::CodedOutputStream.ComputeTagSize(1) 
						 + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) 
						 + msgSize;
			}
			{
				int msgSize = this.WarGroupBase2.SerializedSize();
				size += pb::CodedOutputStream.ComputeTagSize(2) 
						 + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) 
						 + msgSize;
			}
			{
				// Each skill id is written unpacked with its own tag. Tag 24 fits in one byte, so
				// the count is added once per element. For example, ids {5, 300} give 1 + 2 = 3
				// value bytes plus 2 tag bytes = 5.
				int dataSize = 0;
				foreach (int element in skillIdsList) {
					dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
				}
				size += dataSize;
				size += skillIds_.Count;
			}
			// Every list element is framed separately with its own tag and length prefix, so an
			// empty list adds nothing.
			foreach (MemberData element in membersList) {
				int msgSize = element.SerializedSize();
				size += pb::CodedOutputStream.ComputeTagSize(4) 
						 + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) 
						 + msgSize;
			}
			foreach (BuildLevelData element in buildsList) {
				int msgSize = element.SerializedSize();
				size += pb::CodedOutputStream.ComputeTagSize(5) 
						 + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) 
						 + msgSize;
			}
			foreach (HistoryData element in historysList) {
				int msgSize = element.SerializedSize();
				size += pb::CodedOutputStream.ComputeTagSize(6) 
						 + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) 
						 + msgSize;
			}
			foreach (HistoryData element in sacrificeHistorysList) {
				int msgSize = element.SerializedSize();
				size += pb::CodedOutputStream.ComputeTagSize(7) 
						 + pb::CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) 
						 + msgSize;
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(pb::CodedOutputStream output) {
			int size = SerializedSize();
			
			// Each nested message goes out as tag, length, then body; the length is taken from
			// SerializedSize, so a body that writes more or fewer bytes would corrupt the framing.
			output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)(this.WarGroupBase1.SerializedSize()));
			this.WarGroupBase1.WriteTo(output);
			output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint)(this.WarGroupBase2.SerializedSize()));
			this.WarGroupBase2.WriteTo(output);
			// Unpacked encoding: one WriteInt32 per id, matching the one-tag-byte-per-element
			// count in SerializedSize.
			if (skillIds_.Count > 0) {
				foreach (int element in skillIdsList) {
					output.WriteInt32(3, element);
				}
			}
			foreach (MemberData element in membersList) {
				output.WriteTag(4, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint)element.SerializedSize());
				element.WriteTo(output);
			}
			foreach (BuildLevelData element in buildsList) {
				output.WriteTag(5, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint)element.SerializedSize());
				element.WriteTo(output);
			}
			foreach (HistoryData element in historysList) {
				output.WriteTag(6, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint)element.SerializedSize());
				element.WriteTo(output);
			}
			foreach (HistoryData element in sacrificeHistorysList) {
				output.WriteTag(7, pb::WireFormat.WireType.LengthDelimited);
				output.WriteRawVarint32((uint)element.SerializedSize());
				element.WriteTo(output);
			}
		}
		
		public override PacketDistributed MergeFrom (pb::CodedInputStream input, PacketDistributed _base)
		{
			// Parsed values go into _base itself, so lists that already hold elements keep them
			// and new ones are appended.
			WarGroupData result = (WarGroupData)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0: {
						return result;
					}
					default: {
						input.SkipField(tag);
						break;
					}
					// Tag 10 is field 1 length-delimited: (1 << 3) | 2. A second occurrence
					// replaces the earlier message rather than merging into it.
					case 10: {
						WarGroupBase1 subBuilder = new WarGroupBase1();
						input.ReadMessage(subBuilder);
						result.WarGroupBase1 = subBuilder;
						break;
					}
					case 18: {
						WarGroupBase2 subBuilder = new WarGroupBase2();
						input.ReadMessage(subBuilder);
						result.WarGroupBase2 = subBuilder;
						break;
					}
					// Tag 24 is field 3 as a plain varint. A packed form would carry tag 26, which
					// goes to the default branch.
					case 24: {
						result.AddSkillIds(input.ReadInt32());
						break;
					}
					// Tags 34, 42, 50 and 58 are fields 4 to 7 length-delimited. Each parses a new
					// element and appends it to the matching list.
					case 34: {
						MemberData subBuilder = new MemberData();
						input.ReadMessage(subBuilder);
						result.AddMembers(subBuilder);
						break;
					}
					case 42: {
						BuildLevelData subBuilder = new BuildLevelData();
						input.ReadMessage(subBuilder);
						result.AddBuilds(subBuilder);
						break;
					}
					case 50: {
						HistoryData subBuilder = new HistoryData();
						input.ReadMessage(subBuilder);
						result.AddHistorys(subBuilder);
						break;
					}
					case 58: {
						HistoryData subBuilder = new HistoryData();
						input.ReadMessage(subBuilder);
						result.AddSacrificeHistorys(subBuilder);
						break;
					}
				}
			}
		}
		/// <summary>
		/// Nested singles are checked only when their presence flag is set. Every list element is
		/// checked, and the first false ends the scan. Skill ids are plain ints and need no check.
		/// </summary>
		public override bool IsInitialized() {
			if (HasWarGroupBase1) {
				if (!WarGroupBase1.IsInitialized()) return false;
			}
			if (HasWarGroupBase2) {
				if (!WarGroupBase2.IsInitialized()) return false;
			}
			foreach (MemberData element in membersList) {
				if (!element.IsInitialized()) return false;
			}
			foreach (BuildLevelData element in buildsList) {
				if (!element.IsInitialized()) return false;
			}
			foreach (HistoryData element in historysList) {
				if (!element.IsInitialized()) return false;
			}
			foreach (HistoryData element in sacrificeHistorysList) {
				if (!element.IsInitialized()) return false;
			}
			return true;
		}
	}
}
