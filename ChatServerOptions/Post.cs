/*
 * Data contracts for chat messages. Post is an entry of the public stream; in a DMPost, as
 * TheServer fills it, User holds the recipient and Origin the sender, so filtering direct messages
 * by User selects a user's incoming messages.
 */
using System;
using ChatData;
using System.Runtime.Serialization;

namespace ChatServerOptions
{
    [DataContract]
    public class Post : IGetTime
    {
        string UserName;
        string Pass;
        DateTime theTime;
        string theIP;
        string Message;
       

        [DataMember]
        public string User
        {
            get { return UserName; }
            set { UserName = value; }
        }

        [DataMember]
        public DateTime Time
        {
            get { return theTime; }
            set { theTime = value; }

        }

        /// <summary>
        /// Public method that also satisfies IGetTime; it returns the same value as Time.
        /// </summary>
        public DateTime getTime()
        {
            return theTime;
        }

        [DataMember]
        public string IP
        {
            get { return theIP; }
            set { theIP = value; }

        }

        [DataMember]
        public string MessageContent
        {
            get { return Message; }
            set { Message = value; }

        }

    }

    [DataContract]
    public class DMPost : Post
    {
        string origin;
        [DataMember]
        public string Origin
        {
            get { return origin; }
            set { origin = value; }
        }

    }



    
}
