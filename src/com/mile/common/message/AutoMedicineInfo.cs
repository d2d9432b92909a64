/*
 * Holds four optional int32 fields and converts them to and from the protocol buffer wire format
 * through the PacketDistributed overrides. Each setter stores a value and raises its has-flag.
 * Those flags alone decide which fields SerializedSize counts and WriteTo emits, so a field set to
 * 0 is still sent. MergeFrom reads tags into an existing instance until the input ends.
 * SerializedSize caches its result on the first call and no setter clears the cache, so set every
 * field before the size is first taken or the message is written.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class AutoMedicineInfo : PacketDistributed {
				public const int typeFieldNumber = 1;
				private bool hasType;
				private int type_;
				public const int autoMedicineFieldNumber = 2;
				private bool hasAutoMedicine;
				private int autoMedicine_;
				public const int hpOddsFieldNumber = 3;
				private bool hasHpOdds;
				private int hpOdds_;
				public const int hpMedicineIdFieldNumber = 4;
				private bool hasHpMedicineId;
				private int hpMedicineId_;
				/// <summary>
				/// -1 marks the size as not yet computed; any real size is 0 or more, so the
				/// sentinel never collides with a result.
				/// </summary>
				private int memoizedSerializedSize = -1;
        public AutoMedicineInfo() {}
        
        public bool HasType { 
			get { return hasType; }
		}
		public int Type { 
			get { return type_; }
			set { SetType(value); }
		}
		public void SetType(int value) {
			hasType = true;
			type_ = value;
		}
		
		public bool HasAutoMedicine { 
			get { return hasAutoMedicine; }
		}
		public int AutoMedicine { 
			get { return autoMedicine_; }
			set { SetAutoMedicine(value); }
		}
		public void SetAutoMedicine(int value) {
			hasAutoMedicine = true;
			autoMedicine_ = value;
		}
		
		public bool HasHpOdds { 
			get { return hasHpOdds; }
		}
		public int HpOdds { 
			get { return hpOdds_; }
			set { SetHpOdds(value); }
		}
		public void SetHpOdds(int value) {
			hasHpOdds = true;
			hpOdds_ = value;
		}
		
		public bool HasHpMedicineId { 
			get { return hasHpMedicineId; }
		}
		public int HpMedicineId { 
			get { return hpMedicineId_; }
			set { SetHpMedicineId(value); }
		}
		public void SetHpMedicineId(int value) {
			hasHpMedicineId = true;
			hpMedicineId_ = value;
		}
		
		/// <summary>
		/// Sums the encoded length of each present field. ComputeInt32Size counts one tag byte for
		/// these field numbers plus the varint: 3 bytes for AutoMedicine = 150, and 11 for any
		/// negative value, which is sign-extended to ten varint bytes.
		/// </summary>
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasType) {
				size += CodedOutputStream.ComputeInt32Size(1, Type);
			}
			if (HasAutoMedicine) {
				size += CodedOutputStream.ComputeInt32Size(2, AutoMedicine);
			}
			if (HasHpOdds) {
				size += CodedOutputStream.ComputeInt32Size(3, HpOdds);
			}
			if (HasHpMedicineId) {
				size += CodedOutputStream.ComputeInt32Size(4, HpMedicineId);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  if (HasType) {
				output.WriteInt32(1, Type);
			}
			if (HasAutoMedicine) {
				output.WriteInt32(2, AutoMedicine);
			}
			if (HasHpOdds) {
				output.WriteInt32(3, HpOdds);
			}
			if (HasHpMedicineId) {
				output.WriteInt32(4, HpMedicineId);
			}
        }
        
        /// <summary>
        /// Fills _base in place and returns it. A later copy of a field overwrites an earlier one,
        /// and the loop ends when ReadTag returns 0 at the end of input.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          AutoMedicineInfo newValue = (AutoMedicineInfo)_base;
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              case 0: {
                return newValue;
              }
              // Tag 8 is field 1 with the varint wire type (1 << 3 | 0); 16, 24 and 32 follow as
              // fields 2 to 4.
              case 8: {
                newValue.Type = input.ReadInt32();
                break;
              }
              case 16: {
                newValue.AutoMedicine = input.ReadInt32();
                break;
              }
              case 24: {
                newValue.HpOdds = input.ReadInt32();
                break;
              }
              case 32: {
                newValue.HpMedicineId = input.ReadInt32();
                break;
              }
              default: {
                input.SkipField(tag);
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
