// Stand-in for the protocol-buffer runtime (Google.ProtocolBuffers) that the message files in
// src/com call. NuGet does not serve that runtime, so this writes the wire format itself: varints,
// zig-zag-free int32/int64, length-delimited strings and sub-messages. Only the members the
// message files use are here.
using System;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    public static class WireFormat
    {
        public enum WireType : uint
        {
            Varint = 0,
            Fixed64 = 1,
            LengthDelimited = 2,
            StartGroup = 3,
            EndGroup = 4,
            Fixed32 = 5,
        }

        public static uint MakeTag(int fieldNumber, WireType type)
        {
            return (uint)(fieldNumber << 3) | (uint)type;
        }
    }

    public sealed class CodedOutputStream
    {
        /// <summary>
        /// Writes go straight to this stream, byte by byte. The runtime's class gathers them in a
        /// buffer of its own that Flush empties, so here Flush only flushes the stream.
        /// </summary>
        private readonly Stream output;

        private CodedOutputStream(Stream output)
        {
            this.output = output;
        }

        public static CodedOutputStream CreateInstance(Stream output)
        {
            return new CodedOutputStream(output);
        }

        public void WriteTag(int fieldNumber, WireFormat.WireType type)
        {
            WriteRawVarint32(WireFormat.MakeTag(fieldNumber, type));
        }

        public void WriteInt32(int fieldNumber, int value)
        {
            WriteTag(fieldNumber, WireFormat.WireType.Varint);
            // A negative int32 is sign-extended to 64 bits, as protobuf does.
            WriteRawVarint64((ulong)(long)value);
        }

        public void WriteInt64(int fieldNumber, long value)
        {
            WriteTag(fieldNumber, WireFormat.WireType.Varint);
            WriteRawVarint64((ulong)value);
        }

        public void WriteString(int fieldNumber, string value)
        {
            WriteTag(fieldNumber, WireFormat.WireType.LengthDelimited);
            // A null value is written here as an empty string, where the runtime's writer throws.
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? string.Empty);
            WriteRawVarint32((uint)bytes.Length);
            output.Write(bytes, 0, bytes.Length);
        }

        public void WriteRawVarint32(uint value)
        {
            WriteRawVarint64(value);
        }

        public void WriteRawVarint64(ulong value)
        {
            while (value > 0x7F)
            {
                output.WriteByte((byte)((value & 0x7F) | 0x80));
                value >>= 7;
            }
            output.WriteByte((byte)value);
        }

        public void Flush()
        {
            output.Flush();
        }

        public static int ComputeRawVarint64Size(ulong value)
        {
            int size = 1;
            while (value > 0x7F)
            {
                value >>= 7;
                size++;
            }
            return size;
        }

        public static int ComputeRawVarint32Size(uint value)
        {
            return ComputeRawVarint64Size(value);
        }

        public static int ComputeTagSize(int fieldNumber)
        {
            return ComputeRawVarint32Size(WireFormat.MakeTag(fieldNumber, WireFormat.WireType.Varint));
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return value >= 0 ? ComputeRawVarint32Size((uint)value) : 10;
        }

        public static int ComputeInt64SizeNoTag(long value)
        {
            return ComputeRawVarint64Size((ulong)value);
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return ComputeTagSize(fieldNumber) + ComputeInt32SizeNoTag(value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return ComputeTagSize(fieldNumber) + ComputeInt64SizeNoTag(value);
        }

        public static int ComputeStringSize(string value)
        {
            int length = Encoding.UTF8.GetByteCount(value ?? string.Empty);
            return ComputeRawVarint32Size((uint)length) + length;
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return ComputeTagSize(fieldNumber) + ComputeStringSize(value);
        }
    }
}
