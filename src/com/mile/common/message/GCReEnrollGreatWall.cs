/*
 * Declares a message without fields, so its encoded form is empty: SerializedSize computes and
 * caches 0, and WriteTo emits no bytes.
 */
using System;
using com.mile.common.message;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
	[System.Serializable]
	public class GCReEnrollGreatWall : PacketDistributed {
        private int memoizedSerializedSize = -1;
        public GCReEnrollGreatWall() {}
        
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
        /// Reads until ReadTag returns 0 at the end of input and passes every other tag to
        /// SkipField, so any fields a sender adds are consumed and discarded; the instance given as
        /// _base is returned unchanged.
        /// </summary>
        public override PacketDistributed MergeFrom(CodedInputStream input, PacketDistributed _base) {
          GCReEnrollGreatWall newValue = (GCReEnrollGreatWall)_base;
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
