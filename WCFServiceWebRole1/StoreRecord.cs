/*
 * A Record with a Password added, the shape used for user accounts by the admin service and the
 * XML file store.
 */
using System.Runtime.Serialization;
using ChatData;

namespace WCFServiceWebRole1
{
    [DataContract]
    public class StoreRecord : Record, IStoreRecord
    {
        private string passwd;

        [DataMember]
        public string Password
        {
            get { return this.passwd; }
            set { this.passwd = value; }
        }
    }
}
