/*
 * Defines ten messages, each a PacketDistributed that keeps optional fields behind presence flags
 * raised by their setters. In every class, SerializedSize adds up the tag and payload of each
 * present field and caches the total. WriteTo emits those fields in ascending field number.
 * MergeFrom reads tags into the object passed as _base until a zero tag, skipping unknown ones.
 * C2LCreateRoleResult is the only class with a nested message, and it always writes it.
 * C2GGetScene and C2LRandName have no fields and encode to zero bytes. Because sizes are cached,
 * fields must be set before the first SerializedSize or WriteTo call.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.mile.common.message {
  /// <summary>
  /// Carries an optional TargetScene string plus optional SceneID and ChangeType integers, encoded
  /// as fields 1 to 3.
  /// </summary>
  [global::System.Serializable]
  public class C2GChangeSceneServer : PacketDistributed {
    public C2GChangeSceneServer() {
    }

    public const int targetSceneFieldNumber = 1;

    private bool hasTargetScene;
    /// <summary>
    /// Defaults to string.Empty. HasTargetScene, not the text, tells whether the field was given.
    /// </summary>
    private string targetScene_ = string.Empty;
    public bool HasTargetScene {
      get { return hasTargetScene; }
    }
    public string TargetScene {
      get { return targetScene_; }
      set { SetTargetScene(value); }
    }

    public void SetTargetScene(string value) {
      hasTargetScene = true;
      targetScene_ = value;
    }

    public const int sceneIDFieldNumber = 2;

    private bool hasSceneID;
    private int sceneID_;
    public bool HasSceneID {
      get { return hasSceneID; }
    }
    public int SceneID {
      get { return sceneID_; }
      set { SetSceneID(value); }
    }

    public void SetSceneID(int value) {
      hasSceneID = true;
      sceneID_ = value;
    }

    public const int changeTypeFieldNumber = 3;

    private bool hasChangeType;
    private int changeType_;
    public bool HasChangeType {
      get { return hasChangeType; }
    }
    public int ChangeType {
      get { return changeType_; }
      set { SetChangeType(value); }
    }

    public void SetChangeType(int value) {
      hasChangeType = true;
      changeType_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// A string field costs a tag byte, a varint byte count and the UTF-8 bytes, so TargetScene
    /// "abc" adds 1 + 1 + 3 = 5. SceneID 7 and ChangeType 2 add 2 bytes each, for 9 in total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasTargetScene) {
        size += pb::CodedOutputStream.ComputeStringSize(1, TargetScene);
      }
      if (HasSceneID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, SceneID);
      }
      if (HasChangeType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, ChangeType);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasTargetScene) {
        output.WriteString(1, TargetScene);
      }
      if (HasSceneID) {
        output.WriteInt32(2, SceneID);
      }
      if (HasChangeType) {
        output.WriteInt32(3, ChangeType);
      }
    }

    /// <summary>
    /// Tag 10 is field 1 length-delimited, read as a string. Tags 16 and 24 are fields 2 and 3 as
    /// varints. The cast throws if _base is not a C2GChangeSceneServer.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2GChangeSceneServer base_ = (global::com.mile.common.message.C2GChangeSceneServer) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 10: {
                base_.TargetScene = input.ReadString();
                break;
                }
            case 16: {
                base_.SceneID = input.ReadInt32();
                break;
                }
            case 24: {
                base_.ChangeType = input.ReadInt32();
                break;
                }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Holds a single optional 64-bit AccountID, encoded as varint field 1.
  /// </summary>
  [global::System.Serializable]
  public class C2GCoercionLogin : PacketDistributed {
    public C2GCoercionLogin() {
    }

    public const int accountIDFieldNumber = 1;

    private bool hasAccountID;
    private long accountID_;
    public bool HasAccountID {
      get { return hasAccountID; }
    }
    public long AccountID {
      get { return accountID_; }
      set { SetAccountID(value); }
    }

    public void SetAccountID(long value) {
      hasAccountID = true;
      accountID_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// An AccountID of 1 takes 2 bytes. A negative one takes 11, since the varint of a negative
    /// 64-bit value runs to 10 bytes.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasAccountID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
    }

    /// <summary>
    /// Only tag 8 is understood. Other fields are skipped, and the zero tag returns the filled
    /// object.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2GCoercionLogin base_ = (global::com.mile.common.message.C2GCoercionLogin) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
                base_.AccountID = input.ReadInt64();
                break;
                }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Has no fields: it sizes to zero, writes nothing, and its MergeFrom only skips whatever fields
  /// arrive.
  /// </summary>
  [global::System.Serializable]
  public class C2GGetScene : PacketDistributed {
    public C2GGetScene() {
    }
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

    /// <summary>
    /// Every nonzero tag falls to SkipField, so any well-formed payload decodes to an empty
    /// message.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2GGetScene base_ = (global::com.mile.common.message.C2GGetScene) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Carries an optional AccountID, a LoginKey string and a Type integer, written as fields 1 to 3.
  /// </summary>
  [global::System.Serializable]
  public class C2GLogin : PacketDistributed {
    public C2GLogin() {
    }

    public const int accountIDFieldNumber = 1;

    private bool hasAccountID;
    private long accountID_;
    public bool HasAccountID {
      get { return hasAccountID; }
    }
    public long AccountID {
      get { return accountID_; }
      set { SetAccountID(value); }
    }

    public void SetAccountID(long value) {
      hasAccountID = true;
      accountID_ = value;
    }

    public const int loginKeyFieldNumber = 2;

    private bool hasLoginKey;
    private string loginKey_ = string.Empty;
    public bool HasLoginKey {
      get { return hasLoginKey; }
    }
    public string LoginKey {
      get { return loginKey_; }
      set { SetLoginKey(value); }
    }

    public void SetLoginKey(string value) {
      hasLoginKey = true;
      loginKey_ = value;
    }

    public const int typeFieldNumber = 3;

    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
      set { SetType(value); }
    }

    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// AccountID 1000 takes 1 + 2 bytes. A ten-character ASCII LoginKey takes 1 + 1 + 10. Type 1
    /// takes 2. That gives 17 bytes in total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasAccountID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasLoginKey) {
        size += pb::CodedOutputStream.ComputeStringSize(2, LoginKey);
      }
      if (HasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
      if (HasLoginKey) {
        output.WriteString(2, LoginKey);
      }
      if (HasType) {
        output.WriteInt32(3, Type);
      }
    }

    /// <summary>
    /// Tag 18 is field 2 length-delimited, decoded as a string. Tag 24 is field 3 as a varint. A
    /// repeated tag overwrites the earlier value.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2GLogin base_ = (global::com.mile.common.message.C2GLogin) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
                base_.AccountID = input.ReadInt64();
                break;
                }
            case 18: {
                base_.LoginKey = input.ReadString();
                break;
                }
            case 24: {
                base_.Type = input.ReadInt32();
                break;
                }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Pairs two optional 64-bit ids: AccountID as field 1 and PlayerID as field 2.
  /// </summary>
  [global::System.Serializable]
  public class C2GRelogin : PacketDistributed {
    public C2GRelogin() {
    }

    public const int accountIDFieldNumber = 1;

    private bool hasAccountID;
    private long accountID_;
    public bool HasAccountID {
      get { return hasAccountID; }
    }
    public long AccountID {
      get { return accountID_; }
      set { SetAccountID(value); }
    }

    public void SetAccountID(long value) {
      hasAccountID = true;
      accountID_ = value;
    }

    public const int playerIDFieldNumber = 2;

    private bool hasPlayerID;
    private long playerID_;
    public bool HasPlayerID {
      get { return hasPlayerID; }
    }
    public long PlayerID {
      get { return playerID_; }
      set { SetPlayerID(value); }
    }

    public void SetPlayerID(long value) {
      hasPlayerID = true;
      playerID_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Both fields are 64-bit varints, so each costs one tag byte plus 1 to 10 value bytes.
    /// AccountID 1 and PlayerID 300 give 2 + 3 = 5.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasAccountID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasPlayerID) {
        size += pb::CodedOutputStream.ComputeInt64Size(2, PlayerID);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
      if (HasPlayerID) {
        output.WriteInt64(2, PlayerID);
      }
    }

    /// <summary>
    /// Tag 8 fills AccountID and tag 16 fills PlayerID, both read as Int64. Any other tag is
    /// skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2GRelogin base_ = (global::com.mile.common.message.C2GRelogin) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
                base_.AccountID = input.ReadInt64();
                break;
                }
            case 16: {
                base_.PlayerID = input.ReadInt64();
                break;
                }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Carries an optional integer Career and an optional RoleName string, as fields 1 and 2.
  /// </summary>
  [global::System.Serializable]
  public class C2LCreateRole : PacketDistributed {
    public C2LCreateRole() {
    }

    public const int careerFieldNumber = 1;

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

    public const int roleNameFieldNumber = 2;

    private bool hasRoleName;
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

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Career 2 adds 2 bytes and RoleName "abcd" adds 1 + 1 + 4 = 6, for 8 in total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasCareer) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Career);
      }
      if (HasRoleName) {
        size += pb::CodedOutputStream.ComputeStringSize(2, RoleName);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasCareer) {
        output.WriteInt32(1, Career);
      }
      if (HasRoleName) {
        output.WriteString(2, RoleName);
      }
    }

    /// <summary>
    /// Tag 8 fills Career and tag 18 fills RoleName. Other tags are skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2LCreateRole base_ = (global::com.mile.common.message.C2LCreateRole) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
                base_.Career = input.ReadInt32();
                break;
                }
            case 18: {
                base_.RoleName = input.ReadString();
                break;
                }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Holds an optional integer Result and a nested LoginRole in field 2.
  /// </summary>
  [global::System.Serializable]
  public class C2LCreateRoleResult : PacketDistributed {
    public C2LCreateRoleResult() {
    }

    public const int resultFieldNumber = 1;

    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
      set { SetResult(value); }
    }

    public void SetResult(int value) {
      hasResult = true;
      result_ = value;
    }

    public const int rolesFieldNumber = 2;

    private bool hasRoles;
    /// <summary>
    /// Starts as a new LoginRole rather than null, so Roles can be sized and written even while
    /// HasRoles is false.
    /// </summary>
    private global::com.mile.common.message.LoginRole roles_ = new global::com.mile.common.message.LoginRole();
    public bool HasRoles {
      get { return hasRoles; }
    }
    public global::com.mile.common.message.LoginRole Roles {
      get { return roles_; }
      set { SetRoles(value); }
    }

    public void SetRoles(global::com.mile.common.message.LoginRole value) {
      hasRoles = true;
      roles_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Roles is sized whether or not HasRoles is set. Field 2 costs a tag byte, a varint of the
    /// nested length and the nested bytes. If Roles sizes to 0, the field still adds 2 bytes, so
    /// with Result 1 the total is 2 + 2 = 4.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      int rolesSize = Roles.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(2) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)rolesSize) + rolesSize;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasResult) {
        output.WriteInt32(1, Result);
      }
        // Written without a HasRoles check, matching SerializedSize, so the output always contains
        // field 2. The length prefix comes from Roles.SerializedSize and must agree with what
        // Roles.WriteTo then emits.
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)Roles.SerializedSize());
        Roles.WriteTo(output);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2LCreateRoleResult base_ = (global::com.mile.common.message.C2LCreateRoleResult) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
                base_.Result = input.ReadInt32();
                break;
                }
            // Decodes field 2 into a new LoginRole and assigns it, which raises HasRoles. A second
            // field 2 replaces the first rather than merging into it.
            case 18: {
                global::com.mile.common.message.LoginRole subMessage = new global::com.mile.common.message.LoginRole();
                input.ReadMessage(subMessage);
                base_.Roles = subMessage;
                break;
                }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    public override bool IsInitialized() {
      // Roles is checked only when marked present, so the default, unset Roles never fails
      // validation.
      if (HasRoles) {
        if (!Roles.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Carries one optional 64-bit RoleID as varint field 1.
  /// </summary>
  [global::System.Serializable]
  public class C2LGate : PacketDistributed {
    public C2LGate() {
    }

    public const int roleIDFieldNumber = 1;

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

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// RoleID 1 takes 2 bytes. Each further 7 bits of value adds one varint byte.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasRoleID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, RoleID);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasRoleID) {
        output.WriteInt64(1, RoleID);
      }
    }

    /// <summary>
    /// Only tag 8 is read, as an Int64 into RoleID. Any other tag is skipped.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2LGate base_ = (global::com.mile.common.message.C2LGate) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
                base_.RoleID = input.ReadInt64();
                break;
                }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Carries an optional AccountID, a BossKey string, a Platform integer and a DeviceID string, as
  /// fields 1 to 4.
  /// </summary>
  [global::System.Serializable]
  public class C2LLogin : PacketDistributed {
    public C2LLogin() {
    }

    public const int accountIDFieldNumber = 1;

    private bool hasAccountID;
    private long accountID_;
    public bool HasAccountID {
      get { return hasAccountID; }
    }
    public long AccountID {
      get { return accountID_; }
      set { SetAccountID(value); }
    }

    public void SetAccountID(long value) {
      hasAccountID = true;
      accountID_ = value;
    }

    public const int bossKeyFieldNumber = 2;

    private bool hasBossKey;
    private string bossKey_ = string.Empty;
    public bool HasBossKey {
      get { return hasBossKey; }
    }
    public string BossKey {
      get { return bossKey_; }
      set { SetBossKey(value); }
    }

    public void SetBossKey(string value) {
      hasBossKey = true;
      bossKey_ = value;
    }

    public const int platformFieldNumber = 3;

    private bool hasPlatform;
    private int platform_;
    public bool HasPlatform {
      get { return hasPlatform; }
    }
    public int Platform {
      get { return platform_; }
      set { SetPlatform(value); }
    }

    public void SetPlatform(int value) {
      hasPlatform = true;
      platform_ = value;
    }

    public const int deviceIDFieldNumber = 4;

    private bool hasDeviceID;
    private string deviceID_ = string.Empty;
    public bool HasDeviceID {
      get { return hasDeviceID; }
    }
    public string DeviceID {
      get { return deviceID_; }
      set { SetDeviceID(value); }
    }

    public void SetDeviceID(string value) {
      hasDeviceID = true;
      deviceID_ = value;
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each present field adds its tag byte and value. AccountID 1 gives 2, an 8-character ASCII
    /// BossKey gives 10, Platform 1 gives 2, and a 16-character ASCII DeviceID gives 18, for 32
    /// bytes in total.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasAccountID) {
        size += pb::CodedOutputStream.ComputeInt64Size(1, AccountID);
      }
      if (HasBossKey) {
        size += pb::CodedOutputStream.ComputeStringSize(2, BossKey);
      }
      if (HasPlatform) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, Platform);
      }
      if (HasDeviceID) {
        size += pb::CodedOutputStream.ComputeStringSize(4, DeviceID);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();

      if (HasAccountID) {
        output.WriteInt64(1, AccountID);
      }
      if (HasBossKey) {
        output.WriteString(2, BossKey);
      }
      if (HasPlatform) {
        output.WriteInt32(3, Platform);
      }
      if (HasDeviceID) {
        output.WriteString(4, DeviceID);
      }
    }

    /// <summary>
    /// Tags 18 and 34 are fields 2 and 4 length-delimited, read as strings. Tags 8 and 24 are the
    /// varints for AccountID and Platform.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2LLogin base_ = (global::com.mile.common.message.C2LLogin) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            case 8: {
                base_.AccountID = input.ReadInt64();
                break;
                }
            case 18: {
                base_.BossKey = input.ReadString();
                break;
                }
            case 24: {
                base_.Platform = input.ReadInt32();
                break;
                }
            case 34: {
                base_.DeviceID = input.ReadString();
                break;
                }
            default: {
                input.SkipField(tag);
                break;
            }
            }
        }
      }
    }

    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Has no fields. Like C2GGetScene, it encodes to zero bytes and decodes any input to an empty
  /// message.
  /// </summary>
  [global::System.Serializable]
  public class C2LRandName : PacketDistributed {
    public C2LRandName() {
    }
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

    /// <summary>
    /// Skips every nonzero tag and returns _base at the zero tag.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      {global::com.mile.common.message.C2LRandName base_ = (global::com.mile.common.message.C2LRandName) _base;
      while (true) {
        uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
                return base_;
            }
            default: {
                input.SkipField(tag);
                break;
            }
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
