using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ChatData
{
    public static class Utils
    {
        /// <summary>
        /// Reads a string as the servers write it: one length byte, then that many ASCII bytes.
        /// </summary>
        public static string GetString(Stream stream)
        {
            int len = stream.ReadByte();
            byte[] buf = new byte[Math.Max(len, 0)];
            int read = 0;
            while (read < buf.Length)
            {
                int got = stream.Read(buf, read, buf.Length - read);
                if (got == 0)
                    break;
                read += got;
            }
            return Encoding.ASCII.GetString(buf, 0, read);
        }

        /// <summary>
        /// The address a notice is sent to.
        /// </summary>
        public static IPAddress getIPAddress(string ip)
        {
            return IPAddress.Parse(ip);
        }

        /// <summary>
        /// This machine's IPv4 address, taken from its host name.
        /// </summary>
        public static IPAddress GetIPAddress()
        {
            // Mono answers its own host name with the interfaces' addresses rather than what the
            // name resolves to; in capitals the name is resolved like any other.
            return Dns.GetHostEntry(Dns.GetHostName().ToUpperInvariant()).AddressList
                .First(address => address.AddressFamily == AddressFamily.InterNetwork);
        }

        public static string GetLocalIPAddress()
        {
            return GetIPAddress().ToString();
        }

        public static string EncodePasswordToBase64(string password)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(password));
        }
    }
}
