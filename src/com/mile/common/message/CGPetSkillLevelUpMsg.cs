/*
 * Protocol Buffers message with one optional int32 field, Grid, as field 1. Setting Grid marks it
 * present, and SerializedSize and WriteTo include it only when it is present. MergeFrom fills the
 * object passed as _base, not this instance, from a coded stream.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message {
	[Serializable()]
	public class CGPetSkillLevelUpMsg : PacketDistributed {
		public CGPetSkillLevelUpMsg (){
		}
		public const int gridFieldNumber = 1;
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
		/// <summary>
		/// The value -1 means the size has not been computed yet. SetGrid does not reset this
		/// cache, so the first SerializedSize call fixes the size.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasGrid) {
				// For example, Grid = 5 takes one tag byte and one value byte, 2 bytes in all. A
				// negative Grid is encoded as a 10-byte varint.
				size += CodedOutputStream.ComputeInt32Size(1, Grid);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (HasGrid) {
				output.WriteInt32(1, Grid);
			}
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			CGPetSkillLevelUpMsg this_ = (CGPetSkillLevelUpMsg) _base;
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
				// Tag 8 is (1 << 3) | 0, field 1 as a varint. The order of cases in the switch has
				// no effect, and a second field 1 overwrites the earlier Grid.
				case 8: {
					this_.Grid = input.ReadInt32();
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
