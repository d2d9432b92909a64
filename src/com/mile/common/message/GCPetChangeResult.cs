/*
 * Protocol Buffers message with int32 Result (1), int32 PetSid (2) and string PetName (3), each
 * optional and tracked by its own presence flag. SerializedSize adds up only the present fields
 * and caches the total. WriteTo emits them in field order. MergeFrom decodes a stream into the
 * object supplied as _base, overwriting a field each time its tag repeats.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message
{
    [Serializable()]
	public class GCPetChangeResult : PacketDistributed {
		public GCPetChangeResult (){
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
		public const int petSidFieldNumber = 2;
		private bool hasPetSid;
		private int petSid_;
		
		public bool HasPetSid {
			get { return hasPetSid; }
		}
		public int PetSid {
			get { return petSid_; }
			set { SetPetSid(value); }
		}
		public void SetPetSid (int value) {
			hasPetSid = true;
			petSid_ = value;
		}
		public const int petNameFieldNumber = 3;
		private bool hasPetName;
		/// <summary>
		/// Defaults to an empty string, so PetName reads "" until it is set, while HasPetName stays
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
		/// <summary>
		/// The cached size is computed once and reused. Changing a field after the first call does
		/// not update it.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasResult) {
				size += CodedOutputStream.ComputeInt32Size(1, Result);
			}
			if (HasPetSid) {
				size += CodedOutputStream.ComputeInt32Size(2, PetSid);
			}
			if (HasPetName) {
				// Tag byte, varint byte length, then UTF-8 bytes. For example, a 4-byte UTF-8 name
				// costs 1 + 1 + 4 = 6.
				size += CodedOutputStream.ComputeStringSize(3, PetName);
			}
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (HasResult) {
				output.WriteInt32(1, Result);
			}
			if (HasPetSid) {
				output.WriteInt32(2, PetSid);
			}
			if (HasPetName) {
				output.WriteString(3, PetName);
			}
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			GCPetChangeResult this_ = (GCPetChangeResult) _base;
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
				case 8: {
					this_.Result = input.ReadInt32();
					break;
				}
				case 16: {
					this_.PetSid = input.ReadInt32();
					break;
				}
				// Tag 26 is (3 << 3) | 2, field 3 as a length-delimited value, decoded as a UTF-8
				// string.
				case 26: {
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
