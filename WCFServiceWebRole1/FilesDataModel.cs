/*
 * Table entity holding the metadata for one stored file; BlobRef names the blob that holds its
 * bytes.
 */
using System;
using Microsoft.WindowsAzure.StorageClient;

namespace WCFServiceWebRole1
{
    public class FilesDataModel : TableServiceEntity
    {
        public FilesDataModel(string partitionKey, string rowKey)
            : base(partitionKey, rowKey)
        { }

        /// <summary>
        /// Every new row gets its own GUID partition key and an empty row key.
        /// </summary>
        public FilesDataModel()
            : this(Guid.NewGuid().ToString(), String.Empty)
        {
        }

        public string GUID { get; set; }

        public string User { get; set; }

        public string BlobRef { get; set; }

        public DateTime Time { get; set; }
    }
}
