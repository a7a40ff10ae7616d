/*
 * Defines the user row kept in Azure table storage: user name, password, the last known IP and
 * port, and a status string. UsersDataSource looks rows up by Username and writes IP, Port and
 * Status back through Update and Edit.
 */
using System;
using System.Web;

using Microsoft.WindowsAzure.StorageClient;


namespace WCFServiceWebRole1
{
    public class UsersDataModel : TableServiceEntity
    {
        private string _UserName;
        private string _Password;
        private string _IP;
        private int _Port;
        private string _Status;

        public UsersDataModel(string partitionKey, string rowKey)
            : base(partitionKey, rowKey)
        {
           
        }

        /// <summary>
        /// Gives each new user row a fresh GUID partition key, so rows cannot be found by key from
        /// the name; lookups go through the Username property instead.
        /// </summary>
        public UsersDataModel()
            : this(Guid.NewGuid().ToString(), string.Empty)
        {
        }

        public string Username
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this._UserName = value;
            }
        }

        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this._Password = value;
            }
        }

        public string IP
        {
            get
            {
                return this._IP;
            }
            set
            {
                this._IP = value ;
            }
        }
        public int Port
        {
            get
            {
                return this._Port;
            }
            set
            {
                this._Port = value;
            }
        }

        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }
        

    }
}
