/*
 * Data contract for one stream post carrying user, time, IP and message text; it implements
 * IGetTime so time-ordered collections can read its timestamp.
 */
using System;
using System.Runtime.Serialization;
using ChatData;

namespace WCFServiceWebRole1
{
    [DataContract]
    public class Post : IGetTime
    {
        /// <summary>
        /// The private fields are not data members; only the properties below are serialized, under
        /// their property names.
        /// </summary>
        private string UserName;
        private DateTime theTime;
        private string theIP;
        private string Message;

        [DataMember]
        public string User
        {
            get
            {
                return this.UserName;
            }

            set
            {
                this.UserName = value;
            }
        }

        [DataMember]
        public DateTime Time
        {
            get
            {
                return this.theTime;
            }

            set
            {
                this.theTime = value;
            }
        }

        /// <summary>
        /// Returns the same value as Time.
        /// </summary>
        public DateTime getTime()
        {
            return this.theTime;
        }

        [DataMember]
        public string IP
        {
            get
            {
                return this.theIP;
            }

            set
            {
                this.theIP = value;
            }
        }

        /// <summary>
        /// Serialized as MessageContent; the entity's Message maps here.
        /// </summary>
        [DataMember]
        public string MessageContent
        {
            get
            {
                return this.Message;
            }

            set
            {
                this.Message = value;
            }
        }
    }
}
