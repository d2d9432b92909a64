// Stand-in for the protocol-buffer runtime's reader (see CodedOutputStream.cs).
using System;
using System.Text;

namespace Google.ProtocolBuffers
{
    public sealed class CodedInputStream
    {
        private readonly byte[] buffer;
        private int position;
        // End of the message being read: the buffer's end, or a sub-message's end while
        // ReadMessage reads it.
        private int limit;

        private CodedInputStream(byte[] buffer, int offset, int length)
        {
            this.buffer = buffer;
            position = offset;
            limit = offset + length;
        }

        public static CodedInputStream CreateInstance(byte[] buffer)
        {
            return new CodedInputStream(buffer, 0, buffer.Length);
        }

        public static CodedInputStream CreateInstance(byte[] buffer, int offset, int length)
        {
            return new CodedInputStream(buffer, offset, length);
        }

        public bool IsAtEnd
        {
            get { return position >= limit; }
        }

        /// <summary>
        /// The next field's tag, or 0 at the end of the message.
        /// </summary>
        public uint ReadTag()
        {
            if (IsAtEnd)
            {
                return 0;
            }
            return ReadRawVarint32();
        }

        public int ReadInt32()
        {
            return (int)ReadRawVarint64();
        }

        public long ReadInt64()
        {
            return (long)ReadRawVarint64();
        }

        public string ReadString()
        {
            int length = (int)ReadRawVarint32();
            CheckAvailable(length);
            string value = Encoding.UTF8.GetString(buffer, position, length);
            position += length;
            return value;
        }

        /// <summary>
        /// Reads a length-prefixed sub-message into builder.
        /// </summary>
        public void ReadMessage(IMessage builder)
        {
            int length = (int)ReadRawVarint32();
            CheckAvailable(length);
            int oldLimit = limit;
            limit = position + length;
            builder.MergeFrom(this);
            position = limit;
            limit = oldLimit;
        }

        /// <summary>
        /// Reads past the value of the field whose tag was just read, by the tag's wire type; false
        /// for an end-group tag, which has no value.
        /// </summary>
        public bool SkipField(uint tag)
        {
            switch ((WireFormat.WireType)(tag & 7))
            {
                case WireFormat.WireType.Varint:
                    ReadRawVarint64();
                    return true;
                case WireFormat.WireType.Fixed64:
                    SkipRawBytes(8);
                    return true;
                case WireFormat.WireType.LengthDelimited:
                    SkipRawBytes((int)ReadRawVarint32());
                    return true;
                case WireFormat.WireType.StartGroup:
                    uint inner;
                    while ((inner = ReadTag()) != 0 && SkipField(inner))
                    {
                    }
                    return true;
                case WireFormat.WireType.EndGroup:
                    return false;
                case WireFormat.WireType.Fixed32:
                    SkipRawBytes(4);
                    return true;
                default:
                    throw new InvalidProtocolBufferException("invalid wire type");
            }
        }

        private void SkipRawBytes(int count)
        {
            CheckAvailable(count);
            position += count;
        }

        public uint ReadRawVarint32()
        {
            return (uint)ReadRawVarint64();
        }

        public ulong ReadRawVarint64()
        {
            ulong result = 0;
            for (int shift = 0; shift < 64; shift += 7)
            {
                CheckAvailable(1);
                byte b = buffer[position++];
                result |= (ulong)(b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                {
                    return result;
                }
            }
            throw new InvalidProtocolBufferException("malformed varint");
        }

        private void CheckAvailable(int count)
        {
            if (count < 0 || position + count > limit)
            {
                throw new InvalidProtocolBufferException("truncated message");
            }
        }
    }

    /// <summary>
    /// A message that ReadMessage can fill; the project's message base class implements it.
    /// </summary>
    public interface IMessage
    {
        void MergeFrom(CodedInputStream input);
    }

    public class InvalidProtocolBufferException : System.IO.IOException
    {
        public InvalidProtocolBufferException(string message) : base(message)
        {
        }
    }
}
