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

            tableClient.CreateTableIfNotExist("DMTable");

           
        }

        public IEnumerable<DMDataModel> Select()
        {
            IQueryable<DMDataModel> resultsQuery =
                from c in _ServiceContext.DMTable
                select c;

            var results = resultsQuery.AsTableServiceQuery<DMDataModel>();

            IEnumerable<DMDataModel> resultsActual = results.Execute();
            return resultsActual;
        }

        public IEnumerable<DMDataModel> getUserStream(string username)
        {
            IQueryable<DMDataModel> resultsQuery =
              from c in _ServiceContext.DMTable
              where c.UserName == username
              select c;


            var resultsQuery2 = from results in resultsQuery select results;

            IQueryable<DMDataModel> resultsQuery3 = resultsQuery2.Take(100);

            var results2 = resultsQuery3.AsTableServiceQuery<DMDataModel>();


            IEnumerable<DMDataModel> resultsActual = results2.Execute();
            return resultsActual;
        }

        public IEnumerable<DMDataModel> getUserStreamSince(string username, DateTime dateTime)
        {


            var query = from c in _ServiceContext.DMTable
                        where c.UserName == username
                        where c.Time > dateTime
                        select c;

            IQueryable<DMDataModel> results1 = query.Take(100);


            var results = results1.AsTableServiceQuery<DMDataModel>();

            IEnumerable<DMDataModel> resultsActual = results.Execute();
            return resultsActual;
        }


        public void Insert(DMDataModel thedm)
        {
            _ServiceContext.AddObject(DMDataServiceContext.DMTableName, thedm);
            _ServiceContext.SaveChanges();
        }
    }

}
