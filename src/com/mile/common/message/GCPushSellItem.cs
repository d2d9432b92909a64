/*
 * Encodes and decodes a protocol-buffer message with one BackpackInfo sub-message at field 1 and
 * an optional int32 at field 2. The integer is written only when set, but the sub-message is sized
 * and written every time, using the empty instance created with the object when nothing was set.
 * MergeFrom replaces the sub-message with each decoded field-1 record rather than merging them.
 * IsInitialized checks the sub-message only when it has been explicitly set.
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
  public class GCPushSellItem : PacketDistributed {

    #region Properties
    public const int backpackInfoFieldNumber = 1;
    private bool hasBackpackInfo;
    /// <summary>
    /// Starts as a new empty BackpackInfo, so the getter returns non-null until SetBackpackInfo is
    /// given null.
    /// </summary>
    private global::com.mile.common.message.BackpackInfo backpackInfo_ = new global::com.mile.common.message.BackpackInfo();

    public bool HasBackpackInfo {
      get { return hasBackpackInfo; }
    }

    public global::com.mile.common.message.BackpackInfo BackpackInfo {
      get { return backpackInfo_; }
      set { SetBackpackInfo(value); }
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
    #endregion

    /// <summary>
    /// value must not be null, because SerializedSize and WriteTo dereference BackpackInfo without
    /// checking HasBackpackInfo.
    /// </summary>
    public void SetBackpackInfo(global::com.mile.common.message.BackpackInfo value) {
      hasBackpackInfo = true;
      backpackInfo_ = value;
    }

    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    /// <summary>
    /// Cached once, so set both fields before the first SerializedSize or WriteTo call.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        // There is no presence check here: an unset field still costs a tag byte, a length varint
        // and the default instance's size.
        int subsize = BackpackInfo.SerializedSize();
        size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint)BackpackInfo.SerializedSize());
      BackpackInfo.WriteTo(output);
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }

		public override com.mile.common.message.PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			com.mile.common.message.GCPushSellItem _b = (com.mile.common.message.GCPushSellItem)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return _b;
					case 10: {
						com.mile.common.message.BackpackInfo subMessage = new com.mile.common.message.BackpackInfo();
						input.ReadMessage(subMessage);
						// Assignment replaces any earlier value, so when two field-1 records
						// arrive only the last survives.
						_b.BackpackInfo = subMessage;
						break;
					}
					case 16: {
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
        if (HasBackpackInfo) {
          if (!BackpackInfo.IsInitialized()) return false;
        }
        return true;
    }
  }

  #endregion

}

#endregion Designer generated code
