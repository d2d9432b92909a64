/*
 * Wraps one optional int32 Result in a protocol buffer message; the has-flag decides whether field
 * 1 is measured and written. SerializedSize caches its answer in memoizedSerializedSize on the
 * first call, and WriteTo calls it first, so Result should be set before either is used. MergeFrom
 * decodes into the object passed as _base rather than a new one and returns that same object.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
namespace com.mile.common.message {
    [Serializable]
    public class GCTakeRedPackResult : PacketDistributed {
        public const int resultFieldNumber = 1;
        private bool hasResult;
        private int result_;

        /// <summary>
        /// Holds -1 until SerializedSize runs; after that the stored count is reused.
        /// </summary>
        private int memoizedSerializedSize = -1;

        public GCTakeRedPackResult () {
        }

        public bool HasResult{ get { return hasResult; } }

        public int Result { 
            get { return result_; }
            set { SetResult (value); }
        }

        public void SetResult (int value) {
            hasResult = true;
            result_ = value;
        }

        public override int SerializedSize () {
            int size = memoizedSerializedSize;
            if (size != -1) {
                return size;
            }

            size = 0;
            if (HasResult) {
                size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size (1, Result);
            }
            memoizedSerializedSize = size;
            return size;
        }

        public override void WriteTo (Google.ProtocolBuffers.CodedOutputStream output) {
            int size = SerializedSize ();

            if (HasResult) {
                output.WriteInt32 (1, Result);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if _base is another message type.
        /// </summary>
        public override PacketDistributed MergeFrom (CodedInputStream input, PacketDistributed _base) {
            GCTakeRedPackResult _this = (GCTakeRedPackResult)_base;
            while (true) {
                uint tag = input.ReadTag ();
                switch (tag) {
                    case 0:
                    return _this;
                    case 8:
                        {
                            // Reading goes through the setter, so HasResult becomes true even for
                            // a value of 0.
                            _this.Result = input.ReadInt32 ();
                            break;
                        }
                }
            }
        }

        public override bool IsInitialized () {
            return true;
        }
    }
}
