/*
 * Carries an optional 64-bit CurrentID (field 1) and a repeated list of LoginRole messages (field
 * 2), and converts them to and from the protobuf wire format. AddRoles appends to the list, which
 * is exposed only as a read-only view. SerializedSize sums CurrentID and each role framed by tag
 * and length, caching the total. WriteTo writes the same bytes in the same order, and MergeFrom
 * decodes each role into a new LoginRole and appends it. IsInitialized holds only while every role
 * is itself initialized.
 */
using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.mile.common.message;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  [global::System.Serializable]
  public class L2CLoginResult : PacketDistributed {
    #region Nested types
    #endregion
    #region currentID = 1
    public const int currentIDFieldNumber = 1;
    private bool hasCurrentID;
    private long currentID_;
    public bool HasCurrentID {
      get { return hasCurrentID; }
    }
    public long CurrentID {
      get { return currentID_; }
      set { SetCurrentID(value); }
    }
    public void SetCurrentID(long value) {
      hasCurrentID = true;
      currentID_ = value;
    }
    #endregion
    #region roles = 2
    public const int rolesFieldNumber = 2;
    /// <summary>
    /// Roles keep insertion order, which is also their order on the wire.
    /// </summary>
    private PopsicleList<LoginRole> roles_ = new PopsicleList<LoginRole>();
    public scg::IList<LoginRole> rolesList {
      get { return pbc::Lists.AsReadOnly(roles_); }
    }
    public int rolesCount {
      get { return roles_.Count; }
    }
    public LoginRole GetRoles(int index) {
      return roles_[index];
    }
    public void AddRoles(LoginRole value) {
      roles_.Add(value);
    }
    #endregion
    #region IPacket Members
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasCurrentID) {
        size += CodedOutputStream.ComputeInt64Size(1, CurrentID);
      }
      foreach(LoginRole element in rolesList) {
        int msgSize = element.SerializedSize();
        // A 50-byte role adds 1 tag + 1 length + 50 = 52 bytes; a role with no fields set still
        // costs 2.
        size += CodedOutputStream.ComputeTagSize(2) 
             + CodedOutputStream.ComputeRawVarint32Size((uint)msgSize) 
             + msgSize;
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
      if (HasCurrentID) {
        output.WriteInt64(1, CurrentID);
      }
      foreach(LoginRole element in rolesList) {
        output.WriteTag(2, pb::WireFormat.WireType.LengthDelimited);
        // The length prefix has to equal the bytes element.WriteTo emits, so both come from the
        // role's own size.
        output.WriteRawVarint32((uint)element.SerializedSize());
        element.WriteTo(output);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      L2CLoginResult _this = (L2CLoginResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 8: {
            _this.CurrentID = input.ReadInt64();
            break;
          }
          // Each tag-18 entry becomes a separate role; repeats append rather than replace.
          case 18: {
            LoginRole smw = new LoginRole();
            input.ReadMessage(smw);
            _this.AddRoles(smw);
            break;
          }
        }
      }
    }
    #endregion
    public override bool IsInitialized() {
      // A single uninitialized role makes the whole message report false.
      foreach(LoginRole element in rolesList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
}
