/*
 * Encodes three optional scalar fields in protocol buffer wire format: Result and IsLogin as int32
 * fields 1 and 2, and SignUp as int64 field 3. Each has a has-flag set by its setter.
 * SerializedSize and WriteTo visit the set fields in ascending field order. MergeFrom maps tags 8,
 * 16 and 24 back to the three setters and skips anything else. The computed size is cached on
 * first use and not recomputed, so set all fields before sizing or writing.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using pb = global::Google.ProtocolBuffers;
using com.mile.common.message;
namespace com.mile.common.message {
  #region Messages  
  [global::System.Serializable]
  public class GCGreatWallEntry : PacketDistributed {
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
    public const int isLoginFieldNumber = 2;
    private bool hasIsLogin;
    private int isLogin_;
    public bool HasIsLogin {
      get { return hasIsLogin; }
    }
    public int IsLogin {
      get { return isLogin_; }
      set { SetIsLogin(value); }
    }
    public void SetIsLogin(int value) {
      hasIsLogin = true;
      isLogin_ = value;
    }
    /// <summary>
    /// SignUp is the only 64-bit field here, so it is sized with ComputeInt64Size and read with
    /// ReadInt64.
    /// </summary>
    public const int signUpFieldNumber = 3;
    private bool hasSignUp;
    private long signUp_;
    public bool HasSignUp {
      get { return hasSignUp; }
    }
    public long SignUp {
      get { return signUp_; }
      set { SetSignUp(value); }
    }
    public void SetSignUp(long value) {
      hasSignUp = true;
      signUp_ = value;
    }
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) {
        return size;
      }
      size = 0;
      if (HasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Result);
      }
      if (HasIsLogin) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, IsLogin);
      }
      if (HasSignUp) {
        // Example: with Result 1, IsLogin 0 and SignUp 1000 all set, the total is 2 + 2 + 3 = 7
        // bytes, since 1000 needs a 2-byte varint.
        size += pb::CodedOutputStream.ComputeInt64Size(3, SignUp);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      // Fields go out in ascending number order, the same order SerializedSize counted them in.
      if (HasResult) {
        output.WriteInt32(1, Result);
      }
      if (HasIsLogin) {
        output.WriteInt32(2, IsLogin);
      }
      if (HasSignUp) {
        output.WriteInt64(3, SignUp);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
    GCGreatWallEntry parent = (GCGreatWallEntry)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return parent;
          }
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            parent.Result = input.ReadInt32();
            break;
          }
          // 16 is field 2 and 24 is field 3, both with varint wire type; repeats overwrite.
          case 16: {
            parent.IsLogin = input.ReadInt32();
            break;
          }
          case 24: {
            parent.SignUp = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// There are no required or nested fields, so this always returns true.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
    
  }

  #endregion
}
