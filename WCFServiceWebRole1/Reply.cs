/*
 * Pushes short notices to chat clients over new TCP connections, one connection per notice and per
 * recipient. Each notice is two length-prefixed ASCII strings written by PutString: a kind such as
 * File, DM, Status, Logoff or Login, then a GUID or user name. The two single-recipient senders
 * let connection errors reach the caller, while the three broadcast senders go through every
 * active user except the one the notice is about and skip any user whose socket fails. Each
 * connection is closed in finally, whether or not the write succeeded.
 */
using System.Web;

using System.Text;

using ChatData;
using System.Net.Sockets;
using System.IO;

namespace WCFServiceWebRole1
{
    class Reply
    {

        /// <summary>
        /// Returns true only when the connect and writes succeed; otherwise the exception
        /// propagates after the connection is closed.
        /// </summary>
        public static bool SendNotificationFile(string IP, int port, string GUID)
        {

            TcpClient aConnection = new TcpClient();


            try
            {
                aConnection.Connect(Utils.getIPAddress(IP), port);


                Stream aStream = aConnection.GetStream();


                PutString("File", aStream);
                PutString(GUID, aStream);
                aStream.Flush();
            }
            finally
            {
                aConnection.Close();
            }

            return true;
        }
        /// <summary>
        /// Same framing as the file notice, with a user name as the payload.
        /// </summary>
        public static bool SendNotificationDM(string IP, int port, string username)
        {

            TcpClient aConnection = new TcpClient();


            try
            {
                aConnection.Connect(Utils.getIPAddress(IP), port);


                Stream aStream = aConnection.GetStream();


                PutString("DM", aStream);
                PutString(username, aStream);
                aStream.Flush();
            }
            finally
            {
                aConnection.Close();
            }

            return true;
        }

        public static bool NotifyAllStatus(ActiveUserStore<Record> users, string username)
        {

            Stream aStream;

            // The user named in the notice is skipped, so nobody is told about their own change;
            // every other user's IP and port are read from the store on each pass.
            foreach (string active in users.AllUsers())
            {
                if (active != username)
                {

                    TcpClient aConnection = new TcpClient();


                    try
                    {
                        aConnection.Connect(Utils.getIPAddress(users.getIP(active)), users.getPort(active));

                        aStream = aConnection.GetStream();

                        PutString("Status", aStream);
                        PutString(username, aStream);
                        aStream.Flush();
                    }
                    catch (SocketException)
                    {
                        // a user who can't be reached misses this notice; the others still get it
                    }
                    finally
                    {
                        aConnection.Close();
                    }
                }

            }

            return true;
        }

        public static bool NotifyAllLogOff(ActiveUserStore<Record> users, string username)
        {

            Stream aStream;

            foreach (string active in users.AllUsers())
            {
                if (active != username)
                {

                    TcpClient aConnection = new TcpClient();


                    try
                    {
                        aConnection.Connect(Utils.getIPAddress(users.getIP(active)), users.getPort(active));

                        aStream = aConnection.GetStream();

                        PutString("Logoff", aStream);
                        PutString(username, aStream);
                        aStream.Flush();
                    }
                    catch (SocketException)
                    {
                        // a user who can't be reached misses this notice; the others still get it
                    }
                    finally
                    {
                        aConnection.Close();
                    }
                }

            }

            return true;
        }

        public static bool NotifyAllLogIn(ActiveUserStore<Record> users, string username)
        {

            Stream aStream;

            foreach (string active in users.AllUsers())
            {
                if (active != username)
                {

                    TcpClient aConnection = new TcpClient();


                    try
                    {
                        aConnection.Connect(Utils.getIPAddress(users.getIP(active)), users.getPort(active));

                        aStream = aConnection.GetStream();

                        PutString("Login", aStream);
                        PutString(username, aStream);
                        aStream.Flush();
                    }
                    catch (SocketException)
                    {
                        // a user who can't be reached misses this notice; the others still get it
                    }
                    finally
                    {
                        aConnection.Close();
                    }
                }

            }

            return true;
        }

        /// <summary>
        /// Writes the string as one length byte followed by its ASCII bytes; characters outside
        /// ASCII are encoded as '?' bytes.
        /// </summary>
        private static void PutString(string text, Stream stream) 
        {
             byte[] buffer = Encoding.ASCII.GetBytes(text);
            int length = buffer.Length;
            // The cast keeps only the low 8 bits, so lengths above 255 do not fit: a 300-byte
            // string gets a prefix of 44 while all 300 bytes are still written.
            stream.WriteByte((byte)length);
             stream.Write(buffer, 0, length);
        }
    }
}
