/*
 * Defines a field-free message whose meaning is its type alone. It encodes to nothing, and
 * decoding only walks the input, skipping each tag, until ReadTag returns 0.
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
  public class G2COtherLogin : PacketDistributed {
    #region Nested types
    #endregion
    #region IPacket Members
    /// <summary>
    /// Caches a size that is always 0, since no field contributes to it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      memoizedSerializedSize = size;
      return size;
    }
    #endregion
    #region Streaming Serialization Methods
    public override void WriteTo(pb::CodedOutputStream output) {
      int _ = this.SerializedSize();
    }

    /// <summary>
    /// Writes into _base, which must be a G2COtherLogin or the cast throws.
    /// </summary>
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      G2COtherLogin _this = (G2COtherLogin) _base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return _this;
          default: {
            input.SkipField(tag);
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
