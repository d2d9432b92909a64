/*
 * Defines a message with no fields: its encoded size is always 0, WriteTo writes nothing, and
 * MergeFrom reads the stream to its end, skipping every field it meets.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class CGHangupInfoMsg : PacketDistributed {
        private int memoizedSerializedSize = -1;
        public CGHangupInfoMsg() {}
        
		public override int SerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
        
        public override void WriteTo(CodedOutputStream output) {
          int size = SerializedSize();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if _base is another message type. Otherwise the
        /// same instance comes back untouched, since every tag other than the end marker 0 is
        /// skipped.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          CGHangupInfoMsg newValue = (CGHangupInfoMsg)_base;
          while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
              case 0: {
                return newValue;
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
