/*
 * Holds one optional int32, AutoFollow, and maps it to field 1 of the protocol buffer wire format.
 * SetAutoFollow marks the field present, and SerializedSize and WriteTo use that mark, not the
 * value, so AutoFollow = 0 is still encoded once set. MergeFrom overwrites fields of the instance
 * it is given.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class CGSetAutoFollow : PacketDistributed {
				public const int autoFollowFieldNumber = 1;
				private bool hasAutoFollow;
				private int autoFollow_;
				private int memoizedSerializedSize = -1;
        public CGSetAutoFollow() {}
        
        public bool HasAutoFollow { 
			get { return hasAutoFollow; }
		}
		public int AutoFollow { 
			get { return autoFollow_; }
			set { SetAutoFollow(value); }
		}
		public void SetAutoFollow(int value) {
			hasAutoFollow = true;
			autoFollow_ = value;
		}
		
		/// <summary>
		/// An unset message has size 0. AutoFollow = 1 gives 2 bytes, one for the tag and one for
		/// the varint, and the total is cached for later calls.
		/// </summary>
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasAutoFollow) {
				size += CodedOutputStream.ComputeInt32Size(1, AutoFollow);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  if (HasAutoFollow) {
				output.WriteInt32(1, AutoFollow);
			}
        }
        
        /// <summary>
        /// Loops until ReadTag yields 0 at the end of input; tag 8 sets AutoFollow and anything
        /// else is skipped.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          CGSetAutoFollow newValue = (CGSetAutoFollow)_base;
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              case 0: {
                return newValue;
              }
              case 8: {
                newValue.AutoFollow = input.ReadInt32();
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
