/*
 * Encodes and decodes a protocol-buffer message whose only content is an optional 32-bit integer
 * stored under field number 4. SerializedSize works out the byte count and caches it, WriteTo
 * emits the field only when it has been set, and MergeFrom reads tags until the input ends,
 * filling the instance passed in.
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
  public class GCItemExchange : PacketDistributed {

    #region Properties
    /// <summary>
    /// Field 4 with the varint wire type gives the tag 4 &lt;&lt; 3 | 0 = 32, which is the value
    /// MergeFrom matches.
    /// </summary>
    public const int resultFieldNumber = 4;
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

    /// <summary>
    /// -1 marks the size as not yet computed. Setters never reset it, so the value must be set
    /// before the first SerializedSize or WriteTo call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(4, Result);
      }
    }

		public override com.mile.common.message.PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			com.mile.common.message.GCItemExchange _b = (com.mile.common.message.GCItemExchange)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return _b;
					case 32: {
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
