/*
 * Declares the WCF contract a chat client calls: status updates, public and direct posts, file
 * upload, forwarding and fetching by a GUID string, login and logout, stream reads (whole or from
 * a DateTime) and the active-user list. The assembly attribute maps this CLR namespace onto the
 * data contract namespace the client expects.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.ServiceRuntime;

// The client's proxy reads the service's types in the contract namespace of its old CLR namespace.
[assembly: System.Runtime.Serialization.ContractNamespace("http://schemas.datacontract.org/2004/07/Server", ClrNamespace = "WCFServiceWebRole1")]

namespace WCFServiceWebRole1
{
    // Define a service contract.
    [ServiceContract]
    public interface IChatServer
    {
        [OperationContract]
        bool UpdateStatus(string user, string Status);

        [OperationContract]
        bool Post(string originIP, string user, string status, string message);

        [OperationContract]
        bool DM(string originIP, string user, string status, string message, string destination);

        /// <summary>
        /// Returns void, so the caller gets no success flag, unlike the bool-returning send
        /// operations.
        /// </summary>
        [OperationContract]
        void ForwardFile(string user, string destination, string GUID);

        [OperationContract]
        FilePost RequestFile(string user, string GUID);

        [OperationContract]
        bool PostFile(string origin, string user, string status, byte[] file, string filename, string destination);

        /// <summary>
        /// Takes the client's IP and port as strings along with the credentials.
        /// </summary>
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
