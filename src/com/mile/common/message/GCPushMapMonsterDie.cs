/*
 * Protocol-buffer message with no fields. Its encoded size is always zero, WriteTo writes nothing,
 * and MergeFrom reads and discards every field until the input ends.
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
  public class GCPushMapMonsterDie : PacketDistributed {

    /// <summary>
    /// Becomes 0 after the first call, since there are no fields to measure.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
    }

		public override com.mile.common.message.PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			com.mile.common.message.GCPushMapMonsterDie _b = (com.mile.common.message.GCPushMapMonsterDie)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return _b;
					// Every tag, whatever its field number, is skipped, so the parse consumes
					// input with unexpected content without failing.
					default:
						input.SkipField(tag);
						break;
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
