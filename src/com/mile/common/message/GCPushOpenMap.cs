/*
 * Encodes and decodes a protocol-buffer message with four fields: an optional int32 at 1, a
 * repeated BackpackInfo list at 2, an optional int64 at 3 and an optional int32 at 4. Each scalar
 * carries its own presence flag, which only its setter sets, and SerializedSize and WriteTo
 * include a scalar only when that flag is true. SerializedSize caches the total and WriteTo emits
 * fields in field-number order. MergeFrom dispatches on the four matching tags, appending list
 * entries and overwriting scalars.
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
  public class GCPushOpenMap : PacketDistributed {

    #region Properties
    public const int eventIdFieldNumber = 1;
    private bool hasEventId;
    private int eventId_;

    public bool HasEventId {
      get { return hasEventId; }
    }

    public int EventId {
      get { return eventId_; }
      set { SetEventId(value); }
    }
    public const int backpackInfoFieldNumber = 2;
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

    public const int monsterIdFieldNumber = 3;
    private bool hasMonsterId;
    /// <summary>
    /// Stored as a 64-bit integer and encoded as an int64 varint, so a negative value takes 10
    /// bytes plus the tag.
    /// </summary>
    private long monsterId_;

    public bool HasMonsterId {
      get { return hasMonsterId; }
    }

    public long MonsterId {
      get { return monsterId_; }
      set { SetMonsterId(value); }
    }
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

    public void SetEventId(int value) {
      hasEventId = true;
      eventId_ = value;
    }

    public void SetMonsterId(long value) {
      hasMonsterId = true;
      monsterId_ = value;
    }

    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    /// <summary>
    /// Set from -1 by the first SerializedSize call and never reset, so all four fields must be
    /// assigned before sizing or writing.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize() {
        int size = memoizedSerializedSize;
        if (size != -1) return size;

        size = 0;
        if (HasEventId) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, EventId);
        }
        foreach (global::com.mile.common.message.BackpackInfo element in backpackInfoList) {
          int subsize = element.SerializedSize();
          // Field 2 still fits a one-byte tag (18), so a 30-byte element adds 1 + 1 + 30 = 32.
          size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
        }
        if (HasMonsterId) {
          // MonsterId = 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
          size += pb::CodedOutputStream.ComputeInt64Size(3, MonsterId);
        }
        if (HasResult) {
          size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
        }
        memoizedSerializedSize = size;
        return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      // Computing the size first fills the cache before any bytes are written.
      int size = SerializedSize();
      if (HasEventId) {
        output.WriteInt32(1, EventId);
      }
      foreach (global::com.mile.common.message.BackpackInfo element in backpackInfoList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
      if (HasMonsterId) {
        output.WriteInt64(3, MonsterId);
      }
      if (HasResult) {
        output.WriteInt32(4, Result);
      }
    }

		public override com.mile.common.message.PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base)
		{
			com.mile.common.message.GCPushOpenMap _b = (com.mile.common.message.GCPushOpenMap)_base;
			while (true) {
				uint tag = input.ReadTag();
				switch (tag) {
					case 0:
						return _b;
					case 8: {
						_b.EventId = input.ReadInt32();
						break;
					}
					// Tag 18 = (2 << 3) | 2, meaning field 2, length-delimited. Each one appends a
					// freshly decoded element.
					case 18: {
						com.mile.common.message.BackpackInfo subMessage = new com.mile.common.message.BackpackInfo();
						input.ReadMessage(subMessage);
						_b.AddBackpackInfo(subMessage);
						break;
					}
					// Tag 24 = (3 << 3) | 0, meaning field 3 as a varint, read as a 64-bit value.
					case 24: {
						_b.MonsterId = input.ReadInt64();
						break;
					}
					// Tag 32 = (4 << 3) | 0, meaning field 4. A later occurrence replaces the
					// earlier Result.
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

    /// <summary>
    /// The scalar fields cannot be incomplete, so only the list elements are checked.
    /// </summary>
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
