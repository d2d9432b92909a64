/*
 * Encodes and decodes a protocol-buffer message of three optional 32-bit integers at fields 1, 2
 * and 3. Each has a presence flag set by its setter. SerializedSize counts and caches only the
 * present fields, WriteTo emits them in field order, and MergeFrom assigns them by tag until the
 * input ends.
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
  public class GCUpdateBackpackNum : PacketDistributed {

    #region Properties
    public const int numFieldNumber = 1;
    private bool hasNum;
    private int num_;

    public bool HasNum {
      get { return hasNum; }
    }

    public int Num {
      get { return num_; }
      set { SetNum(value); }
    }
    public const int sourceFieldNumber = 2;
    private bool hasSource;
    private int source_;

    public bool HasSource {
      get { return hasSource; }
    }

    public int Source {
      get { return source_; }
      set { SetSource(value); }
    }
    public const int resultFieldNumber = 3;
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

    public void SetNum(int value) {
      hasNum = true;
      num_ = value;
    }

    public void SetSource(int value) {
      hasSource = true;
      source_ = value;
    }

    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    /// <summary>
    /// -1 marks an uncomputed size. After the first call the size is fixed, so set Num, Source and
    /// Result before sizing or writing.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        // With Num = 3, Source unset and Result = 200, the total is (1 + 1) + (1 + 2) = 5 bytes.
        size = 0;
        if (HasNum) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Num);
        }
        if (HasSource) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Source);
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Sizing first fills the cache before writing.
      int size = SerializedSize();
      if (HasNum) {
        output.WriteInt32(1, Num);
      }
      if (HasSource) {
        output.WriteInt32(2, Source);
      }
      if (HasResult) {
        output.WriteInt32(3, Result);
      }
    }

		public override com.mile.common.message.PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			com.mile.common.message.GCUpdateBackpackNum _b = (com.mile.common.message.GCUpdateBackpackNum)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return _b;
					// Tags 8, 16 and 24 are fields 1, 2 and 3 with the varint type (n << 3 | 0).
					case 8: {
						_b.Num = input.ReadInt32();
						break;
					}
					case 16: {
						_b.Source = input.ReadInt32();
						break;
					}
					case 24: {
						_b.Result = input.ReadInt32();
						break;
					}
					// Any other tag is skipped by wire type, so unknown fields do not stop
					// parsing.
					default: {
						input.SkipField(tag);
						break;
					}
				}
			}
		}


    /// <summary>
    /// There are no required fields and no sub-messages, so the message is always complete.
    /// </summary>
    public override bool IsInitialized() {
        return true;
    }
  }

  #endregion

}

#endregion Designer generated code
