/*
 * Protocol Buffers message with three optional int32 fields: Result (1), Grid (2) and SkillSid
 * (3). Each setter records presence. SerializedSize and WriteTo cover only fields that have been
 * set, and MergeFrom fills the object passed as _base from a coded stream.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message
{
    [Serializable()]
	public class GCPetSkillLevelResult : PacketDistributed {
		public GCPetSkillLevelResult (){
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
		/// <summary>
		/// The cached size is computed on first use and never cleared by the setters.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasResult) {
				// An int32 field with a number up to 15 takes 1 tag byte plus its varint. For
				// example, Result = 200 costs 1 + 2 = 3 bytes.
				size += CodedOutputStream.ComputeInt32Size(1, Result);
			}
			if (HasGrid) {
				size += CodedOutputStream.ComputeInt32Size(2, Grid);
			}
			if (HasSkillSid) {
				size += CodedOutputStream.ComputeInt32Size(3, SkillSid);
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
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			GCPetSkillLevelResult this_ = (GCPetSkillLevelResult) _base;
			while (true) {
				uint tag = input.ReadTag();
				// Tags 8, 16 and 24 are (field << 3) | 0 for fields 1, 2 and 3. Tag 0 ends
				// decoding, and any other tag is skipped.
				switch (tag) {
				case 0: {
					return this_;
				}
				default: {
						input.SkipField(tag);
						break;
				}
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
					
				}
			}
		}
		/// <summary>
		/// Holds only scalar fields, so no nested check is needed.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}
	}
}
