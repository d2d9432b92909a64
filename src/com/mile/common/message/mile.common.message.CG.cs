/*
 * Defines a set of wire messages, each a subclass of PacketDistributed that writes and reads its
 * own fields through the Google.ProtocolBuffers coded streams. Each scalar field is held as a
 * value plus a has-flag that its setter raises, and only flagged fields are measured by
 * SerializedSize and written by WriteTo, in ascending field-number order. MergeFrom reads tags
 * until the stream yields tag 0, sends known tags to setters or list adders, and skips every other
 * tag. SerializedSize caches its first result, so a sender sets all fields before the first size
 * or write call. GCGetMasters and GCGetPupils nest lists of NovitiateInfo messages.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;

namespace com.mile.common.message {
  #region Messages

  #region CGGraduateChoice
  /// <summary>
  /// Carries one optional int32, Operate, on field 1. A sender uses SetOperate, then SerializedSize
  /// or WriteTo; a receiver calls MergeFrom on a fresh instance.
  /// </summary>
  [global::System.Serializable]
  public class CGGraduateChoice : PacketDistributed {
    public CGGraduateChoice() {}
    #region Fields
    /// <summary>
    /// Field number used in the wire tag. For a varint the tag byte is (1 &lt;&lt; 3) | 0 = 0x8,
    /// which is the case MergeFrom matches below.
    /// </summary>
    public const int operateFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. An explicit 0 is still sent, while an unset field,
    /// whose backing value is also 0, is left out.
    /// </summary>
    private bool hasOperate;
    private int operate_;

    #endregion
    #region Properties
    public bool HasOperate {
      get { return hasOperate; }
    }

    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    /// <summary>
    /// The property setter routes here, so both paths raise the has-flag; nothing shown clears it
    /// again.
    /// </summary>
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
    #endregion
    /// <summary>
    /// -1 means "not yet computed". Any real size is 0 or more, so the sentinel cannot collide with
    /// one. Setters do not reset this cache, so set every field before the first SerializedSize or
    /// WriteTo call.
    /// </summary>
    private int memoizedSerializedSize = -1;
   
    /// <summary>
    /// Adds the tag byte plus the varint bytes for each present field. Operate = 5 gives 1 + 1 = 2
    /// and Operate = 300 gives 1 + 2 = 3. A negative int32 is sign-extended to ten varint bytes,
    /// giving 11. With nothing set the result is 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasOperate) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Operate);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Writes only present fields, in the same order SerializedSize counted them, so the bytes
    /// written match the size SerializedSize reported.
    /// </summary>
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasOperate) {
        output.WriteInt32(1, Operate);
      }
    }

    /// <summary>
    /// Fills and returns the instance passed as _base, not this one. _base must be a
    /// CGGraduateChoice, or the cast throws InvalidCastException. Fields already set on it stay
    /// unless the stream carries them again.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      CGGraduateChoice _this = (CGGraduateChoice)_base;
      while (true) {
        // ReadTag yields 0 at the end of the input, which is the only way out of this loop.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {
                case 0x8: {
                    // If field 1 appears more than once, each read overwrites the previous one, so
                    // the last occurrence wins.
                    _this.Operate = input.ReadInt32();
                    break;
                }
                default: {
                    // Unknown tags are consumed and dropped, so fields this class does not know do
                    // not stop parsing. This includes field 1 sent with another wire type, whose
                    // tag byte differs from 0x8.
                    input.SkipField(tag);
                    break;
                }
              }
              // This break leaves only the switch; the while loop goes on to the next tag.
              break;
            }
        }
      }
    }
    /// <summary>
    /// No field is required, so a message with nothing set still counts as complete and encodes to
    /// zero bytes.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region CGGraduate
  /// <summary>
  /// Carries one optional int64 Guid on field 1, with the same presence flag, size cache and merge
  /// loop as CGGraduateChoice.
  /// </summary>
  [global::System.Serializable]
  public class CGGraduate : PacketDistributed {
    public CGGraduate() {}
    #region Fields
    public const int guidFieldNumber = 1;
    private bool hasGuid;
    private long guid_;

    #endregion
    #region Properties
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
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGuid) {
        // Counts the tag plus the varint of the 64-bit value. Guid = 1 takes 2 bytes, while any
        // negative Guid takes 11, because a negative 64-bit varint fills ten bytes.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      CGGraduate _this = (CGGraduate)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {
                case 0x8: {
                    // Tag 0x8 is field 1 as a varint. ReadInt64 reads the full 64-bit range,
                    // matching WriteInt64 on the writing side.
                    _this.Guid = input.ReadInt64();
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region CGSignUp
  /// <summary>
  /// Holds a single optional int32 Type on field 1. Its bytes have the same shape as
  /// CGGraduateChoice, so only the class the caller picks tells the two apart.
  /// </summary>
  [global::System.Serializable]
  public class CGSignUp : PacketDistributed {
    public CGSignUp() {}
    #region Fields
    public const int typeFieldNumber = 1;
    private bool hasType;
    private int type_;

    #endregion
    #region Properties
    public bool HasType {
      get { return hasType; }
    }

    public int Type {
      get { return type_; }
      set { SetType(value); }
    }
    /// <summary>
    /// Any int32 is accepted; no range check is made here.
    /// </summary>
    public void SetType(int value) {
      hasType = true;
      type_ = value;
    }
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasType) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Type);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasType) {
        output.WriteInt32(1, Type);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      CGSignUp _this = (CGSignUp)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {
                case 0x8: {
                    // The last Type on the wire wins if the field repeats.
                    _this.Type = input.ReadInt32();
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region CGGetNovitiateReward
  /// <summary>
  /// Has three optional fields: Id (int32, field 1), Type (int32, field 2) and Guid (int64, field
  /// 3). Each is measured, written and read independently of the others.
  /// </summary>
  [global::System.Serializable]
  public class CGGetNovitiateReward : PacketDistributed {
    public CGGetNovitiateReward() {}
    #region Fields
    public const int idFieldNumber = 1;
    private bool hasId;
    private int id_;
 
    /// <summary>
    /// Field 2 as a varint gives tag (2 &lt;&lt; 3) | 0 = 0x10, matched in MergeFrom.
    /// </summary>
    public const int typeFieldNumber = 2;
    private bool hasType;
    private int type_;
 
    /// <summary>
    /// Field 3 as a varint gives tag (3 &lt;&lt; 3) | 0 = 0x18.
    /// </summary>
    public const int guidFieldNumber = 3;
    private bool hasGuid;
    private long guid_;

    #endregion
    #region Properties
    public bool HasId {
      get { return hasId; }
    }

    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }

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
    #endregion
    private int memoizedSerializedSize = -1;
   
    /// <summary>
    /// Example: Id = 7 and Type = 1 with Guid unset gives (1 + 1) + (1 + 1) = 4 bytes. Adding Guid
    /// = 1000 adds one tag byte and two varint bytes, for a total of 7.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Id);
      }
      if (HasType) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Type);
      }
      if (HasGuid) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Fields go out in the order 1, 2, 3. MergeFrom accepts them in any order, because it
    /// dispatches on each tag.
    /// </summary>
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasId) {
        output.WriteInt32(1, Id);
      }
      if (HasType) {
        output.WriteInt32(2, Type);
      }
      if (HasGuid) {
        output.WriteInt64(3, Guid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      CGGetNovitiateReward _this = (CGGetNovitiateReward)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              // Each case matches one whole tag byte, so a field is recognised only when it
              // arrives with varint wire type.
              switch (tag) {

                case 0x8: {
                    _this.Id = input.ReadInt32();
                    break;
                }
                case 0x10: {
                    _this.Type = input.ReadInt32();
                    break;
                }
                case 0x18: {
                    _this.Guid = input.ReadInt64();
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region CGTakeAsMaster
  /// <summary>
  /// Carries one optional int64 Guid on field 1. With HasGuid false it encodes to zero bytes and
  /// decodes back with HasGuid still false.
  /// </summary>
  [global::System.Serializable]
  public class CGTakeAsMaster : PacketDistributed {
    public CGTakeAsMaster() {}
    #region Fields
    public const int guidFieldNumber = 1;
    private bool hasGuid;
    private long guid_;

    #endregion
    #region Properties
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
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGuid) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      CGTakeAsMaster _this = (CGTakeAsMaster)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {
                case 0x8: {
                    // Setting through the property raises hasGuid, so a decoded Guid of 0 still
                    // reads as present.
                    _this.Guid = input.ReadInt64();
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region CGDelPupil
  /// <summary>
  /// Uses the same single-Guid layout as CGTakeAsMaster, so the two encode the same Guid to
  /// identical bytes.
  /// </summary>
  [global::System.Serializable]
  public class CGDelPupil : PacketDistributed {
    public CGDelPupil() {}
    #region Fields
    public const int guidFieldNumber = 1;
    private bool hasGuid;
    private long guid_;

    #endregion
    #region Properties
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
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasGuid) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasGuid) {
        output.WriteInt64(1, Guid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      CGDelPupil _this = (CGDelPupil)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {
                case 0x8: {
                    // Field 1 varint; any other tag falls to SkipField below.
                    _this.Guid = input.ReadInt64();
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region CGGetMasters
  /// <summary>
  /// Has no fields, so SerializedSize returns 0 and WriteTo writes nothing.
  /// </summary>
  [global::System.Serializable]
  public class CGGetMasters : PacketDistributed {
    public CGGetMasters() {}
    #region Fields

    #endregion
    #region Properties
    #endregion
    private int memoizedSerializedSize = -1;
   
    /// <summary>
    /// The cache still follows the -1 sentinel rule, though the computed value is always 0.
    /// </summary>
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      CGGetMasters _this = (CGGetMasters)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              // With no known fields, every non-zero tag is skipped, so any payload is accepted
              // and ignored.
              switch (tag) {
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region CGGetPupils
  /// <summary>
  /// Has the same empty layout as CGGetMasters, with no fields to set, write or read.
  /// </summary>
  [global::System.Serializable]
  public class CGGetPupils : PacketDistributed {
    public CGGetPupils() {}
    #region Fields

    #endregion
    #region Properties
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      CGGetPupils _this = (CGGetPupils)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              // Every non-zero tag is skipped, and parsing ends only at tag 0.
              switch (tag) {
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region GCApplyChoice
  /// <summary>
  /// Carries one optional int32 Result on field 1.
  /// </summary>
  [global::System.Serializable]
  public class GCApplyChoice : PacketDistributed {
    public GCApplyChoice() {}
    #region Fields
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;

    #endregion
    #region Properties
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
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        // Presence, not value, decides whether the field is included. An explicitly set Result = 0
        // still costs 2 bytes: tag 0x08 and value 0x00.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      GCApplyChoice _this = (GCApplyChoice)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {
                case 0x8: {
                    _this.Result = input.ReadInt32();
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region GCDelMaster
  /// <summary>
  /// Has two optional fields: Result (int32, field 1) and CdTime (int64, field 2).
  /// </summary>
  [global::System.Serializable]
  public class GCDelMaster : PacketDistributed {
    public GCDelMaster() {}
    #region Fields
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
 
    public const int cdTimeFieldNumber = 2;
    private bool hasCdTime;
    private long cdTime_;

    #endregion
    #region Properties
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

    public bool HasCdTime {
      get { return hasCdTime; }
    }

    public long CdTime {
      get { return cdTime_; }
      set { SetCdTime(value); }
    }
    public void SetCdTime(long value) {
      hasCdTime = true;
      cdTime_ = value;
    }
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasCdTime) {
        // A set CdTime of 0 costs 2 bytes. A value such as 1,000,000 needs a 3-byte varint, so
        // that field adds 4.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, CdTime);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasCdTime) {
        output.WriteInt64(2, CdTime);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      GCDelMaster _this = (GCDelMaster)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {

                case 0x8: {
                    _this.Result = input.ReadInt32();
                    break;
                }
                // 0x10 is field 2 as a varint, read as a full 64-bit value into CdTime.
                case 0x10: {
                    _this.CdTime = input.ReadInt64();
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }

              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region GCDelPupil
  /// <summary>
  /// Has three optional fields: Result (int32, 1), Guid (int64, 2) and CdTime (int64, 3). Guid sits
  /// on field 2 here, not field 1 as in CGDelPupil, so the two classes' payloads are not
  /// interchangeable.
  /// </summary>
  [global::System.Serializable]
  public class GCDelPupil : PacketDistributed {
    public GCDelPupil() {}
    #region Fields
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
 
    public const int guidFieldNumber = 2;
    private bool hasGuid;
    private long guid_;
 
    public const int cdTimeFieldNumber = 3;
    private bool hasCdTime;
    private long cdTime_;

    #endregion
    #region Properties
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

    public bool HasCdTime {
      get { return hasCdTime; }
    }

    public long CdTime {
      get { return cdTime_; }
      set { SetCdTime(value); }
    }
    public void SetCdTime(long value) {
      hasCdTime = true;
      cdTime_ = value;
    }
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Example: Result = 0, Guid = 5 and CdTime unset give 2 + 2 = 4 bytes. A negative Result
      // alone already takes 11.
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasGuid) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, Guid);
      }
      if (HasCdTime) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, CdTime);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasGuid) {
        output.WriteInt64(2, Guid);
      }
      if (HasCdTime) {
        output.WriteInt64(3, CdTime);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      GCDelPupil _this = (GCDelPupil)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {
                case 0x8: {
                    _this.Result = input.ReadInt32();
                    break;
                }
                case 0x10: {
                    // Tag 0x10 feeds Guid here, whereas in GCDelMaster the same tag feeds CdTime.
                    _this.Guid = input.ReadInt64();
                    break;
                }
                case 0x18: {
                    _this.CdTime = input.ReadInt64();
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region GCGetMasters
  /// <summary>
  /// Holds a repeated list of nested NovitiateInfo messages on field 1. An empty list encodes to
  /// zero bytes, and the message has no scalar fields.
  /// </summary>
  [global::System.Serializable]
  public class GCGetMasters : PacketDistributed {
    public GCGetMasters() {}
    #region Fields

    public const int infosFieldNumber = 1;
    /// <summary>
    /// Starts empty and grows only through AddInfos, which MergeFrom also uses. Readers get at it
    /// through the read-only infosList view.
    /// </summary>
    private PopsicleList<NovitiateInfo> infos_ = new PopsicleList<NovitiateInfo>();
    #endregion
    #region Properties

    public IList<NovitiateInfo> infosList {
      // Returns a fresh read-only view on each get, so callers cannot add through it; AddInfos is
      // the only shown way to add.
      get { return pbc::Lists.AsReadOnly(infos_); }
    }
    public int infosCount {
      get { return infos_.Count; }
    }
    /// <summary>
    /// Indexes the backing list directly, so index must lie in 0..infosCount-1.
    /// </summary>
    public NovitiateInfo GetInfos(int index) {
      return infos_[index];
    }
    
    /// <summary>
    /// Appends in call order. That order is the order WriteTo writes and the order a receiving
    /// MergeFrom rebuilds.
    /// </summary>
    public void AddInfos(NovitiateInfo value) {
      infos_.Add(value);
    }
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Each element costs its tag (1 byte for field 1), a varint holding its length, and its
      // body. An element of size 10 adds 1 + 1 + 10 = 12. One of size 200 adds 1 + 2 + 200 = 203,
      // because 200 needs two varint bytes.
      foreach (NovitiateInfo element in infosList) {
        int msgSize = element.SerializedSize();
        size += CodedOutputStream.ComputeTagSize(1) + CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      foreach (NovitiateInfo element in infosList) {
        // Uses length-delimited framing: a tag with wire type 2, then the byte length, then the
        // nested body. This lets a reader bound the nested message or skip it whole.
        output.WriteTag(1, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        // The length written must equal the bytes element.WriteTo then emits, or the reader will
        // misplace every tag that follows.
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      GCGetMasters _this = (GCGetMasters)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {
                // 0xa is field 1 with wire type 2, since (1 << 3) | 2 = 10. Each occurrence reads
                // one length-prefixed NovitiateInfo and appends it, so repeated entries add up
                // instead of replacing each other.
                case 0xa: {
                    NovitiateInfo objs = new NovitiateInfo();
                    input.ReadMessage(objs);
                    _this.AddInfos(objs);
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    /// <summary>
    /// The message is complete only if every nested element reports complete; an empty list is
    /// complete. A single incomplete element makes the whole message return false.
    /// </summary>
    public override bool IsInitialized() {
        foreach (NovitiateInfo element in infosList) {
          if (!element.IsInitialized()) return false;
        }
      return true;
    }
  }
  #endregion

  #region GCGetPupils
  /// <summary>
  /// Uses the same repeated NovitiateInfo layout as GCGetMasters, but on field 2. Its tag byte is
  /// therefore 0x12 instead of 0xa, and each class skips the other's list.
  /// </summary>
  [global::System.Serializable]
  public class GCGetPupils : PacketDistributed {
    public GCGetPupils() {}
    #region Fields

    /// <summary>
    /// Field 2, not 1; changing it would change every tag this list writes and reads.
    /// </summary>
    public const int infosFieldNumber = 2;
    private PopsicleList<NovitiateInfo> infos_ = new PopsicleList<NovitiateInfo>();
    #endregion
    #region Properties

    public IList<NovitiateInfo> infosList {
      get { return pbc::Lists.AsReadOnly(infos_); }
    }
    public int infosCount {
      get { return infos_.Count; }
    }
    public NovitiateInfo GetInfos(int index) {
      return infos_[index];
    }
    
    public void AddInfos(NovitiateInfo value) {
      infos_.Add(value);
    }
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (NovitiateInfo element in infosList) {
        int msgSize = element.SerializedSize();
        // The tag for field 2 is still one byte, so an element of size 10 adds 1 + 1 + 10 = 12,
        // the same as in GCGetMasters.
        size += CodedOutputStream.ComputeTagSize(2) + CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      foreach (NovitiateInfo element in infosList) {
        output.WriteTag(2, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      GCGetPupils _this = (GCGetPupils)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {
                // (2 << 3) | 2 = 18 = 0x12. A list sent on field 1 (tag 0xa) falls to SkipField
                // and is dropped.
                case 0x12: {
                    NovitiateInfo objs = new NovitiateInfo();
                    input.ReadMessage(objs);
                    _this.AddInfos(objs);
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
        foreach (NovitiateInfo element in infosList) {
          if (!element.IsInitialized()) return false;
        }
      return true;
    }
  }
  #endregion

  #region GCGraduateChoiceResult
  /// <summary>
  /// Has three optional fields: Result (int32, 1), Guid (int64, 2) and Auto (int32, 3), each
  /// carried only when set.
  /// </summary>
  [global::System.Serializable]
  public class GCGraduateChoiceResult : PacketDistributed {
    public GCGraduateChoiceResult() {}
    #region Fields
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
 
    public const int guidFieldNumber = 2;
    private bool hasGuid;
    private long guid_;
 
    public const int autoFieldNumber = 3;
    private bool hasAuto;
    private int auto_;

    #endregion
    #region Properties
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

    public bool HasAuto {
      get { return hasAuto; }
    }

    public int Auto {
      get { return auto_; }
      set { SetAuto(value); }
    }
    public void SetAuto(int value) {
      hasAuto = true;
      auto_ = value;
    }
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasGuid) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(2, Guid);
      }
      // Auto is a plain int32 varint, so a negative Auto costs 11 bytes with its tag, as Result
      // does.
      if (HasAuto) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Auto);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasGuid) {
        output.WriteInt64(2, Guid);
      }
      if (HasAuto) {
        output.WriteInt32(3, Auto);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      GCGraduateChoiceResult _this = (GCGraduateChoiceResult)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {

                case 0x8: {
                  _this.Result = input.ReadInt32();
                  break;
                }
                case 0x10: {
                  _this.Guid = input.ReadInt64();
                  break;
                }
                // 0x18 is field 3 as a varint, read into Auto; the last occurrence wins.
                case 0x18: {
                  _this.Auto = input.ReadInt32();
                  break;
                }
                default: {
                  input.SkipField(tag);
                  break;
                }

              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #region GCGetNovitiateReward
  /// <summary>
  /// Has three optional fields: Result (int32, 1), Id (int32, 2) and Guid (int64, 3). Compared with
  /// CGGetNovitiateReward, Id moves from field 1 to field 2 and Type is absent, so the layouts
  /// differ even where names match.
  /// </summary>
  [global::System.Serializable]
  public class GCGetNovitiateReward : PacketDistributed {
    public GCGetNovitiateReward() {}
    #region Fields
    public const int resultFieldNumber = 1;
    private bool hasResult;
    private int result_;
 
    public const int idFieldNumber = 2;
    private bool hasId;
    private int id_;
 
    public const int guidFieldNumber = 3;
    private bool hasGuid;
    private long guid_;

    #endregion
    #region Properties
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

    public bool HasId {
      get { return hasId; }
    }

    public int Id {
      get { return id_; }
      set { SetId(value); }
    }
    public void SetId(int value) {
      hasId = true;
      id_ = value;
    }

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
    #endregion
    private int memoizedSerializedSize = -1;
   
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      // Example: Result = 1, Id = 200 and Guid = 1 give 2 + 3 + 2 = 7 bytes, since 200 needs a
      // two-byte varint.
      if (HasResult) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Id);
      }
      if (HasGuid) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(3, Guid);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasId) {
        output.WriteInt32(2, Id);
      }
      if (HasGuid) {
        output.WriteInt64(3, Guid);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {      
      GCGetNovitiateReward _this = (GCGetNovitiateReward)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return _this;
          }
          default: {
              switch (tag) {

                case 0x8: {
                    _this.Result = input.ReadInt32();
                    break;
                }
                // Tag 0x10 is Id here. In CGGetNovitiateReward the same tag is Type, so the two
                // classes' payloads do not decode into each other.
                case 0x10: {
                    _this.Id = input.ReadInt32();
                    break;
                }
                case 0x18: {
                    _this.Guid = input.ReadInt64();
                    break;
                }
                default: {
                    input.SkipField(tag);
                    break;
                }
              }
              break;
            }
        }
      }
    }
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion

  #endregion
}
