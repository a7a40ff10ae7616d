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

            tableClient.CreateTableIfNotExist("UsersTable");
        }

        public IEnumerable<UsersDataModel> Select()
        {
            IQueryable<UsersDataModel> resultsQuery =
                from c in _ServiceContext.UsersTable
                select c;

            IQueryable<UsersDataModel> userQuery = (from c in resultsQuery
                                          select c).Take(100);


            var results = userQuery.AsTableServiceQuery<UsersDataModel>();

            IEnumerable<UsersDataModel> resultsActual = results.Execute();
            return resultsActual;
        }

        public IEnumerable<UsersDataModel> SelectAll()
        {
            IQueryable<UsersDataModel> resultsQuery =
                from c in _ServiceContext.UsersTable
                select c;

            var results = resultsQuery.AsTableServiceQuery<UsersDataModel>();

            IEnumerable<UsersDataModel> resultsActual = results.Execute();
            return resultsActual;
        }

        public IEnumerable<UsersDataModel> Select(string name)
        {
           
            IQueryable<UsersDataModel> resultsQuery =
                from c in _ServiceContext.UsersTable
                where c.Username == name
                select c;


           

  

            var results = resultsQuery.AsTableServiceQuery<UsersDataModel>();

            IEnumerable<UsersDataModel> resultsActual = results.Execute();
            return resultsActual;
        }

        public void Update(string username, string Ip, int port,string status)
        {
            
        
            IQueryable<UsersDataModel> userQueryCheck =
                from c in _ServiceContext.UsersTable
                where c.Username == username
                select c;

            userQueryCheck = (from okC in userQueryCheck select okC).Take(1);

            var query = userQueryCheck.AsTableServiceQuery<UsersDataModel>();
            UsersDataModel user;
            user = query.Execute().First();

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

            userQueryCheck = (from okC in userQueryCheck select okC).Take(1);

            var query = userQueryCheck.AsTableServiceQuery<UsersDataModel>();
            UsersDataModel user;
            user = query.Execute().FirstOrDefault();

            return user != null && String.Equals(user.Password, password);
           
        }
        public void Add(UsersDataModel usersDataModel)
        {
            _ServiceContext.AddObject(UsersDataServiceContext.UsersTableName, usersDataModel);
            _ServiceContext.SaveChanges();
        }


        public void Edit(StoreRecord user)
        {

            IQueryable<UsersDataModel> userQueryCheck =
                from c in _ServiceContext.UsersTable
                where c.Username == user.Username
                select c;

            var query = userQueryCheck.AsTableServiceQuery<UsersDataModel>();


            UsersDataModel u;
            u = query.Execute().First();

            u.Username = user.Username;
            u.Status = user.Status;
            u.Port = user.Port;
            u.Password = user.Password;
            u.IP = user.Ip;


            _ServiceContext.UpdateObject(u);
            _ServiceContext.SaveChanges();
        }
    }
}
