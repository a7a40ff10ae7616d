// Stand-in for the Azure SDK 1.x storage client (not served by NuGet): tables and blobs kept in
// the process's memory, one storage per connection string, shared by every account object made
// from it, and queried with LINQ. Only the members the cloud role calls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Microsoft.WindowsAzure.StorageClient;

namespace Microsoft.WindowsAzure
{
    public class StorageCredentials
    {
    }

    public class CloudStorageAccount
    {
        // The tables (name to entities) and blobs (name to bytes) of each storage, by table endpoint.
        internal static readonly Dictionary<string, Dictionary<string, List<object>>> Tables = new Dictionary<string, Dictionary<string, List<object>>>();
        internal static readonly Dictionary<string, Dictionary<string, byte[]>> Blobs = new Dictionary<string, Dictionary<string, byte[]>>();

        CloudStorageAccount(string connectionString)
        {
            TableEndpoint = new Uri("memory://storage/" + Uri.EscapeDataString(connectionString));
            lock (Tables)
            {
                if (!Tables.ContainsKey(TableEndpoint.ToString()))
                {
                    Tables[TableEndpoint.ToString()] = new Dictionary<string, List<object>>();
                    Blobs[TableEndpoint.ToString()] = new Dictionary<string, byte[]>();
                }
            }
        }

        /// <summary>
        /// The account whose connection string is the named setting (appSettings of the config).
        /// </summary>
        public static CloudStorageAccount FromConfigurationSetting(string settingName)
        {
            // The real SDK reads the setting through a publisher registered beforehand with
            // SetConfigurationSettingPublisher, and throws if none is set; this stub reads
            // appSettings directly.
            string connectionString = ConfigurationManager.AppSettings[settingName];
            if (connectionString == null)
                throw new InvalidOperationException("The setting " + settingName + " is not set.");
            return new CloudStorageAccount(connectionString);
        }

        public Uri TableEndpoint { get; private set; }
        public StorageCredentials Credentials { get; } = new StorageCredentials();

        public CloudTableClient CreateCloudTableClient()
        {
            return new CloudTableClient(Tables[TableEndpoint.ToString()]);
        }

        public CloudBlobClient CreateCloudBlobClient()
        {
            return new CloudBlobClient(Blobs[TableEndpoint.ToString()]);
        }
    }
}

namespace Microsoft.WindowsAzure.StorageClient
{
    public class TableServiceEntity
    {
        public TableServiceEntity() { }

        public TableServiceEntity(string partitionKey, string rowKey)
        {
            PartitionKey = partitionKey;
            RowKey = rowKey;
        }

        public string PartitionKey { get; set; }
        public string RowKey { get; set; }
    }

    public class CloudTableClient
    {
        readonly Dictionary<string, List<object>> tables;

        internal CloudTableClient(Dictionary<string, List<object>> tables)
        {
            this.tables = tables;
        }

        public bool CreateTableIfNotExist(string tableName)
        {
            lock (tables)
            {
                if (tables.ContainsKey(tableName))
                    return false;
                tables[tableName] = new List<object>();
                return true;
            }
        }
    }

    /// <summary>
    /// Adds go in at SaveChanges; an update must name an entity the storage holds.
    /// </summary>
    public class TableServiceContext
    {
        readonly Dictionary<string, List<object>> tables;
        readonly List<KeyValuePair<string, object>> added = new List<KeyValuePair<string, object>>();

        public TableServiceContext(string baseAddress, StorageCredentials credentials)
        {
            tables = CloudStorageAccount.Tables[baseAddress];
        }

        public IQueryable<T> CreateQuery<T>(string entitySetName)
        {
            lock (tables)
            {
                // Unlike the real client, whose query runs when it is enumerated and yields fresh
                // copies, this returns at once a list of the stored objects themselves, so
                // changing one changes the storage.
                return tables[entitySetName].OfType<T>().ToList().AsQueryable();
            }
        }

        public void AddObject(string entitySetName, object entity)
        {
            added.Add(new KeyValuePair<string, object>(entitySetName, entity));
        }

        /// <summary>
        /// Records nothing: the entity must already be a stored object, so its changes are already
        /// in the storage, while the real context checks its own tracking and sends the update at
        /// SaveChanges.
        /// </summary>
        public void UpdateObject(object entity)
        {
            lock (tables)
            {
                if (!tables.Values.Any(table => table.Contains(entity)))
                    throw new InvalidOperationException("The context is not currently tracking the entity.");
            }
        }

        public void SaveChanges()
        {
            lock (tables)
            {
                foreach (KeyValuePair<string, object> item in added)
                    tables[item.Key].Add(item.Value);
            }
            added.Clear();
        }
    }

    public class CloudTableQuery<T>
    {
        readonly IQueryable<T> query;

        internal CloudTableQuery(IQueryable<T> query)
        {
            this.query = query;
        }

        public IEnumerable<T> Execute()
        {
            return query.ToList();
        }
    }

    public static class TableServiceExtensionMethods
    {
        public static CloudTableQuery<T> AsTableServiceQuery<T>(this IQueryable<T> query)
        {
            return new CloudTableQuery<T>(query);
        }
    }

    public class CloudBlobClient
    {
        readonly Dictionary<string, byte[]> blobs;

        internal CloudBlobClient(Dictionary<string, byte[]> blobs)
        {
            this.blobs = blobs;
        }

        public CloudBlob GetBlobReference(string blobAddress)
        {
            return new CloudBlob(blobs, blobAddress);
        }
    }

    public class CloudBlob
    {
        readonly Dictionary<string, byte[]> blobs;
        readonly string name;

        internal CloudBlob(Dictionary<string, byte[]> blobs, string name)
        {
            this.blobs = blobs;
            this.name = name;
        }

        public void UploadByteArray(byte[] content)
        {
            lock (blobs)
                blobs[name] = (byte[])content.Clone();
        }

        public byte[] DownloadByteArray()
        {
            lock (blobs)
                return (byte[])blobs[name].Clone();
        }
    }
}
