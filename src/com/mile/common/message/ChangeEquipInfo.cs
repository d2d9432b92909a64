/*
 * Holds equipment appearance values as a PacketDistributed: eight optional int32 fields, each with
 * a presence flag, encoded in the protocol buffers wire format. Setting a value through either the
 * property or its Set method marks the field present. SerializedSize counts only the present
 * fields and caches the total, and WriteTo emits those fields in field-number order. MergeFrom
 * reads tags onto the instance passed in until the input ends. Field number 4 is not defined here,
 * so its tags are skipped like any unknown tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
#pragma warning disable 1591, 0612

using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {

  [global::System.Serializable]
  public partial class ChangeEquipInfo : PacketDistributed {
    #region Fields
    /// <summary>
    /// Field numbers are the wire identifiers and must match the peer's schema. Each tag in
    /// MergeFrom is the number shifted left three bits with wire type 0, so field 1 gives 8 and
    /// field 9 gives 72.
    /// </summary>
    public const int fashionClothesFieldNumber = 1;
    /// <summary>
    /// Presence flags start false and only the setters turn them on. An unset field keeps the value
    /// 0 and is left out of the encoding, so a reader must check the Has property to tell an absent
    /// field from an explicit zero.
    /// </summary>
    private bool hasFashionClothes;
    private int fashionClothes_;
    public const int wingFieldNumber = 2;
    private bool hasWing;
    private int wing_;
    public const int transformersFieldNumber = 3;
    private bool hasTransformers;
    private int transformers_;
    public const int isviewFieldNumber = 5;
    private bool hasIsview;
    private int isview_;
    public const int weaponIdFieldNumber = 6;
    private bool hasWeaponId;
    private int weaponId_;
    public const int clothesFieldNumber = 7;
    private bool hasClothes;
    private int clothes_;
    public const int weaponSLvFieldNumber = 8;
    private bool hasWeaponSLv;
    private int weaponSLv_;
    public const int identityEquipFieldNumber = 9;
    private bool hasIdentityEquip;
    private int identityEquip_;
    #endregion
    #region Properties

    public bool HasFashionClothes {
      get { return hasFashionClothes; }
    }
    /// <summary>
    /// Assigning the property goes through SetFashionClothes, so a plain assignment also marks the
    /// field present, and every field below works the same way.
    /// </summary>
    public int FashionClothes {
      get { return fashionClothes_; }
      set { SetFashionClothes(value); }
    }
    /// <summary>
    /// 
    ///外观ID
    /// </summary>
    public void SetFashionClothes(int value) {
      hasFashionClothes = true;
      fashionClothes_ = value;
    }

    public bool HasWing {
      get { return hasWing; }
    }
    public int Wing {
      get { return wing_; }
      set { SetWing(value); }
    }
    /// <summary>
    /// 
    ///翅膀ID
    /// </summary>
    public void SetWing(int value) {
      hasWing = true;
      wing_ = value;
    }

    public bool HasTransformers {
      get { return hasTransformers; }
    }
    public int Transformers {
      get { return transformers_; }
      set { SetTransformers(value); }
    }
    /// <summary>
    /// 
    ///时装ID
    /// </summary>
    public void SetTransformers(int value) {
      hasTransformers = true;
      transformers_ = value;
    }

    public bool HasIsview {
      get { return hasIsview; }
    }
    public int Isview {
      get { return isview_; }
      set { SetIsview(value); }
    }
    /// <summary>
    /// 
    ///是否显示
    /// </summary>
    public void SetIsview(int value) {
      hasIsview = true;
      isview_ = value;
    }

    public bool HasWeaponId {
      get { return hasWeaponId; }
    }
    public int WeaponId {
      get { return weaponId_; }
      set { SetWeaponId(value); }
    }
    /// <summary>
    /// 
    ///武器ID
    /// </summary>
    public void SetWeaponId(int value) {
      hasWeaponId = true;
      weaponId_ = value;
    }

    public bool HasClothes {
      get { return hasClothes; }
    }
    public int Clothes {
      get { return clothes_; }
      set { SetClothes(value); }
    }
    /// <summary>
    /// 
    ///衣服ID
    /// </summary>
    public void SetClothes(int value) {
      hasClothes = true;
      clothes_ = value;
    }

    public bool HasWeaponSLv {
      get { return hasWeaponSLv; }
    }
    public int WeaponSLv {
      get { return weaponSLv_; }
      set { SetWeaponSLv(value); }
    }
    public void SetWeaponSLv(int value) {
      hasWeaponSLv = true;
      weaponSLv_ = value;
    }

    public bool HasIdentityEquip {
      get { return hasIdentityEquip; }
    }
    public int IdentityEquip {
      get { return identityEquip_; }
      set { SetIdentityEquip(value); }
    }
    /// <summary>
    /// 
    ///配戴身份装备ID
    /// </summary>
    public void SetIdentityEquip(int value) {
      hasIdentityEquip = true;
      identityEquip_ = value;
    }
    #endregion

    /// <summary>
    /// The value -1 marks the size as not yet computed. Any real size, including 0 for a message
    /// with no fields set, is a valid cached value.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }

      // Each present field costs one tag byte plus its varint. For example, FashionClothes = 300
      // adds 1 + 2 = 3 bytes, while a negative value uses a 10-byte varint and costs 11.
      size = 0;
      if (HasFashionClothes) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, FashionClothes);
      }
      if (HasWing) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Wing);
      }
      if (HasTransformers) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Transformers);
      }
      if (HasIsview) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Isview);
      }
      if (HasWeaponId) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(6, WeaponId);
      }
      if (HasClothes) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, Clothes);
      }
      if (HasWeaponSLv) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, WeaponSLv);
      }
      if (HasIdentityEquip) {
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(9, IdentityEquip);
      }
      // The total is stored here so that later calls, including the one at the start of WriteTo,
      // return it without recomputing.
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      // Fields are written with the same presence checks as SerializedSize, so the bytes written
      // match the computed size.
      if (HasFashionClothes) {
        output.WriteInt32(1, FashionClothes);
      }
      if (HasWing) {
        output.WriteInt32(2, Wing);
      }
      if (HasTransformers) {
        output.WriteInt32(3, Transformers);
      }
      if (HasIsview) {
        output.WriteInt32(5, Isview);
      }
      if (HasWeaponId) {
        output.WriteInt32(6, WeaponId);
      }
      if (HasClothes) {
        output.WriteInt32(7, Clothes);
      }
      if (HasWeaponSLv) {
        output.WriteInt32(8, WeaponSLv);
      }
      if (HasIdentityEquip) {
        output.WriteInt32(9, IdentityEquip);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // The result goes into _base rather than a new object, so fields already set on it stay
      // unless the input carries them. The cast throws if _base is a different message type.
      ChangeEquipInfo msg = (ChangeEquipInfo) _base;
      while (true) {
        // A tag of 0 marks the end of input and returns the message. Any unrecognised tag,
        // including a known field number with an unexpected wire type, is skipped by SkipField
        // rather than rejected.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return msg;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            // If a field appears more than once, the last value read wins, because each case
            // simply overwrites the field.
            msg.FashionClothes = input.ReadInt32();
            break;
          }
          case 16: {
            msg.Wing = input.ReadInt32();
            break;
          }
          case 24: {
            msg.Transformers = input.ReadInt32();
            break;
          }
          case 40: {
            msg.Isview = input.ReadInt32();
            break;
          }
          case 48: {
            msg.WeaponId = input.ReadInt32();
            break;
          }
          case 56: {
            msg.Clothes = input.ReadInt32();
            break;
          }
          case 64: {
            msg.WeaponSLv = input.ReadInt32();
            break;
          }
          case 72: {
            msg.IdentityEquip = input.ReadInt32();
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

#endregion Designer generated code
