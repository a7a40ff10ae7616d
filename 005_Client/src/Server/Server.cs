using System;
using System.Runtime.Serialization;
using ChatData;
using System.ServiceModel;


namespace Server
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name = "Post", Namespace = "http://schemas.datacontract.org/2004/07/Server")]
    [KnownType(typeof(DMPost))]
    public class Post : IExtensibleDataObject, IGetTime
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public string IP { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public string MessageContent { get; set; }
        [DataMember]
        public DateTime Time { get; set; }

        #region IGetTime Members

        public DateTime getTime()
        {
            return Time;
        }

        #endregion
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name = "DMPost", Namespace = "http://schemas.datacontract.org/2004/07/Server")]
    public class DMPost : Post
    {
        [DataMember]
        public String Origin { get; set; }
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Name = "Record", Namespace = "http://schemas.datacontract.org/2004/07/Server")]
    public class Record : IExtensibleDataObject, IRecord
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Ip { get; set; }
        [DataMember]
        public int Port { get; set; }
        [DataMember]
        public string Status { get; set; }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name = "FilePost", Namespace = "http://schemas.datacontract.org/2004/07/Server")]
    public class FilePost : IExtensibleDataObject, IGetTime
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public byte[] File { get; set; }
        [DataMember]
        public DateTime Time { get; set; }
        [DataMember]
        public string LocalFile { get; set; }
        [DataMember]
        public string GUID { get; set; }

        #region IGetTime Members

        public DateTime getTime()
        {
            return Time;
        }

        #endregion
    }
}
