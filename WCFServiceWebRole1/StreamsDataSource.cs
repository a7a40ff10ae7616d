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

            tableClient.CreateTableIfNotExist("StreamsTable");
        }

        public IEnumerable<StreamsDataModel> Select()
        {
            IQueryable<StreamsDataModel> resultsQuery =
                from c in _ServiceContext.StreamsTable
                select c;

                IQueryable<StreamsDataModel> resultsQuery2 = (from posts in resultsQuery 
                                                              select posts).Take(100);
                

                var results = resultsQuery2.AsTableServiceQuery<StreamsDataModel>();

                IEnumerable<StreamsDataModel> resultsActual = results.Execute();
                return resultsActual;
        }


        public IEnumerable<StreamsDataModel> getStreamSince(DateTime dateTime)
        {
           

          var  query = from c in  _ServiceContext.StreamsTable
                         where c.Time > dateTime
                        select c;

            var  results1 = query.Take(100);


       var results = results1.AsTableServiceQuery<StreamsDataModel>();

       IEnumerable<StreamsDataModel> resultsActual = results.Execute();
       return resultsActual;


        }
        
        public IEnumerable<StreamsDataModel> SelectStream()
        {
            return Select();
        }

        public void Insert(StreamsDataModel thepost)
        {

            _ServiceContext.AddObject(StreamsDataServiceContext.StreamsTableName, thepost);
            _ServiceContext.SaveChanges();
        }
       
    }

}
