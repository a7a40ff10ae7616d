/*
 * Sends short push notices to clients over a new TCP connection per message. Every notice is two
 * length-prefixed ASCII strings: a kind ("File", "DM", "Status", "Logoff" or "Login") followed by
 * a GUID or a user name. The single-target senders close the client and let a connection error
 * propagate to the caller, while the broadcast senders skip a user whose socket fails and go on
 * with the rest. Addresses and ports are read from the active user store, so only users in it can
 * be reached.
 */
using System;
using System.Text;
using System.Net.Sockets;
using ChatData;
using System.IO;

namespace ChatServerOptions
{
    class Reply
    {
        
        /// <summary>
        /// Returns true whenever it returns; a failed connect throws out of this method instead.
        /// </summary>
        public static Boolean SendNotificationFile(string IP,  int port, string GUID)
        {
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(Utils.getIPAddress(IP), port);

                Stream stream = client.GetStream();

                PutString("File", stream);
                PutString(GUID, stream);


                stream.Flush();
            }
            finally
            {
                client.Close();
            }


            return true;
        }

        /// <summary>
        /// Only the sender's name is sent; the message text stays on the server.
        /// </summary>
        public static Boolean SendNotificationDM(string IP, int port, string username)
        {
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(Utils.getIPAddress(IP), port);

                Stream stream = client.GetStream();

                PutString("DM", stream);
                PutString(username, stream);


                stream.Flush();
            }
            finally
            {
                client.Close();
            }


            return true;
        }

        /// <summary>
        /// Status notice to every active user except username itself; the status value is not part
        /// of the notice.
        /// </summary>
        public static Boolean NotifyAllStatus(ActiveUserStore<Record> users, string username)
        {
            TcpClient client;
            Stream stream;


            // Each iteration opens, uses and closes its own TcpClient, so a dead peer slows the
            // loop while it waits on the connect but does not stop the peers after it.
            foreach (string name in users.AllUsers())
            {
                if (name != username)
                {

                    client = new TcpClient();
                    try
                    {
                        client.Connect(Utils.getIPAddress(users.getIP(name)), users.getPort(name));

                        stream = client.GetStream();
                        PutString("Status", stream);
                        PutString(username, stream);
                        stream.Flush();
                    }
                    catch (SocketException)
                    {
                        // a user who can't be reached misses this notice; the others still get it
                    }
                    finally
                    {
                        client.Close();
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// TheServer calls this after removing the user, so the departing name is already gone from
        /// the list; the name check still skips it.
        /// </summary>
        public static Boolean NotifyAllLogOff(ActiveUserStore<Record> users, string username)
        {
            TcpClient client;
            Stream stream;


            foreach (string name in users.AllUsers())
            {
                if (name != username)
                {
                   
                    client = new TcpClient();
                    try
                    {
                        client.Connect(Utils.getIPAddress(users.getIP(name)), users.getPort(name));

                        stream = client.GetStream();
                        PutString("Logoff", stream);
                        PutString(username, stream);
                        stream.Flush();
                    }
                    catch (SocketException)
                    {
                        // a user who can't be reached misses this notice; the others still get it
                    }
                    finally
                    {
                        client.Close();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// TheServer calls this before adding the new user, so existing users are told and the
        /// newcomer is not.
        /// </summary>
        public static Boolean NotifyAllLogIn(ActiveUserStore<Record> users, string username)
        {
            TcpClient client;
            Stream stream;

            foreach (string name in users.AllUsers())
            {
                if (name != username)
                {
                    
                    client = new TcpClient();
                    try
                    {
                        client.Connect(Utils.getIPAddress(users.getIP(name)), users.getPort(name));

                        stream = client.GetStream();
                        PutString("Login", stream);
                        PutString(username, stream);
                        stream.Flush();
                    }
                    catch (SocketException)
                    {
                        // a user who can't be reached misses this notice; the others still get it
                    }
                    finally
                    {
                        client.Close();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Writes one length byte and then the ASCII bytes, so "DM" goes out as 2, 68, 77;
        /// characters outside ASCII are encoded as '?'.
        /// </summary>
        static void PutString(string text, Stream stream)
        {
            byte[] buf = System.Text.Encoding.ASCII.GetBytes(text);
            int len = buf.Length;
            stream.WriteByte((byte)len);
            stream.Write(buf, 0, len);
        }

            
        

    }
}
