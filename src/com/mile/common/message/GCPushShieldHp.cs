/*
 * Carries an optional 64-bit Guid with an optional int BuffId and Hp, encoded as protobuf varint
 * fields 1, 2 and 3. Each setter flags presence. SerializedSize sums the present fields once and
 * caches the sum, and WriteTo fills that cache and then writes present fields in number order.
 * MergeFrom reads tags until the end of input into the instance supplied.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCPushShieldHp : PacketDistributed {
    public const int guidFieldNumber = 1;
    private bool hasGuid;
    private long guid_ = 0L;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public long Guid {
      get { return guid_; }
      set { SetGuid(value); }
    }
    public void SetGuid(long value) {
      hasGuid = true;
      guid_ = value;
    }
    
    public const int buffIdFieldNumber = 2;
    private bool hasBuffId;
    private int buffId_ = 0;
    public bool HasBuffId {
      get { return hasBuffId; }
    }
    public int BuffId {
      get { return buffId_; }
      set { SetBuffId(value); }
    }
    public void SetBuffId(int value) {
      hasBuffId = true;
      buffId_ = value;
    }
    
    public const int hpFieldNumber = 3;
    private bool hasHp;
    /// <summary>
    /// Hp defaults to 0; HasHp tells that default from an Hp sent as 0.
    /// </summary>
    private int hp_ = 0;
    public bool HasHp {
      get { return hasHp; }
    }
    public int Hp {
      get { return hp_; }
      set { SetHp(value); }
    }
    public void SetHp(int value) {
      hasHp = true;
      hp_ = value;
    }
    
    private int memoizedSerializedSize = -1;
    override public int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasGuid) {
        // With Guid 1, BuffId 20 and Hp 500, the size is 2 + 2 + (1 + 2) = 7 bytes, since 500
        // exceeds 127 and needs two varint bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      if (HasBuffId) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuffId);
      }
      if (HasHp) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Hp);
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
      if (HasBuffId) {
        output.WriteInt32(2, BuffId);
      }
      if (HasHp) {
        output.WriteInt32(3, Hp);
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The caller supplies the target instance; values already in it survive unless the input
      // carries the same field.
      GCPushShieldHp value = (GCPushShieldHp) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return value;
          case 8: {
            value.Guid = input.ReadInt64();
            break;
          }
          case 16: {
            value.BuffId = input.ReadInt32();
            break;
          }
          // Tag 24 is field 3 as a varint; Hp is read as an int32.
          case 24: {
            value.Hp = input.ReadInt32();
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
    /// No required fields exist, so this returns true.
    /// </summary>
    override public bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
