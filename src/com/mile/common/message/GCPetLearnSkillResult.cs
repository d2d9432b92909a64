/*
 * Protocol Buffers message with four optional scalar fields: int32 Result (1), Grid (2) and
 * SkillSid (3), and int64 ItemGuid (4). Presence flags set by the setters decide which fields
 * SerializedSize counts and WriteTo emits, always in field-number order. MergeFrom reads the
 * stream into the object given as _base until ReadTag returns 0.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message
{
    [Serializable()]
	public class GCPetLearnSkillResult : PacketDistributed {
		public GCPetLearnSkillResult (){
		}
		public const int resultFieldNumber = 1;
		private bool hasResult;
		private int result_;
		
		public bool HasResult {
			get { return hasResult; }
		}
		public int Result {
			get { return result_; }
			set { SetResult(value); }
		}
		public void SetResult (int value) {
			hasResult = true;
			result_ = value;
		}
		public const int gridFieldNumber = 2;
		private bool hasGrid;
		private int grid_;
		
		public bool HasGrid {
			get { return hasGrid; }
		}
		public int Grid {
			get { return grid_; }
			set { SetGrid(value); }
		}
		public void SetGrid (int value) {
			hasGrid = true;
			grid_ = value;
		}
		public const int skillSidFieldNumber = 3;
		private bool hasSkillSid;
		private int skillSid_;
		
		public bool HasSkillSid {
			get { return hasSkillSid; }
		}
		public int SkillSid {
			get { return skillSid_; }
			set { SetSkillSid(value); }
		}
		public void SetSkillSid (int value) {
			hasSkillSid = true;
			skillSid_ = value;
		}
		public const int itemGuidFieldNumber = 4;
		private bool hasItemGuid;
		/// <summary>
		/// Stored as a signed 64-bit value and encoded with WriteInt64/ReadInt64 rather than a
		/// zigzag encoding.
		/// </summary>
		private long itemGuid_;
		
		public bool HasItemGuid {
			get { return hasItemGuid; }
		}
		public long ItemGuid {
			get { return itemGuid_; }
			set { SetItemGuid(value); }
		}
		public void SetItemGuid (long value) {
			hasItemGuid = true;
			itemGuid_ = value;
		}
		/// <summary>
		/// The value -1 means the size is unknown. Once computed, it stays fixed even if a setter
		/// changes a field afterwards.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasResult) {
				size += CodedOutputStream.ComputeInt32Size(1, Result);
			}
			if (HasGrid) {
				size += CodedOutputStream.ComputeInt32Size(2, Grid);
			}
			if (HasSkillSid) {
				size += CodedOutputStream.ComputeInt32Size(3, SkillSid);
			}
			if (HasItemGuid) {
				// For example, ItemGuid = 300 costs 1 tag byte plus a 2-byte varint, 3 bytes in
				// all. Negative values take 10 value bytes.
				size += CodedOutputStream.ComputeInt64Size(4, ItemGuid);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			if (HasGrid) {
				output.WriteInt32(2, Grid);
			}
			if (HasSkillSid) {
				output.WriteInt32(3, SkillSid);
			}
			if (HasItemGuid) {
				output.WriteInt64(4, ItemGuid);
			}
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			GCPetLearnSkillResult this_ = (GCPetLearnSkillResult) _base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
				case 0: {
					return this_;
				}
				default: {
						input.SkipField(tag);
						break;
				}
				// Varint tags are 8, 16, 24 and 32 for fields 1 to 4. A repeated field overwrites
				// the earlier value, and unknown tags are skipped.
				case 8: {
					this_.Result = input.ReadInt32();
					break;
				}
				case 16: {
					this_.Grid = input.ReadInt32();
					break;
				}
				case 24: {
					this_.SkillSid = input.ReadInt32();
					break;
				}
				case 32: {
					this_.ItemGuid = input.ReadInt64();
					break;
				}
					
				}
			}
		}
		/// <summary>
		/// Every field is an optional scalar, so the message always counts as initialized.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}
	}
}
