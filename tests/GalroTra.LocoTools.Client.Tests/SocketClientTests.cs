/*
 * Tests a native socket client, reached through Module1, against a loopback TcpListener. NewClient
 * builds a zeroed client inside a raw block, and Free tears it down. Each test connects, then
 * feeds events through RouteSocketClientMessage and checks the open state and the receive buffer.
 */
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class SocketClientTests
{
    const uint SocketMessage = 0x8001;

    // The socket part starts 96 bytes before the client C, the hook lies at C+60 (its socket
    // message id at hook+68), the receive buffer at C+92 and its lock at C+100.
    static byte* NewClient()
    {
        // The client pointer sits 96 bytes into this block, so Free must subtract 96 to delete it.
        byte* block = (byte*)Module1.@new(256u);
        // Zeroing leaves every field except the message id at zero before the first call.
        NativeMemory.Clear(block, 256);
        *(uint*)(block + 96 + 60 + 68) = SocketMessage;
        return block + 96;
    }

    static void Free(byte* client)
    {
        // The buffer and the lock live inside the block, so they are released before the block is
        // deleted.
        Module1.FreeReceiveBuffer((altatro.mx*)(client + 92));
        Module1.DestroyCriticalSection((altatro.KCriticalSection*)(client + 100));
        Module1.delete(client - 96);
    }

    static bool Connect(byte* client, int port)
    {
        // The fixed statement pins the literal so native code gets a stable UTF-16 pointer.
        fixed (char* host = "127.0.0.1")
            return Module1.ConnectKltpClient((kltp.KKLTPClient*)client, host, (uint)port);
    }

    static int Port(TcpListener listener) => ((IPEndPoint)listener.LocalEndpoint).Port;

    [Fact]
    public void ConnectsReceivesRoutesMessagesAndCloses()
    {
        // Port 0 lets the system pick a free port, which Port reads back.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        byte* client = NewClient();
        var socketClient = (altatro.KSocketClient*)client;
        var hook = (altatro.KSocketClient*)(client + 60);

        Assert.True(Connect(client, Port(listener)));
        Assert.True(Module1.IsSocketClientOpen(socketClient));
        // This gives 64 bytes of room before the peer's 3 bytes arrive.
        Assert.True(Module1.ResizeReceiveBufferLocked(socketClient, 64));
        using (Socket peer = listener.AcceptSocket())
        {
            peer.Send(new byte[] { 0xB0, 0x05, 0x30 });
            // With the socket message id and event value 1, the client reads the pending bytes
            // into its receive buffer, as the next assertion checks.
            Assert.Equal(0, Module1.RouteSocketClientMessage(hook, SocketMessage, 0u, 1));
            byte* data = Module1.ReceiveBufferData((altatro.mx*)(client + 92));
            Assert.Equal(new byte[] { 0xB0, 0x05, 0x30 }, new System.Span<byte>(data, 3).ToArray());

            // Any other message id is stored at hook+28.
            Assert.Equal(0, Module1.RouteSocketClientMessage(hook, 0x0100u, 7u, 9));
            Assert.Equal(0x0100u, *(uint*)(client + 60 + 28));

            // The KSocket part starts 16 bytes into the block.
            Module1.CloseKSocket((altatro.KSocket*)(client - 80));
            Assert.False(Module1.IsSocketClientOpen(socketClient));
        }
        Free(client);
        listener.Stop();
    }

    [Fact]
    public void NothingListeningFailsAndFdCloseCloses()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        byte* client = NewClient();
        var socketClient = (altatro.KSocketClient*)client;

        Assert.True(Connect(client, Port(listener)));
        // Event value 32 closes the client without any call to CloseKSocket.
        Module1.RouteSocketClientMessage((altatro.KSocketClient*)(client + 60), SocketMessage, 0u, 32);
        Assert.False(Module1.IsSocketClientOpen(socketClient));

        int port = Port(listener);
        // After Stop nothing accepts on the old port, so the second Connect returns false and the
        // client stays closed.
        listener.Stop();
        Assert.False(Connect(client, port));
        Assert.False(Module1.IsSocketClientOpen(socketClient));
        Free(client);
    }
}
