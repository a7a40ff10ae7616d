/*
 * Turns calls on the IChat service contract into Request objects and passes each one to the
 * Server.ChatServer given at construction, which does the real handling. Each operation fills in
 * only the Request fields it needs. Posts and direct messages carry IP, status and message text.
 * File posts carry the bytes and a destination. Login carries IP, port and password, and logout
 * carries only the user.
 */
using System;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Syndication;
using ChatData;

namespace ClientServerChat
{
    public class ChatServer : IChat
    {
        /// <summary>
        /// Every operation uses this shared handler; it is set once in the constructor and never
        /// reassigned here.
        /// </summary>
        Server.ChatServer theserver;
        
        public ChatServer(Server.ChatServer newserver) {
            theserver = newserver;
        }

        /// <summary>
        /// Returns true whatever HandleRequest reports, and DM and PostFile do the same.
        /// </summary>
        bool IChat.Post(string originIP, string user, string status, string message)
        {
            Request post = new Request(RequestType.Post, user);
            post.IP = originIP;
            post.Status = status;
            post.Message = message;
            theserver.HandleRequest(post);

            return true;
        }

        bool IChat.DM(string originIP, string user, string status, string message, string destination)
        {
            Request DM = new Request(RequestType.DM, user);
            DM.IP = originIP;
            DM.Status = status;
            DM.Message = message;
            DM.Destination = destination;
            theserver.HandleRequest(DM);

            return true;
        }

        bool IChat.PostFile(string origin, string user, string status, byte[] file, string destination)
        {
            Request file_post = new Request(RequestType.FilePost, user);
            file_post.IP = origin;
            file_post.Status = status;
            file_post.File = file;
            file_post.Destination = destination;
            theserver.HandleRequest(file_post);

            return true;
        }

        bool IChat.Login(string IP, string port, string username, string password)
        {
            Request loginrequest = new Request(RequestType.Login, username);
            loginrequest.IP = IP;
            loginrequest.Port = port;
            loginrequest.Password = password;
            // Unlike the other operations, login passes HandleRequest's boolean result back to the
            // caller.
            return theserver.HandleRequest(loginrequest);
        }

        void IChat.Logout(string user)
        {
            // Only the user name goes on this request; no IP or status is set.
            Request logout = new Request(RequestType.Logout, user);
            theserver.HandleRequest(logout);
        }

        System.IO.Stream IChat.getStream(string user)
        {
            throw new NotImplementedException();
        }

        System.IO.Stream IChat.getUpdatedStream(string user, DateTime time)
        {
            throw new NotImplementedException();
        }

    }
}
