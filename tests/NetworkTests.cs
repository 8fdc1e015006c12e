/*
 * Runs a ClientSocket against a raw loopback TcpListener so the tests see the exact bytes the
 * client sends and can feed it hand-cut frames. The constructor connects the pair. Frame builds
 * the expected wire layout, and ReadExactly pulls bytes off the server socket. Listen routes each
 * decoded body into a queue that Next drains with a timeout.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NetworkTests : IDisposable
{
    /// <summary>
    /// Port 0 lets the OS pick a free port, which the constructor reads back from LocalEndpoint.
    /// </summary>
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    /// <summary>
    /// Receive handlers fill this off the test thread, and each item pairs the packet type with its
    /// body.
    /// </summary>
    readonly BlockingCollection<Tuple<int, byte[]>> received = new BlockingCollection<Tuple<int, byte[]>>();
    ClientSocket client = new ClientSocket("Test");
    Socket server;

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from a freshly connected
    /// pair.
    /// </summary>
    public NetworkTests()
    {
        listener.Start();
        ManualResetEventSlim connected = new ManualResetEventSlim();
        client.Create(c => connected.Set(), "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        NetworkManager.Connect(client);
        // This blocks until the client's connect arrives, so it must follow Connect; only then is
        // the callback awaited for up to 5 seconds.
        server = listener.AcceptSocket();
        Assert.True(connected.Wait(5000));
        Assert.Equal(eSocketState.CONNECTED, client.state);
    }

    public void Dispose()
    {
        server.Close();
        listener.Stop();
        // Resetting the digest to 0 keeps the key 77 that the first test sets from reaching the
        // next test.
        NetworkManager.SetDigest(0);
    }

    /// <summary>
    /// The type (2 bytes) and body length (4 bytes) come first, then the body's hash under the
    /// given key, then the body; only the hash bytes depend on the key.
    /// </summary>
    static byte[] Frame(ePacketType type, object message, ulong key = 0)
    {
        byte[] body = NetworkManager.ToByteArray(message);
        MemoryStream frame = new MemoryStream();
        frame.Write(BitConverter.GetBytes((ushort)type));
        frame.Write(BitConverter.GetBytes((uint)body.Length));
        frame.Write(BitConverter.GetBytes(HashFunction.djb2Hash(body, key)));
        frame.Write(body);
        return frame.ToArray();
    }

    byte[] ReadExactly(int count)
    {
        byte[] data = new byte[count];
        // Receive may return fewer bytes than asked for, so it is repeated until count bytes have
        // arrived.
        for (int got = 0; got < count; )
            got += server.Receive(data, got, count - got, SocketFlags.None);
        return data;
    }

    void Listen(ePacketType type)
    {
        // The handler records the type it was registered for, so the assertions can tell which
        // handler fired.
        client.SetRecvDelegate(type, (c, buff) => received.Add(Tuple.Create((int)type, buff)));
    }

    Tuple<int, byte[]> Next()
    {
        Tuple<int, byte[]> item;
        Assert.True(received.TryTake(out item, 5000), "no packet reached its handler");
        return item;
    }

    [Fact]
    public void FramesGoOutAndComeBackToTheirHandlers()
    {
        NetworkManager.SetDigest(77);
        packet.gLoginGuest login = new packet.gLoginGuest { uid = "guest-1", pw = "secret" };
        NetworkManager.Send(client, ePacketType.BINGO_PACKET_LOGIN_GUEST, NetworkManager.ToByteArray(login));
        // The unkeyed frame only supplies the length, which the key does not change; the bytes
        // read must equal the frame hashed with 77.
        Assert.Equal(Frame(ePacketType.BINGO_PACKET_LOGIN_GUEST, login, 77), ReadExactly(Frame(ePacketType.BINGO_PACKET_LOGIN_GUEST, login).Length));

        Listen(ePacketType.BINGO_PACKET_HOME_ACK);
        Listen(ePacketType.BINGO_PACKET_WALLET_ACK);
        byte[] home = Frame(ePacketType.BINGO_PACKET_HOME_ACK, new packet.gHomeAck { ret = true, msg_new = true });
        byte[] wallet = Frame(ePacketType.BINGO_PACKET_WALLET_ACK, new packet.gWalletAck { ret = true, wallet = new packet.Wallet { coin = 1234 } });

        // two packets in one read
        byte[] both = new byte[home.Length + wallet.Length];
        home.CopyTo(both, 0);
        wallet.CopyTo(both, home.Length);
        server.Send(both);
        Tuple<int, byte[]> first = Next(), second = Next();
        Assert.Equal((int)ePacketType.BINGO_PACKET_HOME_ACK, first.Item1);
        Assert.True(((packet.gHomeAck)NetworkManager.ToObject<packet.gHomeAck>(first.Item2)).msg_new);
        Assert.Equal(1234u, ((packet.gWalletAck)NetworkManager.ToObject<packet.gWalletAck>(second.Item2)).wallet.coin);

        // one packet over three reads, cut inside the header and inside the body
        server.Send(wallet, 0, 5, SocketFlags.None);
        Thread.Sleep(100);
        server.Send(wallet, 5, wallet.Length - 7, SocketFlags.None);
        Thread.Sleep(100);
        Assert.Empty(received);
        server.Send(wallet, wallet.Length - 2, 2, SocketFlags.None);
        Assert.Equal(1234u, ((packet.gWalletAck)NetworkManager.ToObject<packet.gWalletAck>(Next().Item2)).wallet.coin);
    }

    [Fact]
    public void AFrameLongerThanTheBufferIsAReceiveError()
    {
        byte[] header = new byte[14];
        BitConverter.GetBytes((ushort)ePacketType.BINGO_PACKET_HOME_ACK).CopyTo(header, 0);
        // The announced body length alone equals BufferSize, so together with the header the frame
        // cannot fit; no body follows.
        BitConverter.GetBytes((uint)ClientSocket.BufferSize).CopyTo(header, 2);
        server.Send(header);
        SpinWait.SpinUntil(() => client.state == eSocketState.ERROR_RECEIVE, 5000);
        Assert.Equal(eSocketState.ERROR_RECEIVE, client.state);
    }
}
