using System;
using System.Net;
using com.mile.common.message;
using MelreBex.Net;

/// <summary>
/// The header in front of every packet body: body length (header not counted), packet id and
/// return code, each a 4-byte integer.
/// </summary>
public class PacketHeader
{
    public const int HeaderLen = 12;

    public int BodyLen;
    public int PacketID;
    public int RetCode;
}

/// <summary>
/// One packet on the wire: a PacketHeader and a message body, as the client sends and reads it.
/// </summary>
public class Packet
{
    /// <summary>
    /// The session's key; cleared when the player goes back to role selection.
    /// </summary>
    public static byte[] G_AesKey;

    private readonly ServerDataType m_DataType;
    private readonly bool m_NetworkOrder;

    public PacketHeader Header = new PacketHeader();
    public PacketDistributed CurrObject;

    /// <param name="networkOrder">header integers big-endian (network order) rather than the host's</param>
    public Packet(ServerDataType dataType, bool networkOrder)
    {
        m_DataType = dataType;
        m_NetworkOrder = networkOrder;
    }

    /// <summary>
    /// Reads the packet that starts at buffer[0]: the header, then the body as the message class
    /// its id names (CurrObject stays null for an id with no class).
    /// </summary>
    public void Decode(byte[] buffer)
    {
        Header.BodyLen = ReadInt(buffer, 0, m_NetworkOrder);
        Header.PacketID = ReadInt(buffer, 4, m_NetworkOrder);
        Header.RetCode = ReadInt(buffer, 8, m_NetworkOrder);
        CurrObject = PacketDistributed.CreatePacket((MessageID)Header.PacketID);
        if (CurrObject != null && m_DataType == ServerDataType.protobuf)
        {
            CurrObject.MergeFrom(buffer, PacketHeader.HeaderLen, Header.BodyLen);
        }
    }

    /// <summary>
    /// The whole packet for data: header with return code 0, then the body.
    /// </summary>
    public static byte[] Encode(int packetId, PacketDistributed data, ServerDataType dataType, bool networkOrder)
    {
        byte[] body = data.ToByteArray();
        byte[] buffer = new byte[PacketHeader.HeaderLen + body.Length];
        WriteInt(buffer, 0, body.Length, networkOrder);
        WriteInt(buffer, 4, packetId, networkOrder);
        WriteInt(buffer, 8, 0, networkOrder);
        Buffer.BlockCopy(body, 0, buffer, PacketHeader.HeaderLen, body.Length);
        return buffer;
    }

    private static int ReadInt(byte[] buffer, int offset, bool networkOrder)
    {
        int value = BitConverter.ToInt32(buffer, offset);
        return networkOrder ? IPAddress.NetworkToHostOrder(value) : value;
    }

    private static void WriteInt(byte[] buffer, int offset, int value, bool networkOrder)
    {
        byte[] bytes = BitConverter.GetBytes(networkOrder ? IPAddress.HostToNetworkOrder(value) : value);
        Buffer.BlockCopy(bytes, 0, buffer, offset, 4);
    }
}
