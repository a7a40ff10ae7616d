/*
 * Exposes a chat service over WCF: each contract operation on ChatServer packs its arguments into
 * a Request tagged with a RequestType and hands it to the one Server.ChatServer held by the
 * instance. Callers get no data back from these handlers, and the bool operations report true once
 * HandleRequest returns.
 */
using System;
using System.IO;
using System.ServiceModel;
using ChatData;
using Server;

namespace ClientServerChat
{
    [ServiceContract]
        
    public interface IChat
    {
        [OperationContract] bool Post(string originIP, string user, string status, string message);
        [OperationContract] bool DM(string originIP, string user, string status, string message, string destination);
        [OperationContract] bool PostFile(string origin, string user, string status, FileStream file, string destination);
        [OperationContract] bool Login(string IP, string port, string username, string password);
        [OperationContract] void Logout(string user);
        [OperationContract] Stream getStream(string user);
        [OperationContract] Stream getUpdatedStream(string user, DateTime time);
    }
    public partial class ChatServer : IChat
    {
        /// <summary>
        /// Every operation on this instance forwards to this same backend object, so any state it
        /// keeps is shared across the calls that this instance serves.
        /// </summary>
        private Server.ChatServer theserver = new Server.ChatServer();

        bool IChat.Post(string originIP, string user, string status, string message)
        {
            // Post and DM differ only in their RequestType and in DM setting Destination; Post
            // leaves Destination unset.
            Request request = new Request(RequestType.postmessage, user);
            request.IP = originIP;
            request.Status = status;
            request.Message = message;
            theserver.HandleRequest(request);
            return true;
        }
        bool IChat.DM(string originIP, string user, string status, string message, string destination)
        {
            Request request = new Request(RequestType.DM, user);
            request.IP = originIP;
            request.Status = status;
            request.Message = message;
            request.Destination = destination;
            theserver.HandleRequest(request);
            return true;
        }

        bool IChat.PostFile(string origin, string user, string status, FileStream file, string destination)
        {
            Request request = new Request(RequestType.PostFile, user);
            request.IP = origin;
            request.Status = status;
            request.File = file;
            request.Destination = destination;
            theserver.HandleRequest(request);
            return true;
        }
        /// <summary>
        /// Login is the only operation that sets Port and Password, and the username becomes the
        /// Request's user.
        /// </summary>
        bool IChat.Login(string IP, string port, string username, string password)
        {
            Request request = new Request(RequestType.login, username);
            request.IP = IP;
            request.Port = port;
            request.Password = password;
            theserver.HandleRequest(request);
            return true;
        }

        void IChat.Logout(string user)
        {
            // Logout carries only the user name, with no IP or status.
            Request request = new Request(RequestType.logout, user);
            theserver.HandleRequest(request);
        }
    }
}
