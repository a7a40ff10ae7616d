namespace Server.ChatServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ChatClient : System.ServiceModel.ClientBase<IChat>, IChat {
        
        public ChatClient() {
        }
        
        public ChatClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ChatClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChatClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ChatClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Post(string originIP, string user, string status, string message) {
            return base.Channel.Post(originIP, user, status, message);
        }
        
        public bool DM(string originIP, string user, string status, string message, string destination) {
            return base.Channel.DM(originIP, user, status, message, destination);
        }
        
        public bool PostFile(string origin, string user, string status, System.IO.FileStream file, string destination) {
            return base.Channel.PostFile(origin, user, status, file, destination);
        }
        
        public bool Login(string IP, string port, string username, string password) {
            return base.Channel.Login(IP, port, username, password);
        }
        
        public void Logout(string user) {
            base.Channel.Logout(user);
        }
        
        public System.IO.Stream getStream(string user) {
            return base.Channel.getStream(user);
        }
        
        public System.IO.Stream getUpdatedStream(string user, System.DateTime time) {
            return base.Channel.getUpdatedStream(user, time);
        }
    }
}

namespace Server.ChatServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ChatServiceReference.IChat")]
    public interface IChat {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/Post", ReplyAction="http://tempuri.org/IChat/PostResponse")]
        bool Post(string originIP, string user, string status, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/DM", ReplyAction="http://tempuri.org/IChat/DMResponse")]
        bool DM(string originIP, string user, string status, string message, string destination);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/PostFile", ReplyAction="http://tempuri.org/IChat/PostFileResponse")]
        bool PostFile(string origin, string user, string status, System.IO.FileStream file, string destination);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/Login", ReplyAction="http://tempuri.org/IChat/LoginResponse")]
        bool Login(string IP, string port, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/Logout", ReplyAction="http://tempuri.org/IChat/LogoutResponse")]
        void Logout(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/getStream", ReplyAction="http://tempuri.org/IChat/getStreamResponse")]
        System.IO.Stream getStream(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/getUpdatedStream", ReplyAction="http://tempuri.org/IChat/getUpdatedStreamResponse")]
        System.IO.Stream getUpdatedStream(string user, System.DateTime time);
    }
}
