/*
 * Protocol Buffers message holding one optional string, PetName, as field 1. The setter marks the
 * field present, and only a present name is sized and written. MergeFrom decodes into the instance
 * given as _base.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message {
	[Serializable()]
	public class CGRenameMsg : PacketDistributed {
		public CGRenameMsg (){
		}
		public const int petNameFieldNumber = 1;
		private bool hasPetName;
		/// <summary>
		/// Starts as an empty string, so PetName reads "" before it is set while HasPetName stays
		/// false.
		/// </summary>
		private string petName_ = "";
		
		public bool HasPetName {
			get { return hasPetName; }
		}
		public string PetName {
			get { return petName_; }
			set { SetPetName(value); }
		}
		public void SetPetName (string value) {
			hasPetName = true;
			petName_ = value;
		}
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasPetName) {
				// String size is the tag plus a varint of the byte length plus the UTF-8 bytes.
				// For example, "Rex" costs 1 + 1 + 3 = 5.
				size += CodedOutputStream.ComputeStringSize(1, PetName);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (HasPetName) {
				output.WriteString(1, PetName);
			}
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			CGRenameMsg this_ = (CGRenameMsg) _base;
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
				// Tag 10 is (1 << 3) | 2, field 1 as a length-delimited value, read as UTF-8. A
				// repeated field 1 overwrites the earlier name.
				case 10: {
					this_.PetName = input.ReadString();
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
