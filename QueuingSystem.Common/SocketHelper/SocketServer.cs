using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace QueuingSystem.Common.SocketHelper
{
    /// <summary>
    /// A TCP listener: clients are accepted and read on background threads.
    /// </summary>
    public class SocketServer : BaseSocket
    {
        private const int BufferSize = 4096;

        private readonly string ip;
        private readonly int port;
        private readonly List<Socket> clients = new List<Socket>();

        /// <summary>
        /// The listen backlog.
        /// </summary>
        public int MaxListen { get; set; }

        public SocketServer(string ip, int port)
        {
            this.ip = ip;
            this.port = port;
            Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        /// <summary>
        /// Binds and listens, then returns. A bad address or a port in use throws from here.
        /// </summary>
        public void Start()
        {
            Socket.Bind(new IPEndPoint(IPAddress.Parse(ip), port));
            Socket.Listen(MaxListen);
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Closes the listener and every open client; their threads end on the closed sockets.
        /// </summary>
        public void Stop()
        {
            Socket.Close();
            lock (clients)
            {
                foreach (var client in clients)
                {
                    client.Close();
                }
                clients.Clear();
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = Socket.Accept();
                    lock (clients)
                    {
                        clients.Add(client);
                    }
                    new Thread(() => Receive(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Receive(Socket client)
        {
            try
            {
                while (true)
                {
                    // A new buffer each time: the receiver decodes the whole buffer, so no bytes
                    // of an earlier message may be left in it.
                    var buffer = new byte[BufferSize];
                    var n = client.Receive(buffer);
                    if (n <= 0)
                    {
                        break;
                    }
                    OnReceiveMessage(buffer, n, client);
                }
            }
            catch (Exception)
            {
                // A failed client is dropped; the server goes on.
            }
            lock (clients)
            {
                clients.Remove(client);
            }
            client.Close();
        }
    }
}
