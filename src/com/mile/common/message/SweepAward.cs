/*
 * Wraps a repeated list of ItemData messages as protobuf field 1, with each entry
 * length-delimited. SerializedSize sums the tag, length prefix and body for every item. WriteTo
 * emits the items in list order, and MergeFrom builds a new ItemData for each tag 10 and appends
 * it. An award with no items has size 0 and writes nothing.
 */
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  #region Messages
  [global::System.Serializable]
  public class SweepAward : PacketDistributed {
    public const int itemDataFieldNumber = 1;
    /// <summary>
    /// Backing list; callers read it through itemDataList and add to it through AddItemData.
    /// </summary>
    private Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ItemData> itemData_ =
        new Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ItemData>();
    public scg::IList<global::com.mile.common.message.ItemData> itemDataList {
      get { return Google.ProtocolBuffers.Collections.Lists.AsReadOnly(itemData_); }
    }
    public int itemDataCount {
      get { return itemData_.Count; }
    }
    /// <summary>
    /// An index outside 0 to itemDataCount - 1 throws.
    /// </summary>
    public global::com.mile.common.message.ItemData GetItemData(int index) {
      return itemData_[index];
    }
    public void AddItemData(global::com.mile.common.message.ItemData value) {
      itemData_.Add(value);
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      size = 0;
      // One item with a 6-byte body adds 1 tag byte + 1 length byte + 6 = 8 bytes; bodies of 128
      // bytes or more take a two-byte length prefix.
      foreach (global::com.mile.common.message.ItemData element in itemDataList) {
        int variableFieldSize = element.SerializedSize();
        size += Google.ProtocolBuffers.CodedOutputStream.ComputeTagSize(1)
             + Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) variableFieldSize) + variableFieldSize;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(Google.ProtocolBuffers.CodedOutputStream output) {
      int size = SerializedSize();
      foreach (global::com.mile.common.message.ItemData element in itemDataList) {
        output.WriteTag(1, Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        // The prefix is the item's byte count from SerializedSize, written just before its body.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    public override PacketDistributed MergeFrom(Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      global::com.mile.common.message.SweepAward _this = (global::com.mile.common.message.SweepAward)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
              return _this;
            }
          // Tag 10 is field 1 with wire type 2, length-delimited.
          case 10: {
            global::com.mile.common.message.ItemData element = new global::com.mile.common.message.ItemData();
              input.ReadMessage(element);
            _this.AddItemData(element);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }}
      }
    }

    public override bool IsInitialized() {
      // Valid only if every item is valid; since ItemData always reports true, an award with any
      // number of items is valid too.
      foreach (global::com.mile.common.message.ItemData element in itemDataList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }

  #endregion

}
