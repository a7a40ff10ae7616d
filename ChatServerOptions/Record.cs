/*
 * Data contracts for user records. Record holds the name, address, port and status that are sent
 * to clients. StoreRecord adds a password with no DataMember and only a getter, so it is set once
 * through the constructor and used on the server side for login checks.
 */
using System.Runtime.Serialization;
using ChatData;

namespace ChatServerOptions
{
    [DataContract]
    public class Record : IRecord
    {
        
        protected string username;
        protected string ip;
        protected int port;
        protected string status;
        

        
        public Record()
        {
        }

        /// <summary>
        /// The port arrives as text and goes through int.Parse, which throws for input that is not
        /// a whole number in int range, such as "80a".
        /// </summary>
        public Record(string newuser, string newip, string newport, string newstatus)
        {
            this.username = newuser;
            this.ip = newip;
            this.port = int.Parse(newport);
            this.status = newstatus;
        }
        
        
        
        [DataMember] 
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        [DataMember]
        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }

        [DataMember]
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        [DataMember]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

    }

    public class StoreRecord : Record, IStoreRecord
    {
        
        string password;

        



        public StoreRecord()
        {
        }

        /// <summary>
        /// Takes the port as an int already; XML.Read passes 0 when the stored port could not be
        /// parsed, and always passes an empty status.
        /// </summary>
        public StoreRecord(string newuser, string newip, int newport, string newstatus, string password)
        {
            this.username = newuser;
            this.ip = newip;
            this.port = newport;
            this.status = newstatus;
            this.password = password;
        }

        public string Password { get { return password; } }
    }
}
