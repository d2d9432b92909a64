/*
 * Carries one embedded MergeRule as protobuf field 1, framed as a tag, a varint length and the
 * nested bytes. SerializedSize depends on MergeRule's own size. WriteTo writes the tag, that size
 * and then the rule. MergeFrom parses each field-1 occurrence into a new MergeRule that replaces
 * Rule.
 */
using System;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message {
#region Messages
  [global::System.Serializable]
  public class Login2CenterMergeReport : PacketDistributed {
    public const int ruleFieldNumber = 1;
    private bool hasRule;
    /// <summary>
    /// Starts as an empty MergeRule, so encoding without a prior SetRule emits an empty nested
    /// message: a tag and a zero length.
    /// </summary>
    private MergeRule rule_ = new MergeRule();
    
    private int memoizedSerializedSize = -1;
    public Login2CenterMergeReport() {
    }
    
    public bool HasRule {
      get { return hasRule; }
    }
    public MergeRule Rule {
      get { return rule_; }
      set { SetRule(value); }
    }
    public void SetRule(MergeRule value) {
      hasRule = true;
      rule_ = value;
    }
    
    public override int SerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      int subsize = Rule.SerializedSize();
      size += pb::CodedOutputStream.ComputeTagSize(1) + pb::CodedOutputStream.ComputeRawVarint32Size((uint)subsize) + subsize;
      memoizedSerializedSize = size;
      return size;
    }
    
    public override void WriteTo(pb::CodedOutputStream output) {
      int size = SerializedSize();
      output.WriteTag(1, pb::WireFormat.WireType.LengthDelimited);
      // The length prefix comes from the nested rule's size, which must match the bytes
      // Rule.WriteTo produces next.
      output.WriteRawVarint32((uint)Rule.SerializedSize());
      Rule.WriteTo(output);
    }
    
    public override PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base) {
      Login2CenterMergeReport _this = (Login2CenterMergeReport) _base;
         while (true) {
            uint tag = input.ReadTag();
            switch (tag) {
            case 0: {
              return _this;
            }
            default: {
              input.SkipField(tag);
              break;
            }
            case 10: {
              MergeRule subMessage = new MergeRule();
              input.ReadMessage(subMessage);
              _this.Rule = subMessage;
              break;
            }
            }
         }
    }
    
    public override bool IsInitialized() {
      // Fails only when a set rule fails its own check, and MergeRule's check always returns true.
      if (HasRule && !Rule.IsInitialized()) {
        return false;
      }
      return true;
    }
  }
#endregion
}
