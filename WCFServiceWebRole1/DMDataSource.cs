/*
 * Reads and writes direct message rows in the DMTable Azure table through one DMDataServiceContext
 * built from the given storage account. The constructor makes sure the table exists, so queries
 * and inserts issued later find it. Reads filter by user name and, for updates, by time, and
 * return at most 100 rows, except Select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;
using ChatData;

namespace WCFServiceWebRole1
{
    public class DMDataSource
    {
        private DMDataServiceContext _ServiceContext = null;


        public DMDataSource(CloudStorageAccount storageAccount)
        {
            _ServiceContext = new DMDataServiceContext(storageAccount.TableEndpoint.ToString(), storageAccount.Credentials);
            CloudTableClient tableClient = storageAccount.CreateCloudTableClient();

            // Creates the table only if it is missing, so building the source again leaves
            // existing rows untouched.
            tableClient.CreateTableIfNotExist(DMDataServiceContext.DMTableName);

           
        }

        public IEnumerable<DMDataModel> Select()
        {
            IQueryable<DMDataModel> resultsQuery =
                from c in _ServiceContext.DMTable
                select c;

            // No Take here, so every row in the table is requested.
            var results = resultsQuery.AsTableServiceQuery<DMDataModel>();

            return results.Execute();
        }

        public IEnumerable<DMDataModel> getUserStream(string username)
        {
            IQueryable<DMDataModel> resultsQuery =
              from c in _ServiceContext.DMTable
              where c.UserName == username
              select c;


            // Take(100) caps the result: a user with 150 messages gets only 100 of them.
            var results = resultsQuery.Take(100).AsTableServiceQuery<DMDataModel>();

            return results.Execute();
        }

        public IEnumerable<DMDataModel> getUserStreamSince(string username, DateTime dateTime)
        {


            // The time test is strict, so a message stamped exactly at dateTime is left out and
            // passing the time of the last message seen does not return it again.
            var query = from c in _ServiceContext.DMTable
                        where c.UserName == username
                        where c.Time > dateTime
                        select c;

            var results = query.Take(100).AsTableServiceQuery<DMDataModel>();

            return results.Execute();
        }


        public void Insert(DMDataModel thedm)
        {
            _ServiceContext.AddObject(DMDataServiceContext.DMTableName, thedm);
            // SaveChanges sends the insert at once; if it fails, the exception reaches the caller.
            _ServiceContext.SaveChanges();
        }
    }

}
