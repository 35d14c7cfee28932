/*
 * Drives SocketServer over loopback TCP. A server is started on a free port, and a TcpClient
 * writes one LedMessage as UTF-8 JSON. The ReceiveMessage handler hands each read to a blocking
 * queue that the test thread takes from. The tests check that a message arrives whole and that a
 * short message after a long one decodes cleanly. They also check that a stopped server frees its
 * port and that a server whose Start failed can still be stopped.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using QueuingSystem.Common.Entity;
using QueuingSystem.Common.SocketHelper;
using QueuingSystem.Common.Utils;
using Xunit;

namespace SyncScreen.Tests
{
    public class SocketServerTests
    {
        /// <summary>
        /// One ReceiveMessage call: the buffer and how many of its bytes were read.
        /// </summary>
        private class Received
        {
            public byte[] Msgs;
            public int MsgLength;
        }

        /// <summary>
        /// Handlers run on the server's receive threads, so a thread-safe queue carries each read
        /// to the test thread.
        /// </summary>
        private readonly BlockingCollection<Received> received = new BlockingCollection<Received>();

        /// <summary>
        /// Port 0 lets the system pick a free port; the listener is stopped at once so the server
        /// can bind that port.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // As StartSocket starts a server and subscribes to it.
        private SocketServer StartServer(int port)
        {
            var server = new SocketServer("127.0.0.1", port);
            server.MaxListen = 10;
            server.Start();
            // Subscribing after Start still catches every message, since reads begin only once a
            // client has connected and sent.
            server.ReceiveMessage += new DG_ReceiveMessage(
                (object sender, byte[] msgs, int msgLength, Socket client) =>
                {
                    received.Add(new Received { Msgs = msgs, MsgLength = msgLength });
                });
            return server;
        }

        // As StopSocket stops it.
        private static void StopServer(SocketServer server)
        {
            // A listening socket reports Connected as false, so Shutdown is mostly skipped and
            // Stop does the closing.
            if (server.Socket.Connected)
            {
                server.Shutdown(SocketShutdown.Both);
            }
            server.Stop();
        }

        private static int Send(TcpClient client, LedMessage message)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonUtils.JsonSerializer(message));
            client.GetStream().Write(bytes, 0, bytes.Length);
            return bytes.Length;
        }

        // Decodes the whole buffer and trims the '\0's, as the StartSocket handler does.
        private LedMessage Next(out int msgLength)
        {
            Received r;
            // Ten seconds bounds the wait, so a lost message fails the test instead of hanging it.
            Assert.True(received.TryTake(out r, TimeSpan.FromSeconds(10)), "no message arrived");
            msgLength = r.MsgLength;
            // Buffers are 4096 bytes, zero-filled past msgLength; the trim removes that padding
            // before the JSON is parsed.
            return JsonUtils.JsonDeserialize<LedMessage>(Encoding.UTF8.GetString(r.Msgs).Trim('\0'));
        }

        [Fact]
        public void AMessageSentArrivesWhole()
        {
            var server = StartServer(FreePort());
            try
            {
                using (var client = new TcpClient("127.0.0.1", ((IPEndPoint)server.Socket.LocalEndPoint).Port))
                {
                    var sent = Send(client, new LedMessage("3", "A001", "请A001号到3号窗口"));
                    int msgLength;
                    var message = Next(out msgLength);
                    // The count equals the bytes written, so the message came in one read.
                    Assert.Equal(sent, msgLength);
                    Assert.Equal("3", message.WindowNo);
                    Assert.Equal("A001", message.TicketNo);
                    Assert.Equal("请A001号到3号窗口", message.StatusText);
                }
            }
            finally
            {
                StopServer(server);
            }
        }

        [Fact]
        public void AShortMessageAfterALongOneHoldsNothingOfIt()
        {
            var port = FreePort();
            var server = StartServer(port);
            try
            {
                using (var client = new TcpClient("127.0.0.1", port))
                {
                    int msgLength;
                    // 300 of '长' take 900 bytes in UTF-8, well within one 4096-byte buffer. The
                    // message that follows is far shorter, so a reused buffer would still hold the
                    // long one's tail behind it.
                    Send(client, new LedMessage("12", "B0123", new string('长', 300)));
                    Next(out msgLength);
                    var sent = Send(client, new LedMessage("1", "C1", "短"));
                    var message = Next(out msgLength);
                    Assert.Equal(sent, msgLength);
                    Assert.Equal("短", message.StatusText);
                }
            }
            finally
            {
                StopServer(server);
            }
        }

        [Fact]
        public void AStoppedServerFreesItsPortForTheNextStart()
        {
            var port = FreePort();
            var first = StartServer(port);
            // A client still connected when the server stops.
            var open = new TcpClient("127.0.0.1", port);
            Send(open, new LedMessage("1", "A1", "first"));
            int msgLength;
            Next(out msgLength);
            // Stop closes the listener and the still-open client before the same port is bound
            // again below.
            StopServer(first);
            open.Close();

            var second = StartServer(port);
            try
            {
                using (var client = new TcpClient("127.0.0.1", port))
                {
                    Send(client, new LedMessage("2", "A2", "second"));
                    Assert.Equal("second", Next(out msgLength).StatusText);
                }
            }
            finally
            {
                StopServer(second);
            }
        }

        [Fact]
        public void StartOnAPortInUseThrowsAndTheServerStillStops()
        {
            var port = FreePort();
            var running = StartServer(port);
            try
            {
                var failed = new SocketServer("127.0.0.1", port);
                // The port is held by running, so Bind inside Start throws; failed keeps its
                // unbound socket and an empty client list.
                Assert.Throws<SocketException>(() => failed.Start());
                // StartSocket keeps the failed server; the next StopSocket must get through.
                StopServer(failed);
            }
            finally
            {
                StopServer(running);
            }
        }
    }
}
