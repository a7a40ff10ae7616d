/*
 * Reads and writes file metadata rows in FilesTable through one FilesDataServiceContext, which
 * TheServer uses for file uploads and GUID lookups.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace WCFServiceWebRole1
{
    public class FilesDataSource
    {
        private FilesDataServiceContext _ServiceContext = null;

        public FilesDataSource(CloudStorageAccount storageAccount)
        {
            this._ServiceContext = new FilesDataServiceContext(
                 storageAccount.TableEndpoint.ToString(),
                 storageAccount.Credentials);
            
            // Creates the table on construction so later queries and inserts find it.
            storageAccount.CreateCloudTableClient().CreateTableIfNotExist(FilesDataServiceContext.FilesTableName);
        }

        public IEnumerable<FilesDataModel> Select()
        {
            var results = from c in this._ServiceContext.FilesTable
                          select c;

            // Returns at most 100 rows, in whatever order the service gives.
            var query = results.Take(100).AsTableServiceQuery();

            return query.Execute();
        }

        public void Insert(FilesDataModel item)
        {
            this._ServiceContext.AddObject(FilesDataServiceContext.FilesTableName, item);
            // AddObject only tracks the entity; SaveChanges sends the insert to the service.
            this._ServiceContext.SaveChanges();
        }

        public FilesDataModel getByGUID(string GUID)
        {
            // GUID is an ordinary column, not the partition or row key.
            var results = from c in this._ServiceContext.FilesTable
                          where c.GUID == GUID
                          select c;

            var query = results.Take(1).AsTableServiceQuery();

            // Null when no row has the GUID.
            return query.Execute().FirstOrDefault();
        }
    }
}
