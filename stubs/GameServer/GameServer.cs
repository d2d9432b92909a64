// Stand-in for the game server, which this fragment does not have. It listens on 127.0.0.1 at
// the port given on its command line, cuts the client's stream into packets with the project's
// own Packet class, decodes each with its message class and prints one line per message
// (id, name, fields). Push sends a message to the connected clients; Answer registers a reply
// built from a request (LoginService.cs: sign-in, roles, create-role, gate; TeamService.cs: the
// team and the war group; WorldService.cs: the scene entered and the requests of the world;
// ShopService.cs: orders and currency exchange; GiftService.cs: the welfare gifts;
// MissionService.cs: tasks and the mentor system; SurfaceService.cs: the mounts; RoleService.cs:
// the role's level, war group, PK mode, equipment, currencies, bag, friends and mentor state).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using com.mile.common.message;
using MelreBex.Net;

public class GameServer
{
    private readonly TcpListener m_Listener;
    private readonly TextWriter m_Output;
    private readonly List<Socket> m_Clients = new List<Socket>();
    private readonly Dictionary<MessageID, Func<PacketDistributed, IEnumerable<PacketDistributed>>> m_Answers =
        new Dictionary<MessageID, Func<PacketDistributed, IEnumerable<PacketDistributed>>>();
    private volatile bool m_Running;

    /// <summary>
    /// The team and war group the server gives the client (TeamService.cs).
    /// </summary>
    public readonly TeamService Team;

    public GameServer(int port, TextWriter output)
    {
        m_Listener = new TcpListener(IPAddress.Loopback, port);
        m_Output = TextWriter.Synchronized(output);
        World = new WorldService(this);
        Login = new LoginService(this);
        Team = new TeamService(this);
        new ShopService(this);
        Gift = new GiftService(this);
        Mission = new MissionService(this);
        Surface = new SurfaceService(this);
        Role = new RoleService(this);
    }

    /// <summary>
    /// The welfare gifts (GiftService.cs).
    /// </summary>
    public readonly GiftService Gift;

    /// <summary>
    /// What is kept of each role (RoleService.cs).
    /// </summary>
    public readonly RoleService Role;

    /// <summary>
    /// The role's mounts (SurfaceService.cs).
    /// </summary>
    public readonly SurfaceService Surface;

    /// <summary>
    /// The world of the scene the user enters.
    /// </summary>
    public readonly WorldService World;

    /// <summary>
    /// The accounts' roles (LoginService.cs).
    /// </summary>
    public readonly LoginService Login;

    /// <summary>
    /// The mission and mentor answers (MissionService.cs).
    /// </summary>
    public readonly MissionService Mission;

