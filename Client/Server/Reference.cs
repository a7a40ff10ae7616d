#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public partial class ChatServerClient : System.ServiceModel.ClientBase<IChatServer>, IChatServer {
    
    public ChatServerClient() {
    }
    
    public ChatServerClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ChatServerClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ChatServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ChatServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public bool UpdateStatus(string user, string Status) {
        return base.Channel.UpdateStatus(user, Status);
    }
    
    public bool Post(string originIP, string user, string status, string message) {
        return base.Channel.Post(originIP, user, status, message);
    }
    
    public bool DM(string originIP, string user, string status, string message, string destination) {
        return base.Channel.DM(originIP, user, status, message, destination);
    }
    
    public void ForwardFile(string user, string destination, string GUID) {
        base.Channel.ForwardFile(user, destination, GUID);
    }
    
    public Server.FilePost RequestFile(string user, string GUID) {
        return base.Channel.RequestFile(user, GUID);
    }
    
    public bool PostFile(string origin, string user, string status, byte[] file, string filename, string destination) {
        return base.Channel.PostFile(origin, user, status, file, filename, destination);
    }
    
    public bool Login(string IP, string port, string username, string password) {
        return base.Channel.Login(IP, port, username, password);
    }
    
    public void Logout(string user) {
        base.Channel.Logout(user);
    }
    
    public Server.DMPost[] getDMStream(string user) {
        return base.Channel.getDMStream(user);
    }
    
    public Server.DMPost[] getDMStreamSince(string user, System.DateTime time) {
        return base.Channel.getDMStreamSince(user, time);
    }
    
    public Server.Post[] getStream(string user) {
        return base.Channel.getStream(user);
    }
    
    public Server.Post[] getUpdatedStream(string user, System.DateTime time) {
        return base.Channel.getUpdatedStream(user, time);
    }
    
    public Server.Record[] getActiveUsers() {
        return base.Channel.getActiveUsers();
    }
}
#pragma warning restore 1591
namespace Server {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FilePost", Namespace="http://schemas.datacontract.org/2004/07/Server")]
    public partial class FilePost : object, System.Runtime.Serialization.IExtensibleDataObject, ChatData.IGetTime {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] FileField;
        
        private string GUIDField;
        
        private string LocalFileField;
        
        private System.DateTime TimeField;
        
        private string UserField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] File {
            get {
                return this.FileField;
            }
            set {
                this.FileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                this.GUIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocalFile {
            get {
                return this.LocalFileField;
            }
            set {
                this.LocalFileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Time {
            get {
                return this.TimeField;
            }
            set {
                this.TimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
        
        public System.DateTime getTime() {
            return this.Time;
        }
    }
}

namespace Server {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Post", Namespace="http://schemas.datacontract.org/2004/07/Server")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Server.DMPost))]
    public partial class Post : object, System.Runtime.Serialization.IExtensibleDataObject, ChatData.IGetTime {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string IPField;
        
        private string MessageContentField;
        
        private System.DateTime TimeField;
        
        private string UserField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IP {
            get {
                return this.IPField;
            }
            set {
                this.IPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageContent {
            get {
                return this.MessageContentField;
            }
            set {
                this.MessageContentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Time {
            get {
                return this.TimeField;
            }
            set {
                this.TimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User {
            get {
                return this.UserField;
            }
            set {
                this.UserField = value;
            }
        }
        
        public System.DateTime getTime() {
            return this.Time;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DMPost", Namespace="http://schemas.datacontract.org/2004/07/Server")]
    public partial class DMPost : Server.Post {
        
        private string OriginField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
    }
}

namespace Server {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Record", Namespace="http://schemas.datacontract.org/2004/07/Server")]
    public partial class Record : object, System.Runtime.Serialization.IExtensibleDataObject, ChatData.IRecord {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string IpField;
        
        private int PortField;
        
        private string StatusField;
        
        private string UsernameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ip {
            get {
                return this.IpField;
            }
            set {
                this.IpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Port {
            get {
                return this.PortField;
            }
            set {
                this.PortField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                this.UsernameField = value;
            }
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IChatServer")]
public interface IChatServer {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/UpdateStatus", ReplyAction="http://tempuri.org/IChatServer/UpdateStatusResponse")]
    bool UpdateStatus(string user, string Status);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/Post", ReplyAction="http://tempuri.org/IChatServer/PostResponse")]
    bool Post(string originIP, string user, string status, string message);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/DM", ReplyAction="http://tempuri.org/IChatServer/DMResponse")]
    bool DM(string originIP, string user, string status, string message, string destination);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/ForwardFile", ReplyAction="http://tempuri.org/IChatServer/ForwardFileResponse")]
    void ForwardFile(string user, string destination, string GUID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/RequestFile", ReplyAction="http://tempuri.org/IChatServer/RequestFileResponse")]
    Server.FilePost RequestFile(string user, string GUID);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/PostFile", ReplyAction="http://tempuri.org/IChatServer/PostFileResponse")]
    bool PostFile(string origin, string user, string status, byte[] file, string filename, string destination);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/Login", ReplyAction="http://tempuri.org/IChatServer/LoginResponse")]
    bool Login(string IP, string port, string username, string password);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/Logout", ReplyAction="http://tempuri.org/IChatServer/LogoutResponse")]
    void Logout(string user);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/getDMStream", ReplyAction="http://tempuri.org/IChatServer/getDMStreamResponse")]
    Server.DMPost[] getDMStream(string user);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/getDMStreamSince", ReplyAction="http://tempuri.org/IChatServer/getDMStreamSinceResponse")]
    Server.DMPost[] getDMStreamSince(string user, System.DateTime time);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/getStream", ReplyAction="http://tempuri.org/IChatServer/getStreamResponse")]
    Server.Post[] getStream(string user);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/getUpdatedStream", ReplyAction="http://tempuri.org/IChatServer/getUpdatedStreamResponse")]
    Server.Post[] getUpdatedStream(string user, System.DateTime time);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChatServer/getActiveUsers", ReplyAction="http://tempuri.org/IChatServer/getActiveUsersResponse")]
    Server.Record[] getActiveUsers();
}
