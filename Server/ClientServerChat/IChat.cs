/*
 * Declares the WCF service contract for the chat server. Each method is marked as an operation a
 * client can call remotely: posting, direct messages, file posts, login, logout and two stream
 * reads.
 */
using System;
using System.Web;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;

namespace ClientServerChat
{
    [ServiceContract]
    public interface IChat
    {
        [OperationContract]
        bool Post(string originIP, string user, string status, string message);

        [OperationContract]
        bool DM(string originIP, string user, string status, string message, string destination);

        [OperationContract]
        bool PostFile(string origin, string user, string status, byte[] file, string destination);

        /// <summary>
        /// The port is a string, and the implementation copies it onto the request unchanged.
        /// </summary>
        [OperationContract]
        bool Login(string IP, string port, string username, string password);

        [OperationContract]
        void Logout(string user);

        [OperationContract]
        Stream getStream(string user);

        [OperationContract]
        Stream getUpdatedStream(string user, DateTime time);
    }
}
