/*
 * Table service context for StreamsTable, the table of stream posts that StreamsDataSource reads
 * and writes.
 */
using System.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace WCFServiceWebRole1
{
    public class StreamsDataServiceContext : TableServiceContext
    {
        public const string StreamsTableName = "StreamsTable";

        public StreamsDataServiceContext(string baseAddress, StorageCredentials credentials)
            : base(baseAddress, credentials)
        {
        }

        public IQueryable<StreamsDataModel> StreamsTable
        {
            get
            {
                // Returns a fresh, not yet executed query over the table on every read.
                return this.CreateQuery<StreamsDataModel>(StreamsTableName);
            }
        }
    }
}
