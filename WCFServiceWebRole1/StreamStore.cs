/*
 * StreamStore is a time stream of Post with per-user filters; Record is the serializable username,
 * IP, port and status; FilePost carries a file's bytes, GUID, owner and name, and exposes its
 * timestamp through IGetTime.
 */
using System.Linq;
using System.Runtime.Serialization;
using ChatData;

namespace WCFServiceWebRole1
{
    public class StreamStore : TimeStream<Post>
    {
        /// <summary>
        /// First post by the user in enumeration order, or null.
        /// </summary>
        public Post getByUser(string user)
        {
            var item = from c in this
                       where c.User == user
                       select c;
            return item.FirstOrDefault();
        }

        public StreamStore getUserStream(string user)
        {
            var item = from c in this
                       where c.User == user
                       select c;
            // Builds a new store so the result is a StreamStore holding only that user's posts, in
            // the same order.
            StreamStore output = new StreamStore();
            output.AddRange(item);
            return output;
        }
    }

    [DataContract]
    public class Record : IRecord
    {
        private string username;
        private string ip;
        private int port;
        private string status;

        public Record()
        {
        }

        /// <summary>
        /// Port arrives as text; int.Parse throws FormatException for non-numeric input and
        /// OverflowException for values outside int range.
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
            get { return this.username; }
            set { this.username = value; }
        }

        [DataMember]
        public string Ip
        {
            get { return this.ip; }
            set { this.ip = value; }
        }

        [DataMember]
        public int Port
        {
            get { return this.port; }
            set { this.port = value; }
        }

        [DataMember]
        public string Status
        {
            get { return this.status; }
            set { this.status = value; }
        }
    }

    [DataContract]
    public class FilePost : IGetTime
    {
        private System.DateTime mytime;

        /// <summary>
        /// The file content itself travels in the contract as bytes.
        /// </summary>
        [DataMember]
        public byte[] File { get; set; }

        [DataMember]
        public string GUID { get; set; }

        [DataMember]
        public string User { get; set; }

        /// <summary>
        /// LocalFile holds the blob name when filled by TheServer.
        /// </summary>
        [DataMember]
        public string LocalFile { get; set; }   

        /// <summary>
        /// Time and the explicit getTime both read mytime; getTime is reachable only through an
        /// IGetTime reference.
        /// </summary>
        [DataMember]
        public System.DateTime Time
        {
            get
            {
                return this.mytime;
            }

            set
            {
                this.mytime = value;
            }
        }
        /// <summary>
        /// Returns the time at which the file was posted
        /// </summary>
        /// <returns>Object time</returns>
        System.DateTime IGetTime.getTime()
        {
            return this.mytime;
        }
    }
} // End of Namespace
