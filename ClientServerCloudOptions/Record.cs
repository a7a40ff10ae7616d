using ChatData;

namespace ClientServerCloudOptions
{
    /// <summary>
    /// this class implements the IRecord interface
    /// </summary>
    public class Record : IRecord
    {
        /// <summary>
        /// With the parameterless constructor all string fields stay null and port stays 0 until
        /// the properties are set.
        /// </summary>
        private string username;
        private string ip;
        private int port;
        private string status;

        /// <summary>
        /// The class constuctor with no parameters 
        /// </summary>
        public Record()
        {
        }

        /// <summary>
        /// the class constructor with parameters. used to create a new record.
        /// </summary>
        /// <param name="newuser"></param>
        /// <param name="newip"></param>
        /// <param name="newport"></param>
        /// <param name="newstatus"></param>
        public Record(string newuser, string newip, string newport, string newstatus) 
        {
            // The strings are stored as given, with no null, empty or format checks on name,
            // address or status.
            username = newuser;
            ip = newip;
            // int.Parse throws on a null, non-numeric or out-of-int-range port string, so the
            // record is never built from bad text. It does no 0-65535 check, so a value like
            // "70000" is still accepted.
            port = int.Parse(newport);
            status = newstatus;
        }

        /// <summary>
        /// name property
        /// </summary>
        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }

        /// <summary>
        /// ipaddress property
        /// </summary>
        public string Ip
        {
            get
            {
                return ip;
            }
            set
            {
                ip = value;
            }
        }

        /// <summary>
        /// port property
        /// </summary>
        public int Port
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }
        /// <summary>
        /// status property
        /// </summary>
        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
    }
}
