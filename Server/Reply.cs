/*
 * Sends short notices from the server to clients, each over a new TCP connection that is closed
 * once the notice is written. Every notice is a tag string followed by one argument, and PutString
 * writes both as length-prefixed ASCII. The single-recipient file and DM senders let connection
 * errors escape to the caller. The broadcast methods walk every active user except the one named,
 * look up each address in the ActiveUserStore, and skip recipients whose connection fails with a
 * SocketException.
 */
using System.Net.Sockets;
using System.IO;
using System.Text;
using ChatData;

namespace Server{
    class Reply{

        /// <summary>
        /// Connects to the given address, sends the tag "File" and the file GUID, then closes. A
        /// failed connect throws out of this method after the finally block closes the client, so
        /// when it does return, the result is always true.
        /// </summary>
        public static bool SendNotificationFile(string IP, int port, string GUID) {
            TcpClient client = new TcpClient();
            try {
                client.Connect(Utils.getIPAddress(IP), port);
                Stream stream = client.GetStream();
                PutString("File", stream);
                PutString(GUID, stream);
                stream.Flush();
            } finally {
                client.Close();
            }
            return true;
        } 

        /// <summary>
        /// Works like SendNotificationFile, but the tag is "DM" and the argument is the sender's
        /// name, so the recipient learns who wrote without getting the message text.
        /// </summary>
        public static bool SendNotificationDM(string IP, int port, string username) {
            TcpClient client = new TcpClient();
            try {
                client.Connect(Utils.getIPAddress(IP), port);
                Stream stream = client.GetStream();
                PutString("DM", stream);
                PutString(username, stream);
                stream.Flush();
            } finally {
                client.Close();
            }
            return true;
        }  

        /// <summary>
        /// Sends the changed user's name under the "Status" tag to each other active user. It
        /// returns true whatever happened to the individual sends.
        /// </summary>
        public static bool NotifyAllStatus(ActiveUserStore<Record> users, string username) {
            foreach (string user in users.AllUsers()) {
                if (user != username) {
                    TcpClient client = new TcpClient();
                    try {
                        client.Connect(Utils.getIPAddress(users.getIP(user)), users.getPort(user));
                        Stream stream = client.GetStream();

                        PutString("Status", stream);
                        PutString(username, stream);

                        stream.Flush();
                    } catch (SocketException) {
                        // a user who can't be reached misses this notice; the others still get it
                    } finally {
                        client.Close();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends "Logoff" with the departing name. The caller removes that user first, so the
        /// filter below only matters if the name is still stored.
        /// </summary>
        public static bool NotifyAllLogOff(ActiveUserStore<Record> users, string username) {
            foreach (string user in users.AllUsers()) {
                if (user != username) {
                    TcpClient client = new TcpClient();
                    try {
                        client.Connect(Utils.getIPAddress(users.getIP(user)), users.getPort(user));
                        Stream stream = client.GetStream();

                        PutString("Logoff", stream);
                        PutString(username, stream);

                        stream.Flush();
                    } catch (SocketException) {
                        // a user who can't be reached misses this notice; the others still get it
                    } finally {
                        client.Close();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends "Login" with the new name. The caller runs this before adding the user, so the
        /// newcomer is not in the list walked here.
        /// </summary>
        public static bool NotifyAllLogIn(ActiveUserStore<Record> users, string username) {
            foreach (string user in users.AllUsers()) {
                if (user != username) {
                    TcpClient client = new TcpClient();
                    try {
                        client.Connect(Utils.getIPAddress(users.getIP(user)), users.getPort(user));
                        Stream stream = client.GetStream();

                        PutString("Login", stream);
                        PutString(username, stream);

                        stream.Flush();
                    } catch (SocketException) {
                        // a user who can't be reached misses this notice; the others still get it
                    } finally {
                        client.Close();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Frames a string as one length byte followed by its ASCII bytes, so "DM" becomes 0x02,
        /// 'D', 'M'. A reader must read one byte, then that many bytes.
        /// </summary>
        private static void PutString(string text, Stream stream) {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            int len = bytes.Length;
            stream.WriteByte((byte)len);
            stream.Write(bytes, 0, len);
        }        

    }
}
