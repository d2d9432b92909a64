/*
 * Holds a player id and a position as two optional protobuf fields, each with its own has-flag,
 * and converts them to and from the wire format through the PacketDistributed overrides.
 * SerializedSize adds up the encoded length of the fields that are set and caches it. WriteTo
 * writes field 1, then field 2. MergeFrom reads tags until the input ends and assigns each
 * recognised value onto the instance it is given.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.FieldAccess;
using pbc = global::Google.ProtocolBuffers.Collections;
namespace com.mile.common.message {
  [global::System.Serializable]
	public class PositionData : PacketDistributed {
    #region properties 
    public const int playerIdFieldNumber = 1;
    private bool hasPlayerId;
    private long playerId_;
    public const int positionFieldNumber = 2;
    private bool hasPosition;
    private int position_;
    /// <summary>
    /// -1 means the size has not been computed yet. After the first SerializedSize call, the stored
    /// total is returned unchanged, so set all fields before that call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    #region getter and setter
    public bool HasPlayerId {
      get { return hasPlayerId; }
    }
    public long PlayerId
    {
      get { return playerId_; }
      set { SetPlayerId(value); }
    }
    public void SetPlayerId(long value) {
      // Any assignment marks the field present, even 0, so it is then sized and written.
      hasPlayerId = true;
      playerId_ = value;
    }
    public bool HasPosition {
      get { return hasPosition; }
    }
    public int Position
    {
      get { return position_; }
      set { SetPosition(value); }
    }
    public void SetPosition(int value) {
      hasPosition = true;
      position_ = value;
    }
    #endregion
    public override int SerializedSize()
    {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPlayerId) {
        // The size is one tag byte plus the varint bytes. For example, PlayerId 300 needs 1 + 2 =
        // 3 bytes.
        size += CodedOutputStream.ComputeInt64Size(1, PlayerId);
      }
      if (HasPosition) {
        size += CodedOutputStream.ComputeInt32Size(2, Position);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    public override void WriteTo(CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerId) {
        output.WriteInt64(1, PlayerId);
      }
      if (HasPosition) {
        output.WriteInt32(2, Position);
      }
    }
    
    public override PacketDistributed MergeFrom(CodedInputStream input,PacketDistributed _base)
		{
			PositionData _res=_base as PositionData;
		    while (true) {
		      uint tag = input.ReadTag();
		      switch (tag) {
		        // ReadTag yields 0 at the end of the input, which ends the loop.
		        case 0:
		          {
		            return _res;
		          }
		        default: {
		            input.SkipField(tag);
		            break;
		          }
		        // Tag 8 is field 1 with varint wire type (1 << 3 | 0), and 16 is field 2.
		        case 8: {
		            _res.PlayerId = input.ReadInt64();
		            break;
		          }
		        case  16:
		          {
		            _res. Position = input.ReadInt32();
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
