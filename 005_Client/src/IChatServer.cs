using System;
using System.ServiceModel;
using Server;

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
[ServiceContract(ConfigurationName = "IChatServer")]
public interface IChatServer
{
    [OperationContract(Action = "http://tempuri.org/IChatServer/UpdateStatus", ReplyAction = "http://tempuri.org/IChatServer/UpdateStatusResponse")]
    bool UpdateStatus(String user, String Status);
    [OperationContract(Action = "http://tempuri.org/IChatServer/Post", ReplyAction = "http://tempuri.org/IChatServer/PostResponse")]
    bool Post(String originIP, String user, String status, String message);
    [OperationContract(Action = "http://tempuri.org/IChatServer/DM", ReplyAction = "http://tempuri.org/IChatServer/DMResponse")]
    bool DM(String originIP, String user, String status, String message, String destination);
    [OperationContract(Action = "http://tempuri.org/IChatServer/ForwardFile", ReplyAction = "http://tempuri.org/IChatServer/ForwardFileResponse")]
    void ForwardFile(String user, String destination, String GUID);
    [OperationContract(Action = "http://tempuri.org/IChatServer/RequestFile", ReplyAction = "http://tempuri.org/IChatServer/RequestFileResponse")]
    FilePost RequestFile(String user, String GUID);
    [OperationContract(Action = "http://tempuri.org/IChatServer/PostFile", ReplyAction = "http://tempuri.org/IChatServer/PostFileResponse")]
    bool PostFile(String origin, String user, String status, byte[] file, String filename, String destination);
    [OperationContract(Action = "http://tempuri.org/IChatServer/Login", ReplyAction = "http://tempuri.org/IChatServer/LoginResponse")]
    bool Login(String IP, String port, String username, String password);
    [OperationContract(Action = "http://tempuri.org/IChatServer/Logout", ReplyAction = "http://tempuri.org/IChatServer/LogoutResponse")]
    void Logout(String user);
    [OperationContract(Action = "http://tempuri.org/IChatServer/getDMStream", ReplyAction = "http://tempuri.org/IChatServer/getDMStreamResponse")]
    Server.DMPost[] getDMStream(String user);
    [OperationContract(Action = "http://tempuri.org/IChatServer/getDMStreamSince", ReplyAction = "http://tempuri.org/IChatServer/getDMStreamSinceResponse")]
    Server.DMPost[] getDMStreamSince(String user, System.DateTime time);
    [OperationContract(Action = "http://tempuri.org/IChatServer/getStream", ReplyAction = "http://tempuri.org/IChatServer/getStreamResponse")]
    Server.Post[] getStream(String user);
    [OperationContract(Action = "http://tempuri.org/IChatServer/getUpdatedStream", ReplyAction = "http://tempuri.org/IChatServer/getUpdatedStreamResponse")]
    Server.Post[] getUpdatedStream(String user, System.DateTime time);
    [OperationContract(Action = "http://tempuri.org/IChatServer/getActiveUsers", ReplyAction = "http://tempuri.org/IChatServer/getActiveUsersResponse")]
    Server.Record[] getActiveUsers();
}
