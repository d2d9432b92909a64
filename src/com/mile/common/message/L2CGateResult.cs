/*
 * Carries two optional strings, Address (field 1) and LoginKey (field 2), and converts them to and
 * from the protobuf wire format. Each setter marks its string present. SerializedSize and WriteTo
 * include only the present strings, in field-number order, and MergeFrom reads both from
 * length-delimited tags into the given instance until the input ends.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using com.mile.common.message;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  [global::System.Serializable]
  public class L2CGateResult : PacketDistributed {
    #region Nested types
    #endregion
    #region address = 1
    public const int addressFieldNumber = 1;
    private bool hasAddress;
    private string address_ = string.Empty;
    public bool HasAddress {
      get { return hasAddress; }
    }
    public string Address {
      get { return address_; }
      set { SetAddress(value); }
    }
    public void SetAddress(string value) {
      hasAddress = true;
      address_ = value;
    }
    #endregion
    #region loginKey = 2
    public const int loginKeyFieldNumber = 2;
    /// <summary>
    /// SetLoginKey sets this whatever the value, so once it is set, field 2 is always written.
    /// </summary>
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
    #endregion
    #region IPacket Members
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasAddress) {
        // An Address of 14 ASCII characters costs 1 tag + 1 length + 14 = 16 bytes; past 127 bytes
        // the length prefix grows to 2.
        size += CodedOutputStream.ComputeStringSize(1, Address);
      }
      if (HasLoginKey) {
        size += CodedOutputStream.ComputeStringSize(2, LoginKey);
      }
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      // Fills the size cache; the returned size is discarded.
      int _ = this.SerializedSize();
      if (HasAddress) {
        output.WriteString(1, Address);
      }
      if (HasLoginKey) {
        output.WriteString(2, LoginKey);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      L2CGateResult _this = (L2CGateResult) _base;
      while (true) {
        uint tag = input.ReadTag();
        // 10 and 18 are fields 1 and 2 with the length-delimited wire type; any other tag is
        // skipped, and a repeated field keeps its last value.
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
            break;
          }
          case 10: {
            _this.Address = input.ReadString();
            break;
          }
          case 18: {
            _this.LoginKey = input.ReadString();
            break;
          }
        }
      }
    }
    #endregion
    public override bool IsInitialized() {
      return true;
    }
  }
}
