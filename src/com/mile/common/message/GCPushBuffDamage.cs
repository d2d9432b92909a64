/*
 * Carries five optional fields, Damage, BuffID, Guid, Attr and FromID, as protobuf varint fields 1
 * to 5, with fields 3 and 5 as 64-bit values. Each setter flags its field present. SerializedSize
 * sums the present fields and caches the total. WriteTo first fills that cache and then writes
 * present fields in number order. MergeFrom decodes fields in any order into the instance it is
 * given.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  
  [global::System.Serializable]
  public class GCPushBuffDamage : PacketDistributed {
    public const int damageFieldNumber = 1;
    private bool hasDamage;
    /// <summary>
    /// Damage reads 0 until set; HasDamage tells an unset field from an explicit 0.
    /// </summary>
    private int damage_ = 0;
    public bool HasDamage {
      get { return hasDamage; }
    }
    public int Damage {
      get { return damage_; }
      set { SetDamage(value); }
    }
    public void SetDamage(int value) {
      hasDamage = true;
      damage_ = value;
    }
    
    public const int buffIDFieldNumber = 2;
    private bool hasBuffID;
    private int buffID_ = 0;
    public bool HasBuffID {
      get { return hasBuffID; }
    }
    public int BuffID {
      get { return buffID_; }
      set { SetBuffID(value); }
    }
    public void SetBuffID(int value) {
      hasBuffID = true;
      buffID_ = value;
    }
    
    public const int guidFieldNumber = 3;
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
    
    public const int attrFieldNumber = 4;
    private bool hasAttr;
    private int attr_ = 0;
    public bool HasAttr {
      get { return hasAttr; }
    }
    public int Attr {
      get { return attr_; }
      set { SetAttr(value); }
    }
    public void SetAttr(int value) {
      hasAttr = true;
      attr_ = value;
    }
    
    public const int fromIDFieldNumber = 5;
    private bool hasFromID;
    private long fromID_ = 0L;
    public bool HasFromID {
      get { return hasFromID; }
    }
    public long FromID {
      get { return fromID_; }
      set { SetFromID(value); }
    }
    public void SetFromID(long value) {
      hasFromID = true;
      fromID_ = value;
    }
    
    /// <summary>
    /// -1 means not computed yet; the first SerializedSize call stores its result here.
    /// </summary>
    private int memoizedSerializedSize = -1;
    override public int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasDamage) {
        // A Damage of 150 costs 1 tag byte plus a 2-byte varint, 3 bytes in all. A negative Damage
        // is sign-extended and costs 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Damage);
      }
      if (HasBuffID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, BuffID);
      }
      if (HasGuid) {
        // Int64 fields use the same varint scheme; a Guid of 1000000 takes 1 + 3 = 4 bytes.
        size += pb::CodedOutputStream.ComputeInt64Size(3, Guid);
      }
      if (HasAttr) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Attr);
      }
      if (HasFromID) {
        size += pb::CodedOutputStream.ComputeInt64Size(5, FromID);
      }
      memoizedSerializedSize = size;
      return size;
    }

    override public void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasDamage) {
        output.WriteInt32(1, Damage);
      }
      if (HasBuffID) {
        output.WriteInt32(2, BuffID);
      }
      if (HasGuid) {
        output.WriteInt64(3, Guid);
      }
      if (HasAttr) {
        output.WriteInt32(4, Attr);
      }
      if (HasFromID) {
        output.WriteInt64(5, FromID);
      }
    }

    override public PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      GCPushBuffDamage value = (GCPushBuffDamage) _base;
      while (true) {
        uint tag = input.ReadTag();
        // Tags 8 to 40 step by 8 because each is the field number times 8 with varint type 0, so
        // 40 is field 5.
        switch (tag) {
          case 0:
            return value;
          case 8: {
            value.Damage = input.ReadInt32();
            break;
          }
          case 16: {
            value.BuffID = input.ReadInt32();
            break;
          }
          case 24: {
            value.Guid = input.ReadInt64();
            break;
          }
          case 32: {
            value.Attr = input.ReadInt32();
            break;
          }
          case 40: {
            value.FromID = input.ReadInt64();
            break;
          }
          // Anything else, including a known field sent with an unexpected wire type, is consumed
          // by SkipField.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }


    /// <summary>
    /// No field is required, so any instance counts as complete.
    /// </summary>
    override public bool IsInitialized() {
      return true;
    }
  }
  
}

#endregion Designer generated code