    public int Port
    {
        get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; }
    }

    public int ClientCount
    {
        get { lock (m_Clients) { return m_Clients.Count; } }
    }

    public static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: GameServer PORT");
            return 2;
        }
        GameServer server = new GameServer(int.Parse(args[0]), Console.Out);
        server.Start();
        Console.Out.Flush();
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }

    public void Start()
    {
        m_Listener.Start();
        m_Running = true;
        m_Output.WriteLine("listening on 127.0.0.1:" + Port);
        new Thread(Accept) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        m_Running = false;
        m_Listener.Stop();
        lock (m_Clients)
        {
            foreach (Socket client in m_Clients)
            {
                client.Close();
            }
            m_Clients.Clear();
        }
    }

    /// <summary>
    /// Replies to every request with that id with what answer builds from it.
    /// </summary>
    public void Answer(MessageID request, Func<PacketDistributed, IEnumerable<PacketDistributed>> answer)
    {
        m_Answers[request] = answer;
    }

    public void Push(PacketDistributed message)
    {
        PushRaw(Encode(message));
    }

    public static byte[] Encode(PacketDistributed message)
    {
        return Packet.Encode((int)message.getMessageID(), message, ServerDataType.protobuf, true);
    }

    /// <summary>
    /// Sends bytes as they are, in one write, to every connected client.
    /// </summary>
    public void PushRaw(byte[] bytes)
    {
        lock (m_Clients)
        {
            foreach (Socket client in m_Clients)
            {
                client.Send(bytes);
            }
        }
    }

    private void Accept()
    {
        while (m_Running)
        {
            Socket client;
            try
            {
                client = m_Listener.AcceptSocket();
            }
            catch (SocketException)
            {
                return;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            lock (m_Clients)
            {
                m_Clients.Add(client);
            }
            m_Output.WriteLine("client connected");
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    private void Serve(Socket client)
    {
        byte[] pending = new byte[0];
        byte[] chunk = new byte[64 * 1024];
        try
        {
            int read;
            while ((read = client.Receive(chunk)) > 0)
            {
                byte[] joined = new byte[pending.Length + read];
                Buffer.BlockCopy(pending, 0, joined, 0, pending.Length);
                Buffer.BlockCopy(chunk, 0, joined, pending.Length, read);
                pending = joined;
                int used;
                while ((used = TakePacket(client, pending)) > 0)
                {
                    byte[] rest = new byte[pending.Length - used];
                    Buffer.BlockCopy(pending, used, rest, 0, rest.Length);
                    pending = rest;
                }
            }
        }
        catch (SocketException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        lock (m_Clients)
        {
            m_Clients.Remove(client);
        }
        m_Output.WriteLine("client disconnected");
    }

    /// <summary>
    /// Handles the first whole packet in buffer; returns its length, or 0 when none is whole yet.
    /// </summary>
    private int TakePacket(Socket client, byte[] buffer)
    {
        if (buffer.Length < PacketHeader.HeaderLen)
        {
            return 0;
        }
        int bodyLen = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buffer, 0));
        int total = PacketHeader.HeaderLen + bodyLen;
        if (buffer.Length < total)
        {
            return 0;
        }
        Packet packet = new Packet(ServerDataType.protobuf, true);
        packet.Decode(buffer);
        PacketDistributed message = packet.CurrObject;
        if (message == null)
        {
            m_Output.WriteLine("recv " + packet.Header.PacketID + " (unknown id, " + bodyLen + " bytes)");
            return total;
        }
        m_Output.WriteLine("recv " + packet.Header.PacketID + " " + message.GetType().Name + " " + Describe(message));
        Func<PacketDistributed, IEnumerable<PacketDistributed>> answer;
        if (m_Answers.TryGetValue(message.getMessageID(), out answer))
        {
            foreach (PacketDistributed reply in answer(message))
            {
                m_Output.WriteLine("send " + (int)reply.getMessageID() + " " + reply.GetType().Name + " " + Describe(reply));
                client.Send(Encode(reply));
            }
        }
        return total;
    }

    /// <summary>
    /// The message's set fields as {Name=value, ...}; repeated fields as [..], nested messages
    /// the same way.
    /// </summary>
    public static string Describe(PacketDistributed message)
    {
        StringBuilder text = new StringBuilder("{");
        Type type = message.GetType();
        foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            string name = property.Name;
            if (property.GetIndexParameters().Length > 0 || name.StartsWith("Has") && type.GetProperty(name.Substring(3)) != null
                || name.EndsWith("Count") && type.GetProperty(name.Substring(0, name.Length - 5) + "List") != null)
            {
                continue;
            }
            PropertyInfo has = type.GetProperty("Has" + name);
            if (has != null && !(bool)has.GetValue(message))
            {
                continue;
            }
            object value = property.GetValue(message);
            string shown = Value(value);
            if (value is IEnumerable list && !(value is string))
            {
                List<string> items = new List<string>();
                foreach (object item in list)
                {
                    items.Add(Value(item));
                }
                if (items.Count == 0)
                {
                    continue;
                }
                shown = "[" + string.Join(", ", items) + "]";
            }
            if (text.Length > 1)
            {
                text.Append(", ");
            }
            text.Append(name).Append('=').Append(shown);
        }
        return text.Append('}').ToString();
    }

    private static string Value(object value)
    {
        if (value is PacketDistributed nested)
        {
            return Describe(nested);
        }
        if (value is string s)
        {
            return "\"" + s + "\"";
        }
        return Convert.ToString(value);
    }
}
