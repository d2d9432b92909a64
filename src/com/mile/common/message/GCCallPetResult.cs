/*
 * Protocol Buffers message with optional int32 fields Type (1) and Result (2) and an embedded
 * PBCharacterInfo, Pet (3). Type and Result are written only when set. Pet is always sized and
 * written as a length-delimited block, using the empty object created at construction if Pet was
 * never set. MergeFrom decodes into the object given as _base, and IsInitialized consults Pet only
 * after it has been set.
 */
using Google.ProtocolBuffers;
using System;

namespace com.mile.common.message
{
    [Serializable()]
	public class GCCallPetResult : PacketDistributed {
		public GCCallPetResult (){
		}
		public const int typeFieldNumber = 1;
		private bool hasType;
		private int type_;
		
		public bool HasType {
			get { return hasType; }
		}
		public int Type {
			get { return type_; }
			set { SetType(value); }
		}
		public void SetType (int value) {
			hasType = true;
			type_ = value;
		}
		public const int resultFieldNumber = 2;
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
		public const int petFieldNumber = 3;
		private bool hasPet;
		/// <summary>
		/// Begins as an empty PBCharacterInfo, so Pet is non-null until the setter assigns
		/// something else.
		/// </summary>
		private PBCharacterInfo pet_ = new PBCharacterInfo();
		
		public bool HasPet {
			get { return hasPet; }
		}
		public PBCharacterInfo Pet {
			get { return pet_; }
			set { SetPet(value); }
		}
		public void SetPet (PBCharacterInfo value) {
			hasPet = true;
			pet_ = value;
		}
		/// <summary>
		/// The cached size is computed on the first call and reused afterwards. None of the setters
		/// reset it.
		/// </summary>
		private int memoizedSerializedSize = -1;
		public override int SerializedSize() {
			int size = memoizedSerializedSize;
			if (size != -1) return size;
			
			size = 0;
			if (HasType) {
				size += CodedOutputStream.ComputeInt32Size(1, Type);
			}
			if (HasResult) {
				size += CodedOutputStream.ComputeInt32Size(2, Result);
			}
			int petSize = Pet.SerializedSize();
			// An embedded message costs its tag, a varint length prefix and its body. For example,
			// a 20-byte Pet adds 1 + 1 + 20 = 22 bytes.
			size += CodedOutputStream.ComputeTagSize(3) + CodedOutputStream.ComputeRawVarint32Size((uint) petSize) + petSize;
			memoizedSerializedSize = size;
			return size;
		}
		public override void WriteTo(CodedOutputStream output) {
			int size = SerializedSize();
			if (HasType) {
				output.WriteInt32(1, Type);
			}
			if (HasResult) {
				output.WriteInt32(2, Result);
			}
			// Pet is framed the same way SerializedSize counted it: the tag with length-delimited
			// wire type, then the body length as a varint, then the body.
			output.WriteTag(3, WireFormat.WireType.LengthDelimited);
			output.WriteRawVarint32((uint) Pet.SerializedSize());
			Pet.WriteTo(output);
		}
		public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
			GCCallPetResult this_ = (GCCallPetResult) _base;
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
				// Tag 8 is field 1 and tag 16 is field 2, both varints. Each repeat overwrites the
				// earlier value.
				case 8: {
					this_.Type = input.ReadInt32();
					break;
				}
				case 16: {
					this_.Result = input.ReadInt32();
					break;
				}
				// Tag 26 is (3 << 3) | 2, field 3 as a length-delimited value. Each occurrence is
				// decoded into a new object that replaces Pet, so a second field 3 is not merged
				// into the first.
				case 26: {
					PBCharacterInfo _petOptions = new PBCharacterInfo();
					input.ReadMessage(_petOptions);
					this_.Pet = _petOptions;
					break;
				}
					
				}
			}
		}
		/// <summary>
		/// Only a Pet that has been set can make the message uninitialized. The default empty Pet
		/// is never checked.
		/// </summary>
		public override bool IsInitialized() {
			if (HasPet) {
				if (!Pet.IsInitialized()) return false;
			}
			return true;
		}
	}
}
