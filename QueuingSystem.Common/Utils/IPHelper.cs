using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace QueuingSystem.Common.Utils
{
    public static class IPHelper
    {
        /// <summary>
        /// This host's first IPv4 address, or "" when it has none.
        /// </summary>
        public static string GetLocalIP()
        {
            var ip = Dns.GetHostEntry(Dns.GetHostName()).AddressList
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return ip == null ? "" : ip.ToString();
        }
    }
}
