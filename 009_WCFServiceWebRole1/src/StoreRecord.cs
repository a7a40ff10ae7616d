using ChatData;

namespace WCFServiceWebRole1
{
    public class StoreRecord : Record, IStoreRecord
    {
        private string passwd;

        public string Password
        {
            get { return this.passwd; }
            set { this.passwd = value; }
        }
    }
}
