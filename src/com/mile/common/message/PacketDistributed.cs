// Game files name the message base class bare; this makes that name reach the one class below.
global using PacketDistributed = com.mile.common.message.PacketDistributed;

using System;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;

namespace com.mile.common.message
{
    /// <summary>
    /// Base of every protocol message. Each message class has the MessageID member of its own
    /// name, which gives its id and lets CreatePacket make one from an id.
    /// </summary>
    [Serializable]
    public abstract class PacketDistributed : pb::IMessage
    {
        private static readonly Dictionary<Type, MessageID> s_Ids = new Dictionary<Type, MessageID>();

        public abstract int SerializedSize();

        public abstract void WriteTo(pb::CodedOutputStream output);

        public abstract PacketDistributed MergeFrom(pb::CodedInputStream input, PacketDistributed _base);

        public abstract bool IsInitialized();

        void pb::IMessage.MergeFrom(pb::CodedInputStream input)
        {
            MergeFrom(input, this);
        }

        public MessageID getMessageID()
        {
            Type type = GetType();
            lock (s_Ids)
            {
                MessageID id;
                if (!s_Ids.TryGetValue(type, out id))
                {
                    id = (MessageID)Enum.Parse(typeof(MessageID), type.Name);
                    s_Ids[type] = id;
                }
                return id;
            }
        }

        /// <summary>
        /// A new, empty message of the class named like id, or null when no class has that name.
        /// </summary>
        public static PacketDistributed CreatePacket(MessageID id)
        {
            Type type = typeof(PacketDistributed).Assembly.GetType("com.mile.common.message." + id);
            return type == null ? null : (PacketDistributed)Activator.CreateInstance(type);
        }

        public byte[] ToByteArray()
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(SerializedSize()))
            {
                WriteTo(pb::CodedOutputStream.CreateInstance(stream));
                return stream.ToArray();
            }
        }

        public PacketDistributed MergeFrom(byte[] data, int offset, int length)
        {
            return MergeFrom(pb::CodedInputStream.CreateInstance(data, offset, length), this);
        }
    }
}
