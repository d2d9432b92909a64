/*
 * Wraps a single optional int32, Type, in the protocol buffer format. The has-flag set by SetType
 * governs whether field 1 enters the size and the output, and MergeFrom writes decoded values into
 * the instance passed as _base.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class CGHangupMsg : PacketDistributed {
				public const int typeFieldNumber = 1;
				private bool hasType;
				private int type_;
				private int memoizedSerializedSize = -1;
        public CGHangupMsg() {}
        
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
		
		/// <summary>
		/// The result is cached in memoizedSerializedSize. A set Type costs one tag byte plus 1 to
		/// 10 varint bytes, 10 when the value is negative.
		/// </summary>
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (HasType) {
				size += CodedOutputStream.ComputeInt32Size(1, Type);
			}
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
		  if (HasType) {
				output.WriteInt32(1, Type);
			}
        }
        
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          CGHangupMsg newValue = (CGHangupMsg)_base;
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              case 0: {
                return newValue;
              }
              // 8 is the tag for field 1 with the varint wire type; if field 1 appears more than
              // once in the input, the last value is kept.
              case 8: {
                newValue.Type = input.ReadInt32();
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
