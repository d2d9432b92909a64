/*
 * Carries nine optional fields describing a role, three of them ints and longs for IDs and time,
 * the rest ints for career, levels and equipment plus a name string, and encodes them in the
 * protocol buffer wire format through the PacketDistributed overrides. Each SetX stores a value
 * and raises its presence flag. SerializedSize and WriteTo walk the same present fields in order 1
 * to 9, and MergeFrom decodes tags back into the setters until the input ends. The size is cached
 * in memoizedSerializedSize, so fields should be set before the first size query.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class LoginRole : PacketDistributed {
    public LoginRole() {}
  
    #region Fields
    public const int roleIDFieldNumber = 1;
    /// <summary>
    /// Presence flag for field 1; every field below follows this pattern, so a field set to 0 is
    /// still written while one never set is omitted.
    /// </summary>
    private bool hasRoleID;
    private long roleID_;
    public bool HasRoleID {
      get { return hasRoleID; }
    }
    public long RoleID {
      get { return roleID_; }
      set { SetRoleID(value); }
    }
    public void SetRoleID(long value) {
      hasRoleID = true;
      roleID_ = value;
    }
  
  public const int careerFieldNumber = 2;
    private bool hasCareer;
    private int career_;
    public bool HasCareer {
      get { return hasCareer; }
    }
    public int Career {
      get { return career_; }
      set { SetCareer(value); }
    }
    public void SetCareer(int value) {
      hasCareer = true;
      career_ = value;
    }
  
  public const int roleLevelFieldNumber = 3;
    private bool hasRoleLevel;
    private int roleLevel_;
    public bool HasRoleLevel {
      get { return hasRoleLevel; }
    }
    public int RoleLevel {
      get { return roleLevel_; }
      set { SetRoleLevel(value); }
    }
    public void SetRoleLevel(int value) {
      hasRoleLevel = true;
      roleLevel_ = value;
    }
  
  public const int weaponFieldNumber = 4;
    private bool hasWeapon;
    private int weapon_;
    public bool HasWeapon {
      get { return hasWeapon; }
    }
    public int Weapon {
      get { return weapon_; }
      set { SetWeapon(value); }
    }
    public void SetWeapon(int value) {
      hasWeapon = true;
      weapon_ = value;
    }
  
  public const int clothesFieldNumber = 5;
    private bool hasClothes;
    private int clothes_;
    public bool HasClothes {
      get { return hasClothes; }
    }
    public int Clothes {
      get { return clothes_; }
      set { SetClothes(value); }
    }
    public void SetClothes(int value) {
      hasClothes = true;
      clothes_ = value;
    }
  
  public const int roleNameFieldNumber = 6;
    private bool hasRoleName;
    /// <summary>
    /// RoleName returns this initial value until set, but HasRoleName stays false, so nothing is
    /// sent for it.
    /// </summary>
    private string roleName_ = string.Empty;
    public bool HasRoleName {
      get { return hasRoleName; }
    }
    public string RoleName {
      get { return roleName_; }
      set { SetRoleName(value); }
    }
    public void SetRoleName(string value) {
      hasRoleName = true;
      roleName_ = value;
    }
  
  public const int weaponLevelFieldNumber = 7;
    private bool hasWeaponLevel;
    private int weaponLevel_;
    public bool HasWeaponLevel {
      get { return hasWeaponLevel; }
    }
    public int WeaponLevel {
      get { return weaponLevel_; }
      set { SetWeaponLevel(value); }
    }
    public void SetWeaponLevel(int value) {
      hasWeaponLevel = true;
      weaponLevel_ = value;
    }
  
  public const int clothLevelFieldNumber = 8;
    private bool hasClothLevel;
    private int clothLevel_;
    public bool HasClothLevel {
      get { return hasClothLevel; }
    }
    public int ClothLevel {
      get { return clothLevel_; }
      set { SetClothLevel(value); }
    }
    public void SetClothLevel(int value) {
      hasClothLevel = true;
      clothLevel_ = value;
    }
  
  public const int createTimeFieldNumber = 9;
    private bool hasCreateTime;
    private long createTime_;
    public bool HasCreateTime {
      get { return hasCreateTime; }
    }
    public long CreateTime {
      get { return createTime_; }
      set { SetCreateTime(value); }
    }
    public void SetCreateTime(long value) {
      hasCreateTime = true;
      createTime_ = value;
    }
  
    #endregion
    private int memoizedSerializedSize = -1;
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      // -1 marks an uncomputed size; no setter clears the cache, so later changes do not alter a
      // size already returned.
      if (size != -1) return size;
      
      size = 0;
      if (HasRoleID) {
      // An int64 costs one tag byte plus 1 to 10 varint bytes; RoleID = 300 needs 2 value bytes, 3
      // in all.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, RoleID);
      }
      if (HasCareer) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Career);
      }
      if (HasRoleLevel) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, RoleLevel);
      }
      if (HasWeapon) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(4, Weapon);
      }
      if (HasClothes) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(5, Clothes);
      }
      if (HasRoleName) {
      // String size is tag plus length prefix plus the UTF-8 byte count, so a non-ASCII name
      // counts more bytes than characters.
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(6, RoleName);
      }
      if (HasWeaponLevel) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(7, WeaponLevel);
      }
      if (HasClothLevel) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(8, ClothLevel);
      }
      if (HasCreateTime) {
      size += Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(9, CreateTime);
      }
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      // Same order and presence checks as SerializedSize, so the bytes written match the size it
      // reported.
      if (HasRoleID) {
        output.WriteInt64(1, RoleID);
      }
      if (HasCareer) {
        output.WriteInt32(2, Career);
      }
      if (HasRoleLevel) {
        output.WriteInt32(3, RoleLevel);
      }
      if (HasWeapon) {
        output.WriteInt32(4, Weapon);
      }
      if (HasClothes) {
        output.WriteInt32(5, Clothes);
      }
      if (HasRoleName) {
        output.WriteString(6, RoleName);
      }
      if (HasWeaponLevel) {
        output.WriteInt32(7, WeaponLevel);
      }
      if (HasClothLevel) {
        output.WriteInt32(8, ClothLevel);
      }
      if (HasCreateTime) {
        output.WriteInt64(9, CreateTime);
      }
    
    }
    
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      // A _base of any other type throws InvalidCastException; fields found in the input overwrite
      // those already on _this, and the rest keep their values.
      LoginRole _this = (LoginRole) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          // ReadTag yields 0 at end of input, which ends the loop and returns the merged message.
          case 0: {
            return _this;
          }
          // Varint fields 1 to 9 use tag field << 3, so 8, 16, 24 and so on up to 72 = 9 << 3.
          case 8: {
            _this.SetRoleID(input.ReadInt64());
            break;
          }
          case 16: {
            _this.SetCareer(input.ReadInt32());
            break;
          }
          case 24: {
            _this.SetRoleLevel(input.ReadInt32());
            break;
          }
          case 32: {
            _this.SetWeapon(input.ReadInt32());
            break;
          }
          case 40: {
            _this.SetClothes(input.ReadInt32());
            break;
          }
          // 50 = 6 << 3 | 2: the name is length-delimited, unlike the varint fields around it.
          case 50: {
            _this.SetRoleName(input.ReadString());
            break;
          }
          case 56: {
            _this.SetWeaponLevel(input.ReadInt32());
            break;
          }
          case 64: {
            _this.SetClothLevel(input.ReadInt32());
            break;
          }
          case 72: {
            _this.SetCreateTime(input.ReadInt64());
            break;
          }
          // Unknown field numbers, or a known number under another wire type, are consumed and
          // dropped so the loop can continue.
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
  
    /// <summary>
    /// No field is required, so any message, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }
  #endregion
}
