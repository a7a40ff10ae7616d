/*
 * Table service context for UsersTable, the table of user accounts that UsersDataSource reads and
 * writes.
 */
using System.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace WCFServiceWebRole1
{
    public class UsersDataServiceContext : TableServiceContext
    {
        public const string UsersTableName = "UsersTable";

        public UsersDataServiceContext(string baseAddress, StorageCredentials credentials)
            : base(baseAddress, credentials)
        {
        }

        public IQueryable<UsersDataModel> UsersTable
        {
            get
            {
                // Returns a fresh, not yet executed query over the table on every read.
                return this.CreateQuery<UsersDataModel>(UsersTableName);
            }
        }
    }
}
