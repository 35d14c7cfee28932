using System.Net.Sockets;

namespace QueuingSystem.Common.SocketHelper
{
    /// <summary>
    /// Raised for every read of n &gt; 0 bytes: msgs is a new zero-filled buffer whose first
    /// msgLength bytes were read from client.
    /// </summary>
    public delegate void DG_ReceiveMessage(object sender, byte[] msgs, int msgLength, Socket client);

    public class BaseSocket
    {
        public Socket Socket { get; protected set; }

        public event DG_ReceiveMessage ReceiveMessage;

        public void Shutdown(SocketShutdown how)
        {
            Socket.Shutdown(how);
        }

        protected void OnReceiveMessage(byte[] msgs, int msgLength, Socket client)
        {
            var handler = ReceiveMessage;
            if (handler != null)
            {
                handler(this, msgs, msgLength, client);
            }
        }
    }
}
