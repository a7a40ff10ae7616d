/*
 * Manages user rows in the users table: listing them, looking them up by name, checking a login,
 * and writing back address, port, status or whole records. Lookups filter on the Username property
 * rather than on the entity keys. Update and Edit read a row through the shared context and then
 * call UpdateObject and SaveChanges on that same tracked entity, so the row must be read through
 * this context for the write to go through.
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
    public class UsersDataSource
    {

        private UsersDataServiceContext _ServiceContext = null;

        public UsersDataSource(CloudStorageAccount storageAccount)
        {
            _ServiceContext = new UsersDataServiceContext(storageAccount.TableEndpoint.ToString(), storageAccount.Credentials);
            CloudTableClient tableClient = storageAccount.CreateCloudTableClient();

            tableClient.CreateTableIfNotExist(UsersDataServiceContext.UsersTableName);
        }

        public IEnumerable<UsersDataModel> Select()
        {
            IQueryable<UsersDataModel> resultsQuery =
                from c in _ServiceContext.UsersTable
                select c;

            // Capped at 100 rows, whereas SelectAll requests every user and Select(name) every row
            // with that name.
            var results = resultsQuery.Take(100).AsTableServiceQuery<UsersDataModel>();

            return results.Execute();
        }

        public IEnumerable<UsersDataModel> SelectAll()
        {
            IQueryable<UsersDataModel> resultsQuery =
                from c in _ServiceContext.UsersTable
                select c;

            var results = resultsQuery.AsTableServiceQuery<UsersDataModel>();

            return results.Execute();
        }

        public IEnumerable<UsersDataModel> Select(string name)
        {
           
            IQueryable<UsersDataModel> resultsQuery =
                from c in _ServiceContext.UsersTable
                where c.Username == name
                select c;


           

  

            var results = resultsQuery.AsTableServiceQuery<UsersDataModel>();

            return results.Execute();
        }

        public void Update(string username, string Ip, int port,string status)
        {
            
        
            IQueryable<UsersDataModel> userQueryCheck =
                from c in _ServiceContext.UsersTable
                where c.Username == username
                select c;

            var query = userQueryCheck.Take(1).AsTableServiceQuery<UsersDataModel>();
            // First throws InvalidOperationException when no row has this name, so updating an
            // unknown user fails instead of creating one.
            UsersDataModel user = query.Execute().First();

            user.IP = Ip;
            user.Port = port;
            user.Status = status;

            _ServiceContext.UpdateObject(user);
            _ServiceContext.SaveChanges();

        }

        public bool Login(string username, string password)
        {


            
            IQueryable<UsersDataModel> userQueryCheck =
                from c in _ServiceContext.UsersTable
                where c.Username == username
                select c;

            var query = userQueryCheck.Take(1).AsTableServiceQuery<UsersDataModel>();
            // FirstOrDefault gives null for an unknown name, which the next line turns into false
            // rather than an exception.
            UsersDataModel user = query.Execute().FirstOrDefault();

            // String.Equals compares ordinally and is case sensitive, so "Secret" and "secret" do
            // not match.
            return user != null && String.Equals(user.Password, password);
           
        }
        public void Add(UsersDataModel usersDataModel)
        {
            _ServiceContext.AddObject(UsersDataServiceContext.UsersTableName, usersDataModel);
            _ServiceContext.SaveChanges();
        }


        /// <summary>
        /// Overwrites every stored field, password included, with the values from the StoreRecord;
        /// the name used to find the row is written back unchanged.
        /// </summary>
        public void Edit(StoreRecord user)
        {

            IQueryable<UsersDataModel> userQueryCheck =
                from c in _ServiceContext.UsersTable
                where c.Username == user.Username
                select c;

            var query = userQueryCheck.AsTableServiceQuery<UsersDataModel>();


            // Without Take(1), all rows with this name are fetched and only the first is changed;
            // if there are none, First throws InvalidOperationException.
            UsersDataModel stored = query.Execute().First();

            stored.Username = user.Username;
            stored.Status = user.Status;
            stored.Port = user.Port;
            stored.Password = user.Password;
            stored.IP = user.Ip;


            _ServiceContext.UpdateObject(stored);
            _ServiceContext.SaveChanges();
        }
    }
}
