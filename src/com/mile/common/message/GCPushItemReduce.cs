/*
 * Serializes and parses a message made of a repeated BackpackInfo field (number 1) and an optional
 * int32 field (number 2) in protocol-buffer wire format. Callers fill it through AddBackpackInfo
 * and Result. SerializedSize computes and stores the encoded length, which WriteTo reuses while
 * emitting each element as a length-delimited record ahead of the integer. MergeFrom decodes into
 * the instance passed as _base, appending list entries and overwriting Result, until a zero tag
 * ends the input.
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
  public class GCPushItemReduce : PacketDistributed {

    #region Properties
    public const int backpackInfoFieldNumber = 1;
    private pbc::PopsicleList<global::com.mile.common.message.BackpackInfo> backpackInfo_ = new pbc::PopsicleList<global::com.mile.common.message.BackpackInfo>();
    public scg::IList<global::com.mile.common.message.BackpackInfo> backpackInfoList {
      get { return pbc::Lists.AsReadOnly(backpackInfo_); }
    }
    public int backpackInfoCount {
      get { return backpackInfo_.Count; }
    }
    public global::com.mile.common.message.BackpackInfo GetBackpackInfo(int index) {
      return backpackInfo_[index];
    }
    public void AddBackpackInfo(global::com.mile.common.message.BackpackInfo value) {
      backpackInfo_.Add(value);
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

    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    /// <summary>
    /// -1 means not computed. After the first call the stored value is returned as is, so the
    /// message must be fully built beforehand.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        foreach (global::com.mile.common.message.BackpackInfo element in backpackInfoList) {
          int subsize = element.SerializedSize();
          // The length prefix grows with the element: a body under 128 bytes takes a one-byte
          // varint, so a 50-byte element adds 1 + 1 + 50 = 52.
          size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      foreach (global::com.mile.common.message.BackpackInfo element in backpackInfoList) {
        output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix must equal exactly the bytes that element.WriteTo emits, or a reader
        // will mis-frame every following field.
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasResult) {
        output.WriteInt32(2, Result);
      }
    }

		public override com.mile.common.message.PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			com.mile.common.message.GCPushItemReduce _b = (com.mile.common.message.GCPushItemReduce)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return _b;
					// Each field-1 record is read into its own new BackpackInfo, so entries never
					// share state.
					case 10: {
						com.mile.common.message.BackpackInfo subMessage = new com.mile.common.message.BackpackInfo();
						input.ReadMessage(subMessage);
						_b.AddBackpackInfo(subMessage);
						break;
					}
					case 16: {
						_b.Result = input.ReadInt32();
						break;
					}
					default: {
						// Unrecognized fields are skipped according to their wire type rather than
						// raising an error.
						input.SkipField(tag);
						break;
					}
				}
			}
		}

    public override bool IsInitialized() {
        foreach (global::com.mile.common.message.BackpackInfo element in backpackInfoList) {
          if (!element.IsInitialized()) return false;
        }
        return true;
    }
  }

  #endregion

}

#endregion Designer generated code
