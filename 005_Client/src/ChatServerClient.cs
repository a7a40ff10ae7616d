using System;
using ChatData;
using Server;

[System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
public class ChatServerClient : System.ServiceModel.ClientBase<IChatServer>, IChatServer
{
    public ChatServerClient()
    {
    }
    public ChatServerClient(string endpointConfigurationName) : base(endpointConfigurationName)
    {
    }
    public ChatServerClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }
    public ChatServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
    {
    }
    public ChatServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
    {
    }
    public bool UpdateStatus(string user, string Status)
    {
        return base.Channel.UpdateStatus(user, Status);
    }
    public bool Post(string originIP, string user, string status, string message)
    {
        return base.Channel.Post(originIP, user, status, message);
    }
    public bool DM(string originIP, string user, string status, string message, string destination)
    {
        return base.Channel.DM(originIP, user, status, message, destination);
    }
    public void ForwardFile(string user, string destination, string GUID)
    {
        base.Channel.ForwardFile(user, destination, GUID);
    }
    public FilePost RequestFile(string user, string GUID)
    {
        return base.Channel.RequestFile(user, GUID);
    }
    public bool PostFile(string origin, string user, string status, byte[] file, string filename, String destination)
    {
        return base.Channel.PostFile(origin, user, status, file, filename, destination);
    }
    public bool Login(string IP, string port, string username, string password)
    {
        return base.Channel.Login(IP, port, username, password);
    }
    public void Logout(string user)
    {
        base.Channel.Logout(user);
    }
    public DMPost[] getDMStream(string user)
    {
        return base.Channel.getDMStream(user);
    }
    public DMPost[] getDMStreamSince(string user, global::System.DateTime time)
    {
        return base.Channel.getDMStreamSince(user, time);
    }
    public Post[] getStream(string user)
    {
        return base.Channel.getStream(user);
    }
    public Post[] getUpdatedStream(string user, global::System.DateTime time)
    {
        return base.Channel.getUpdatedStream(user, time);
    }
    public Record[] getActiveUsers()
    {
        return base.Channel.getActiveUsers();
    }
}
