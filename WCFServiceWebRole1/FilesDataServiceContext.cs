/*
 * Table service context for the FilesTable table, used by FilesDataSource for queries and inserts.
 */
using System.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace WCFServiceWebRole1
{
    public class FilesDataServiceContext : TableServiceContext
    {
        public const string FilesTableName = "FilesTable";

        public FilesDataServiceContext(string baseAddress, StorageCredentials credentials)
            : base(baseAddress, credentials)
        {
        }

        public IQueryable<FilesDataModel> FilesTable
        {
            get
            {
                // Each read builds a new query; nothing is sent until it is enumerated or
                // executed.
                return this.CreateQuery<FilesDataModel>(FilesTableName);
            }
        }
    }
}
