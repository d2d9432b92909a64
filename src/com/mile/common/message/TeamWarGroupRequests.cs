/*
 * Three request messages for chat, war-group kicks and war-group position changes, each sizing,
 * writing and reading its own fields in protocol-buffer wire format. Scalar fields carry Has flags
 * and are written only when set, while the chat content is a repeated string written as one tagged
 * entry per piece in list order. SerializedSize caches its total on first call, WriteTo follows
 * the same field order, and MergeFrom reads tags until the input ends, appending content pieces
 * and overwriting scalars.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.mile.common.message {
  // Requests of the team, war-group and chat functions that had no message class. Field numbers
  // are chosen here (1..n in the order below); every field is written only when set.
  #region Messages
  /// <summary>
  /// A chat message sent on a channel: the channel (EnumChatChannel) and the pieces of the
  /// message, one string per piece (see ChatData.Encode).
  /// </summary>
  [global::System.Serializable]
  public class CGSendChatMsg : PacketDistributed {
    public const int channelFieldNumber = 1;
    private bool hasChannel;
    private int channel_;
    public bool HasChannel => hasChannel;
    public int Channel { get => channel_; set => SetChannel(value); }
    public void SetChannel(int value) { hasChannel = true; channel_ = value; }

    public const int contentFieldNumber = 2;
    /// <summary>
    /// Pieces keep the order they were added or read in, so a round trip through WriteTo and
    /// MergeFrom keeps their order.
    /// </summary>
    private pbc::PopsicleList<string> content_ = new pbc::PopsicleList<string>();
    public scg::IList<string> contentList => pbc::Lists.AsReadOnly(content_);
    public int contentCount => content_.Count;
    /// <summary>
    /// Reads the stored list directly by position; index must lie in 0..contentCount-1.
    /// </summary>
    public string GetContent(int index) { return content_[index]; }
    public void AddContent(string value) { content_.Add(value); }

    /// <summary>
    /// -1 means no size computed yet; the first SerializedSize call stores the total and later
    /// calls reuse it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasChannel) size += pb::CodedOutputStream.ComputeInt32Size(1, Channel);
      foreach (string element in contentList) {
        // Each piece costs tag + length prefix + UTF-8 bytes: pieces "hi" and "team" give 1+1+2
        // and 1+1+4, 10 bytes in all.
        size += pb::CodedOutputStream.ComputeStringSize(2, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasChannel) output.WriteInt32(1, Channel);
      foreach (string element in contentList) {
        // Each piece gets its own tag 18 rather than one packed block, the form MergeFrom reads
        // back.
        output.WriteString(2, element);
      }
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      // _base must be a CGSendChatMsg or the cast throws; pieces read are appended after any it
      // already holds.
      CGSendChatMsg result = (CGSendChatMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          case 8: result.Channel = input.ReadInt32(); break;
          // Tag 18 is field 2 with wire type 2; each occurrence adds one piece.
          case 18: result.AddContent(input.ReadString()); break;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// Kicks a member out of the war group.
  /// </summary>
  [global::System.Serializable]
  public class CGKickMemberMsg : PacketDistributed {
    public const int playerGuidFieldNumber = 1;
    private bool hasPlayerGuid;
    private long playerGuid_;
    public bool HasPlayerGuid => hasPlayerGuid;
    public long PlayerGuid { get => playerGuid_; set => SetPlayerGuid(value); }
    public void SetPlayerGuid(long value) { hasPlayerGuid = true; playerGuid_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // The guid is a 64-bit varint: a guid of 300 takes 1 tag byte + 2 value bytes, and a
      // negative guid takes 1 + 10.
      if (HasPlayerGuid) size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerGuid);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerGuid) output.WriteInt64(1, PlayerGuid);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGKickMemberMsg result = (CGKickMemberMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          // Tag 8 is field 1 as a varint, read as 64 bits so the full guid is kept.
          case 8: result.PlayerGuid = input.ReadInt64(); break;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    /// <summary>
    /// No field is required, so even a message without a guid counts as complete.
    /// </summary>
    public override bool IsInitialized() { return true; }
  }

  /// <summary>
  /// Gives a war-group member a position (a WarGroupPowerPrototype id); giving the leader
  /// position hands over the leadership.
  /// </summary>
  [global::System.Serializable]
  public class CGChangePositionMsg : PacketDistributed {
    public const int playerGuidFieldNumber = 1;
    private bool hasPlayerGuid;
    private long playerGuid_;
    public bool HasPlayerGuid => hasPlayerGuid;
    public long PlayerGuid { get => playerGuid_; set => SetPlayerGuid(value); }
    public void SetPlayerGuid(long value) { hasPlayerGuid = true; playerGuid_ = value; }

    public const int positionFieldNumber = 2;
    private bool hasPosition;
    private int position_;
    public bool HasPosition => hasPosition;
    public int Position { get => position_; set => SetPosition(value); }
    /// <summary>
    /// Setting the field, even to 0, marks it present so it is written.
    /// </summary>
    public void SetPosition(int value) { hasPosition = true; position_ = value; }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (HasPlayerGuid) size += pb::CodedOutputStream.ComputeInt64Size(1, PlayerGuid);
      // A guid of 300 with position 2 takes (1 + 2) + (1 + 1) = 5 bytes.
      if (HasPosition) size += pb::CodedOutputStream.ComputeInt32Size(2, Position);
      memoizedSerializedSize = size;
      return size;
    }

    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      if (HasPlayerGuid) output.WriteInt64(1, PlayerGuid);
      if (HasPosition) output.WriteInt32(2, Position);
    }

    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      CGChangePositionMsg result = (CGChangePositionMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0:
            return result;
          case 8: result.PlayerGuid = input.ReadInt64(); break;
          // Tag 16 is field 2 as a varint; a position seen twice keeps the later value.
          case 16: result.Position = input.ReadInt32(); break;
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    public override bool IsInitialized() { return true; }
  }
  #endregion
}
