/*
 * Implements the IAdminService admin operations over the users table through one UsersDataSource
 * on the shared storage account, converting entities to and from StoreRecord with the Extensions
 * helpers.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.WindowsAzure;

namespace WCFServiceWebRole1
{
    public class AdminService : IAdminService
    {
        public static CloudStorageAccount acc =
            CloudStorageAccount.FromConfigurationSetting("DataConnectionString");

        private UsersDataSource users = new UsersDataSource(acc);

        StoreRecord IAdminService.getUser(string name)
        {
            // Returns the first entity Select yields for the name, converted, or null when none
            // matches.
            return users.Select(name).Select((d) => new StoreRecord().ConvertToStoreRecord(d)).FirstOrDefault();
        }

        void IAdminService.addUser(StoreRecord user)
        {
            users.Add(new UsersDataModel().ConvertToUsersDataModel(user));
        }

        void IAdminService.editUser(StoreRecord user)
        {
            users.Edit(user);
        }

        List<StoreRecord> IAdminService.getAllUsers()
        {
            return users.SelectAll().Select((d) => new StoreRecord().ConvertToStoreRecord(d)).ToList();
        }
    }
}
