/*
 * Defines network messages that derive from PacketDistributed and size, write and read themselves
 * in the protocol buffer wire format through the Google.ProtocolBuffers coded streams. A sender
 * fills fields through the Set and Add methods and then calls WriteTo, which first calls
 * SerializedSize; that method caches its total. WriteTo then emits each present field as a tag
 * followed by its value. A receiver passes an instance to MergeFrom, which reads tags until
 * ReadTag returns 0, dispatches on the raw tag value and skips any tag it does not know. Container
 * messages hold lists of nested messages written length-prefixed, and their IsInitialized checks
 * every element.
 */
namespace com.mile.common.message {
  #region messages
  /// <summary>
  /// Carries a repeated field 1 of CooldownInfo messages. Each element goes on the wire as its own
  /// length-delimited entry, so an empty list encodes to zero bytes.
  /// </summary>
  [global::System.Serializable] public class GCUpdateCooldownInfoList : PacketDistributed {
    public const int cooldownInfoFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. Callers get only a read-only view through cooldownInfoList, so
    /// AddCooldownInfo is the way to grow it.
    /// </summary>
    private global::Google.ProtocolBuffers.Collections.PopsicleList<CooldownInfo> cooldownInfo_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<CooldownInfo>();
    public System.Collections.Generic.IList<CooldownInfo> cooldownInfoList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly<CooldownInfo>(cooldownInfo_); }
    }
    public int cooldownInfoCount {
      get { return cooldownInfo_.Count; }
    }
    /// <summary>
    /// The index must lie in 0 to cooldownInfoCount - 1.
    /// </summary>
    public CooldownInfo GetCooldownInfo(int index) {
      return cooldownInfo_[index];
    }
    public void AddCooldownInfo(CooldownInfo value) {
      cooldownInfo_.Add(value);
    }
  /// <summary>
  /// -1 marks the size as not yet computed. Nothing in the class sets it back to -1, so elements
  /// added after the first SerializedSize or WriteTo call are not reflected in the cached total.
  /// </summary>
  private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (CooldownInfo element in cooldownInfoList) {
        int variableMessagePackIndex = element.SerializedSize();
        // Each element costs one tag byte for field 1, a varint length prefix and then the body.
        // For example, a 5-byte element adds 1 + 1 + 5 = 7, and a 200-byte element needs a 2-byte
        // prefix and adds 1 + 2 + 200 = 203.
        size += 1 + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) variableMessagePackIndex) + variableMessagePackIndex;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      // Computes and caches this message's size before any bytes go out. Through the loop in
      // SerializedSize, this also caches each element's size.
      int variableMessagePackIndex = SerializedSize();
      foreach (CooldownInfo element in cooldownInfoList) {
        output.WriteTag(1, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        // The length prefix must equal the number of bytes element.WriteTo then emits, because the
        // reader uses it to bound ReadMessage.
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    /// <summary>
    /// Reads into _base rather than a new instance and returns it. _base must be a
    /// GCUpdateCooldownInfoList or the cast throws InvalidCastException. Elements are appended, so
    /// merging into a filled object keeps its existing entries.
    /// </summary>
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCUpdateCooldownInfoList v = (GCUpdateCooldownInfoList)_base;
      while (true) {
        // ReadTag yields 0 at the end of the input, which ends the loop. Every other tag is (field
        // number << 3) | wire type.
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return v;
          }
          // 10 is field 1 (1 << 3 = 8) plus wire type 2, which is length-delimited.
          case 10: {
            // Each entry gets a fresh CooldownInfo, which ReadMessage fills within the bounds of
            // its length prefix.
            CooldownInfo subBuilder = new CooldownInfo();
            input.ReadMessage(subBuilder);
            v.AddCooldownInfo(subBuilder);
            break;
          }
          default: {
            // Unknown fields, and known fields with an unexpected wire type, are skipped, so input
            // carrying extra fields still parses.
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// Valid only if every element is valid; an empty list is valid.
    /// </summary>
    public override bool IsInitialized() {
      foreach (CooldownInfo element in cooldownInfoList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Holds three optional fields: int32 LevelMin (1), int32 SceneId (2) and a nested Vector3Info
  /// Pos (3). Each scalar has a has-flag set by its setter, so a 0 that was set explicitly is still
  /// written, while an unset field is left out.
  /// </summary>
  [global::System.Serializable] public class TreasureMapInfo : PacketDistributed {
    public const int levelMinFieldNumber = 1;
    private bool hasLevelMin;
    private int levelMin_;
    public bool HasLevelMin {
      get { return hasLevelMin; }
    }
    public int LevelMin {
      get { return levelMin_; }
      set { SetLevelMin(value); }
    }
    public void SetLevelMin(int value) {
      hasLevelMin = true;
      levelMin_ = value;
    }
  
    public const int sceneIdFieldNumber = 2;
    private bool hasSceneId;
    private int sceneId_;
    public bool HasSceneId {
      get { return hasSceneId; }
    }
    public int SceneId {
      get { return sceneId_; }
      set { SetSceneId(value); }
    }
    public void SetSceneId(int value) {
      hasSceneId = true;
      sceneId_ = value;
    }
  
    public const int posFieldNumber = 3;
    private bool hasPos;
    /// <summary>
    /// Starts as a new Vector3Info, so Pos is not null unless a caller passes null to SetPos; in
    /// that case SerializedSize and WriteTo would throw NullReferenceException.
    /// </summary>
    private Vector3Info pos_ = new Vector3Info();
    public bool HasPos {
      get { return hasPos; }
    }
    public Vector3Info Pos {
      get { return pos_; }
      set { SetPos(value); }
    }
    public void SetPos(Vector3Info value) {
      hasPos = true;
      pos_ = value;
    }
  /// <summary>
  /// Same caching rule as the other messages: set every field before the first size or write call.
  /// </summary>
  private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasLevelMin) {
        // Adds a tag byte plus the value's varint. LevelMin 10 adds 2 bytes, while a negative
        // value is sign-extended to 10 bytes and adds 11.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, LevelMin);
      }
      if (HasSceneId) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, SceneId);
      }
      {
        // Pos is counted whether or not HasPos is set, which matches WriteTo, where field 3 is
        // always written.
        int variableMessagePackIndex = Pos.SerializedSize();
        size += 1 + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) variableMessagePackIndex) + variableMessagePackIndex;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int variableMessagePackIndex = SerializedSize();
      if (HasLevelMin) {
        output.WriteInt32(1, LevelMin);
      }
      if (HasSceneId) {
        output.WriteInt32(2, SceneId);
      }
      // Field 3 is written unconditionally, so an instance whose Pos was never set still sends the
      // default Vector3Info after its tag and length.
      output.WriteTag(3, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
      output.WriteRawVarint32((uint) Pos.SerializedSize());
      Pos.WriteTo(output);
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      TreasureMapInfo v = (TreasureMapInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return v;
          }
          // 8 is field 1 as a varint, 16 is field 2 as a varint and 26 is field 3
          // length-delimited. A later occurrence of a scalar overwrites the earlier one.
          case 8: {
            v.SetLevelMin(input.ReadInt32());
            break;
          }
          case 16: {
            v.SetSceneId(input.ReadInt32());
            break;
          }
          case 26: {
            // A repeated field 3 replaces Pos with a new object rather than merging into the
            // existing one.
            Vector3Info subBuilder = new Vector3Info();
            input.ReadMessage(subBuilder);
            v.SetPos(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      // Pos is checked only when it was set, even though WriteTo writes it either way.
      if (HasPos) {
        if (!Pos.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Holds two repeated int32 lists, channels (1) and autoPlay (2), plus an optional int32 Wifi
  /// (3). Its field numbers, tags and encoding match GCSendChatSetting exactly, so bytes written by
  /// one parse into the other.
  /// </summary>
  [global::System.Serializable] public class CGShieldChannel : PacketDistributed {
    public const int channelsFieldNumber = 1;
    private global::Google.ProtocolBuffers.Collections.PopsicleList<int> channels_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<int>();
    public const int autoPlayFieldNumber = 2;
    private global::Google.ProtocolBuffers.Collections.PopsicleList<int> autoPlay_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<int>();
    public const int wifiFieldNumber = 3;
    private bool hasWifi;
    private int wifi_;
  
    public System.Collections.Generic.IList<int> channelsList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly<int>(channels_); }
    }
    public int channelsCount {
      get { return channels_.Count; }
    }
    public int GetChannels(int index) {
      return channels_[index];
    }
    public void AddChannels(int value) {
      channels_.Add(value);
    }
    
    public System.Collections.Generic.IList<int> autoPlayList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly<int>(autoPlay_); }
    }
    public int autoPlayCount {
      get { return autoPlay_.Count; }
    }
    public int GetAutoPlay(int index) {
      return autoPlay_[index];
    }
    public void AddAutoPlay(int value) {
      autoPlay_.Add(value);
    }

    public bool HasWifi {
      get { return hasWifi; }
    }
    public int Wifi {
      get { return wifi_; }
      set { SetWifi(value); }
    }
    public void SetWifi(int value) {
      hasWifi = true;
      wifi_ = value;
    }
  /// <summary>
  /// The totals from both lists and from Wifi are summed once and then cached.
  /// </summary>
  private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in channelsList) {
          dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Repeated ints use the unpacked form, in which each element carries its own one-byte tag.
        // For example, channels [1, 300] costs 1 + 2 varint bytes plus 2 tags, 5 bytes in all.
        size += 1 * channels_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in autoPlayList) {
          dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * autoPlay_.Count;
      }
      if (HasWifi) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Wifi);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int variableMessagePackIndex = SerializedSize();
      // The Count check only skips an empty loop. Elements go out in list order, each written by
      // WriteInt32 with its own tag.
      if (channels_.Count > 0) {
        foreach (int element in channelsList) {
          output.WriteInt32(1, element);
        }
      }
      if (autoPlay_.Count > 0) {
        foreach (int element in autoPlayList) {
          output.WriteInt32(2, element);
        }
      }
      if (HasWifi) {
        output.WriteInt32(3, Wifi);
      }
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      CGShieldChannel v = (CGShieldChannel)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return v;
          }
          // Only the unpacked varint form (tag 8) is read here. A length-delimited form of field 1
          // (tag 10) reaches the default case and is skipped, and so does tag 18 for field 2.
          case 8: {
            // Each occurrence appends, so duplicate values are kept and the order follows the
            // input.
            v.AddChannels(input.ReadInt32());
            break;
          }
          case 16: {
            v.AddAutoPlay(input.ReadInt32());
            break;
          }
          // 24 is field 3 as a varint; a second occurrence overwrites Wifi.
          case 24: {
            v.SetWifi(input.ReadInt32());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// The message has no required fields, so any state counts as valid.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Holds an optional int32 Channel (1) and an optional string ChannelId (2), each with a
  /// has-flag. It serves as the element type of GCChatSendChannelInfo.
  /// </summary>
  [global::System.Serializable] public class ChannelInfo : PacketDistributed {
    public const int channelFieldNumber = 1;
    private bool hasChannel;
    private int channel_;
    public bool HasChannel {
      get { return hasChannel; }
    }
    public int Channel {
      get { return channel_; }
      set { SetChannel(value); }
    }
    public void SetChannel(int value) {
      hasChannel = true;
      channel_ = value;
    }
  
    public const int channelIdFieldNumber = 2;
    private bool hasChannelId;
    /// <summary>
    /// Starts as an empty string with HasChannelId false, so the field stays off the wire until
    /// SetChannelId is called.
    /// </summary>
    private string channelId_ = "";
    public bool HasChannelId {
      get { return hasChannelId; }
    }
    public string ChannelId {
      get { return channelId_; }
      set { SetChannelId(value); }
    }
    public void SetChannelId(string value) {
      hasChannelId = true;
      channelId_ = value;
    }
  private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasChannel) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Channel);
      }
      if (HasChannelId) {
        // Adds a tag byte, a varint byte length and then the UTF-8 bytes. For example, a
        // 4-character ASCII id adds 1 + 1 + 4 = 6.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeStringSize(2, ChannelId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int variableMessagePackIndex = SerializedSize();
      if (HasChannel) {
        output.WriteInt32(1, Channel);
      }
      if (HasChannelId) {
        output.WriteString(2, ChannelId);
      }
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      ChannelInfo v = (ChannelInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return v;
          }
          case 8: {
            v.SetChannel(input.ReadInt32());
            break;
          }
          // 18 is field 2 with wire type 2, a length-prefixed string.
          case 18: {
            v.SetChannelId(input.ReadString());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Holds repeated ChannelInfo entries (1) followed by an optional int32 Operate (2).
  /// </summary>
  [global::System.Serializable] public class GCChatSendChannelInfo : PacketDistributed {
    public const int channelInfosFieldNumber = 1;
    private global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ChannelInfo> channelInfos_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<global::com.mile.common.message.ChannelInfo>();
    public const int operateFieldNumber = 2;
    private bool hasOperate;
    private int operate_;
  
    public System.Collections.Generic.IList<global::com.mile.common.message.ChannelInfo> channelInfosList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly<global::com.mile.common.message.ChannelInfo>(channelInfos_); }
    }
    public int channelInfosCount {
      get { return channelInfos_.Count; }
    }
    public global::com.mile.common.message.ChannelInfo GetChannelInfos(int index) {
      return channelInfos_[index];
    }
    public void AddChannelInfos(global::com.mile.common.message.ChannelInfo value) {
      channelInfos_.Add(value);
    }
    
    public bool HasOperate {
      get { return hasOperate; }
    }
    public int Operate {
      get { return operate_; }
      set { SetOperate(value); }
    }
    public void SetOperate(int value) {
      hasOperate = true;
      operate_ = value;
    }
  private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (global::com.mile.common.message.ChannelInfo element in channelInfosList) {
        int variableMessagePackIndex = element.SerializedSize();
        // Each entry has the same length-delimited cost as a cooldown element. For example, an
        // entry with Channel 3 and no ChannelId is 2 bytes, so it adds 1 + 1 + 2 = 4.
        size += 1 + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) variableMessagePackIndex) + variableMessagePackIndex;
      }
      if (HasOperate) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(2, Operate);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int variableMessagePackIndex = SerializedSize();
      foreach (global::com.mile.common.message.ChannelInfo element in channelInfosList) {
        output.WriteTag(1, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
      // Operate follows the list on the wire, but MergeFrom accepts the two fields in any order.
      if (HasOperate) {
        output.WriteInt32(2, Operate);
      }
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCChatSendChannelInfo v = (GCChatSendChannelInfo)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return v;
          }
          case 10: {
            // Each entry gets a new ChannelInfo that is appended to channelInfos_ after
            // ReadMessage fills it.
            global::com.mile.common.message.ChannelInfo subBuilder = new global::com.mile.common.message.ChannelInfo();
            input.ReadMessage(subBuilder);
            v.AddChannelInfos(subBuilder);
            break;
          }
          case 16: {
            // If Operate appears more than once, the last value read is kept.
            v.SetOperate(input.ReadInt32());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      // A single ChannelInfo that fails its check fails the whole message.
      foreach (global::com.mile.common.message.ChannelInfo element in channelInfosList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Holds only a repeated field 1 of LampData messages, which are sized, written and read the same
  /// way as the cooldown list.
  /// </summary>
  [global::System.Serializable] public class GCPushLamp : PacketDistributed {
    public const int lampDatasFieldNumber = 1;
    private global::Google.ProtocolBuffers.Collections.PopsicleList<LampData> lampDatas_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<LampData>();
    public System.Collections.Generic.IList<LampData> lampDatasList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly<LampData>(lampDatas_); }
    }
    public int lampDatasCount {
      get { return lampDatas_.Count; }
    }
    public LampData GetLampDatas(int index) {
      return lampDatas_[index];
    }
    public void AddLampDatas(LampData value) {
      lampDatas_.Add(value);
    }
  private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      foreach (LampData element in lampDatasList) {
        int variableMessagePackIndex = element.SerializedSize();
        // Each entry costs a tag byte, a varint length and the body; with no entries the message
        // encodes to zero bytes.
        size += 1 + global::Google.ProtocolBuffers.CodedOutputStream.ComputeRawVarint32Size((uint) variableMessagePackIndex) + variableMessagePackIndex;
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int variableMessagePackIndex = SerializedSize();
      foreach (LampData element in lampDatasList) {
        output.WriteTag(1, global::Google.ProtocolBuffers.WireFormat.WireType.LengthDelimited);
        output.WriteRawVarint32((uint) element.SerializedSize());
        element.WriteTo(output);
      }
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCPushLamp v = (GCPushLamp)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return v;
          }
          case 10: {
            LampData subBuilder = new LampData();
            input.ReadMessage(subBuilder);
            // Entries are appended in arrival order, so lampDatasList keeps the sender's order.
            v.AddLampDatas(subBuilder);
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      // An uninitialized LampData fails the whole message.
      foreach (LampData element in lampDatasList) {
        if (!element.IsInitialized()) return false;
      }
      return true;
    }
  }
  
  /// <summary>
  /// Uses the same fields, tags and encoding as CGShieldChannel, field for field.
  /// </summary>
  [global::System.Serializable] public class GCSendChatSetting : PacketDistributed {
    public const int channelsFieldNumber = 1;
    private global::Google.ProtocolBuffers.Collections.PopsicleList<int> channels_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<int>();
    public const int autoPlayFieldNumber = 2;
    private global::Google.ProtocolBuffers.Collections.PopsicleList<int> autoPlay_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<int>();
    public const int wifiFieldNumber = 3;
    private bool hasWifi;
    private int wifi_;
  
    public System.Collections.Generic.IList<int> channelsList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly<int>(channels_); }
    }
    public int channelsCount {
      get { return channels_.Count; }
    }
    public int GetChannels(int index) {
      return channels_[index];
    }
    public void AddChannels(int value) {
      channels_.Add(value);
    }
    
    public System.Collections.Generic.IList<int> autoPlayList {
      get { return global::Google.ProtocolBuffers.Collections.Lists.AsReadOnly<int>(autoPlay_); }
    }
    public int autoPlayCount {
      get { return autoPlay_.Count; }
    }
    public int GetAutoPlay(int index) {
      return autoPlay_[index];
    }
    public void AddAutoPlay(int value) {
      autoPlay_.Add(value);
    }

    public bool HasWifi {
      get { return hasWifi; }
    }
    public int Wifi {
      get { return wifi_; }
      set { SetWifi(value); }
    }
    public void SetWifi(int value) {
      hasWifi = true;
      wifi_ = value;
    }
  private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      {
        int dataSize = 0;
        foreach (int element in channelsList) {
          dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Also unpacked: dataSize plus one tag byte per element. For example, autoPlay [0, 0, 1]
        // costs 3 varint bytes and 3 tags, 6 bytes in all.
        size += 1 * channels_.Count;
      }
      {
        int dataSize = 0;
        foreach (int element in autoPlayList) {
          dataSize += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * autoPlay_.Count;
      }
      if (HasWifi) {
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(3, Wifi);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int variableMessagePackIndex = SerializedSize();
      // An empty list writes nothing; a non-empty one writes one tagged varint per element.
      if (channels_.Count > 0) {
        foreach (int element in channelsList) {
          output.WriteInt32(1, element);
        }
      }
      if (autoPlay_.Count > 0) {
        foreach (int element in autoPlayList) {
          output.WriteInt32(2, element);
        }
      }
      if (HasWifi) {
        output.WriteInt32(3, Wifi);
      }
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GCSendChatSetting v = (GCSendChatSetting)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return v;
          }
          case 8: {
            // Tag 8 appends to channels and tag 16 appends to autoPlay; a length-delimited form of
            // either field is skipped by the default case.
            v.AddChannels(input.ReadInt32());
            break;
          }
          case 16: {
            v.AddAutoPlay(input.ReadInt32());
            break;
          }
          case 24: {
            // A second tag 24 overwrites Wifi.
            v.SetWifi(input.ReadInt32());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    public override bool IsInitialized() {
      return true;
    }
  }
  
  /// <summary>
  /// Holds one optional int64 RoomId in field 1.
  /// </summary>
  [global::System.Serializable] public class GGDestoryFightRoomMsg : PacketDistributed {
    public const int roomIdFieldNumber = 1;
    private bool hasRoomId;
    private long roomId_;
    public bool HasRoomId {
      get { return hasRoomId; }
    }
    public long RoomId {
      get { return roomId_; }
      set { SetRoomId(value); }
    }
    public void SetRoomId(long value) {
      hasRoomId = true;
      roomId_ = value;
    }
  private int memoizedSerializedSize = -1;
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (HasRoomId) {
        // Adds a tag byte plus a varint of 1 to 10 bytes. RoomId 1 adds 2 bytes, and a negative
        // RoomId takes the full 10 bytes and adds 11.
        size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt64Size(1, RoomId);
      }
      memoizedSerializedSize = size;
      return size;
    }
    public override void WriteTo(global::Google.ProtocolBuffers.CodedOutputStream output) {
      int variableMessagePackIndex = SerializedSize();
      // RoomId is written only after SetRoomId; an instance where it was never set encodes to zero
      // bytes.
      if (HasRoomId) {
        output.WriteInt64(1, RoomId);
      }
    }
    
    public override PacketDistributed MergeFrom(global::Google.ProtocolBuffers.CodedInputStream input, PacketDistributed _base) {
      GGDestoryFightRoomMsg v = (GGDestoryFightRoomMsg)_base;
      while (true) {
        uint tag = input.ReadTag();
        switch (tag) {
          case 0: {
            return v;
          }
          case 8: {
            // 8 is field 1 as a varint, read as a 64-bit value; a later occurrence overwrites an
            // earlier one.
            v.SetRoomId(input.ReadInt64());
            break;
          }
          default: {
            input.SkipField(tag);
            break;
          }
        }
      }
    }
    
    /// <summary>
    /// The message has no required fields, so it always reports valid.
    /// </summary>
    public override bool IsInitialized() {
      return true;
    }
  }
  #endregion
}
