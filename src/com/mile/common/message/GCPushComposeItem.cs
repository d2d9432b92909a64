/*
 * Encodes and decodes a protocol-buffer message with a single optional 32-bit integer under field
 * 1. The size is computed once and cached, and WriteTo emits the field only after SetResult has
 * marked it present. MergeFrom reads tags until the input ends, writing into the instance passed
 * in and skipping any tag it does not know.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {

  #region Messages
  [global::System.SerializableAttribute()]
  public class GCPushComposeItem : PacketDistributed {

    #region Properties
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
    #endregion

    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasResult) {
          // The size is one tag byte plus the varint value: Result 5 costs 2 bytes, while a
          // negative value is sign-extended and costs 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }

		public override com.mile.common.message.PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			com.mile.common.message.GCPushComposeItem _b = (com.mile.common.message.GCPushComposeItem)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return _b;
					// Tag 8 is field 1 with the varint type. A repeated occurrence overwrites the
					// earlier value.
					case 8: {
						_b.Result = input.ReadInt32();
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

  #endregion

}

#endregion Designer generated code
