/*
 * The service contract for chat: posting, direct messages, sending files and handling them by
 * GUID, login and logout, and fetching post, direct message and active-user lists. The
 * assembly-level ContractNamespace serializes this namespace's data types under the namespace the
 * client's proxy reads, so both sides agree on their names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

// The client's proxy reads the service's types in the contract namespace of its old CLR namespace.
[assembly: ContractNamespace("http://schemas.datacontract.org/2004/07/Server", ClrNamespace = "ChatServerOptions")]

namespace ChatServerOptions
{
    /// <summary>
    /// Each member marked OperationContract is an operation clients can call; renaming a method or
    /// a parameter changes what existing proxies send.
    /// </summary>
    [ServiceContract]
    public interface IChatServer
    {
        [OperationContract]
        bool UpdateStatus(string user, string Status);

        [OperationContract]
        bool Post(string originIP, string user, string status, string message);

        [OperationContract]
        bool DM(string originIP, string user, string status, string message, string destination);

        [OperationContract]
        void ForwardFile(string user, string destination, string GUID);

        [OperationContract]
        FilePost RequestFile(string user, string GUID);

        /// <summary>
        /// The file's bytes travel as one array within a single message.
        /// </summary>
        [OperationContract]
        bool PostFile(string origin, string user, string status, byte[] file, string filename, string destination);

        [OperationContract]
        bool Login(string IP, string port, string username, string password);

        [OperationContract]
        void Logout(string user);

        [OperationContract]
        List<DMPost> getDMStream(string user);

        [OperationContract]
        List<DMPost> getDMStreamSince(string user, DateTime time);

        [OperationContract]
        List<Post> getStream(string user);

        [OperationContract]
        List<Post> getUpdatedStream(string user, DateTime time);

        [OperationContract]
        List<Record> getActiveUsers();
    }
}
