/*
 * Defines the row stored for a chat post in Azure table storage: who posted, when, from which IP,
 * and the text. Each public property reads and writes its private field directly, and the table
 * client serializes those properties.
 */
using System;
using System.Web;

using Microsoft.WindowsAzure.StorageClient;

namespace WCFServiceWebRole1
{
    public class StreamsDataModel : TableServiceEntity
    {
        private string _UserName;
        private DateTime _Time;
        private string _IP;
        private string _Message;


 public StreamsDataModel(string partitionKey, string rowKey)
            : base(partitionKey, rowKey) 
        {
           
        }

        /// <summary>
        /// Used when the table client materializes rows and when new posts are created; each new
        /// entity gets a fresh GUID as its partition key, so new rows land in distinct partitions.
        /// </summary>
        public StreamsDataModel()
            : this(Guid.NewGuid().ToString(), string.Empty)
        {
        }

        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this._UserName = value;
            }
        }

        public DateTime Time
        {
            get
            {
                return this._Time;
            }
            set
            {
                this._Time = value;
            }
        }

        public string IP
        {
            get { return this._IP; }
            set
            {
                this._IP = value;
            }
        }
        public string Message
        {
            get { return this._Message; }
            set
            {
                this._Message = value;
            }
        }

    }
}
