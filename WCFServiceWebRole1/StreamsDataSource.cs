/*
 * Reads and inserts chat posts in the streams table through one StreamsDataServiceContext,
 * creating the table first if it does not exist. Every read is capped at 100 rows, and
 * SelectStream just calls Select.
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
    public class StreamsDataSource
    {

        private StreamsDataServiceContext _ServiceContext = null;


        public StreamsDataSource(CloudStorageAccount storageAccount)
        {
            _ServiceContext = new StreamsDataServiceContext(storageAccount.TableEndpoint.ToString(), storageAccount.Credentials);
            CloudTableClient tableClient = storageAccount.CreateCloudTableClient();

            tableClient.CreateTableIfNotExist(StreamsDataServiceContext.StreamsTableName);
        }

        public IEnumerable<StreamsDataModel> Select()
        {
            IQueryable<StreamsDataModel> resultsQuery =
                from c in _ServiceContext.StreamsTable
                select c;

                // Take(100) limits the whole stream: with 250 posts stored, only 100 come back.
                var results = resultsQuery.Take(100).AsTableServiceQuery<StreamsDataModel>();

                return results.Execute();
        }


        public IEnumerable<StreamsDataModel> getStreamSince(DateTime dateTime)
        {
           

          // The time test is strict, so a post stamped exactly at dateTime is excluded, and
          // passing the newest time already seen returns only newer posts, up to 100.
          var  query = from c in  _ServiceContext.StreamsTable
                         where c.Time > dateTime
                        select c;

       var results = query.Take(100).AsTableServiceQuery<StreamsDataModel>();

       return results.Execute();


        }
        
        public IEnumerable<StreamsDataModel> SelectStream()
        {
            return Select();
        }

        public void Insert(StreamsDataModel thepost)
        {

            _ServiceContext.AddObject(StreamsDataServiceContext.StreamsTableName, thepost);
            // SaveChanges commits the insert at once, one request per post.
            _ServiceContext.SaveChanges();
        }
       
    }

}
