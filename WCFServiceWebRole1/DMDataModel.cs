/*
 * Table entity for one direct message: Origin holds the sender and UserName the recipient, as
 * TheServer fills them.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;

namespace WCFServiceWebRole1
{
    public class DMDataModel : TableServiceEntity
    {
        public DMDataModel(string partitionKey, string rowKey)
            : base(partitionKey, rowKey)
        { }

        /// <summary>
        /// Each new message gets a fresh GUID partition key and an empty row key.
        /// </summary>
        public DMDataModel()
            : this(Guid.NewGuid().ToString(), String.Empty)
        {
        }

        public string UserName { get; set; }

        public string Origin { get; set; }

        public DateTime Time { get; set; }

        public string IP { get; set; }

        public string Message { get; set; }
    }
}
