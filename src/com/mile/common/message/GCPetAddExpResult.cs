/*
 * Protocol Buffers message with three optional scalar fields: int32 Result (1), int64 Exp (2) and
 * int32 Level (3). Each setter marks its field present. Only present fields are counted by
 * SerializedSize, written by WriteTo in field-number order, and read back by MergeFrom into the
 * object passed as _base.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message
{
    [Serializable()]
	public class GCPetAddExpResult : PacketDistributed {
		public GCPetAddExpResult (){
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
		public const int expFieldNumber = 2;
		private bool hasExp;
		private long exp_;
		
		public bool HasExp {
			get { return hasExp; }
		}
		public long Exp {
			get { return exp_; }
			set { SetExp(value); }
		}
		public void SetExp (long value) {
			hasExp = true;
			exp_ = value;
		}
		public const int levelFieldNumber = 3;
		private bool hasLevel;
		private int level_;
		
		public bool HasLevel {
			get { return hasLevel; }
		}
		public int Level {
			get { return level_; }
			set { SetLevel(value); }
		}
		public void SetLevel (int value) {
			hasLevel = true;
			level_ = value;
		}
		/// <summary>
		/// The value -1 means not yet computed. The setters leave the cache unchanged, so set
		/// fields before the size is first requested.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasResult) {
				size += CodedOutputStream.ComputeInt32Size(1, Result);
			}
			if (HasExp) {
				// Exp is a 64-bit varint. Values below 128 take 1 byte after the tag, and
				// long.MaxValue takes 9 bytes.
				size += CodedOutputStream.ComputeInt64Size(2, Exp);
			}
			if (HasLevel) {
				size += CodedOutputStream.ComputeInt32Size(3, Level);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			if (HasExp) {
				output.WriteInt64(2, Exp);
			}
			if (HasLevel) {
				output.WriteInt32(3, Level);
			}
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			GCPetAddExpResult this_ = (GCPetAddExpResult) _base;
			while (true) {
				uint tag = input.ReadTag();
				// Tags are (field << 3) | wire type, and all fields here are varints, so 8, 16 and
				// 24 map to fields 1, 2 and 3. Other tags are skipped, and 0 signals the end of
				// input.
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
					this_.Exp = input.ReadInt64();
					break;
				}
				case 24: {
					this_.Level = input.ReadInt32();
					break;
				}
					
				}
			}
		}
		/// <summary>
		/// No field is required or embedded, so this always reports initialized.
		/// </summary>
		public override bool IsInitialized() {
			return true;
		}
	}
}
