/*
 * Extends Record and implements IStoreRecord by adding a settable Password string.
 */
using ChatData;

namespace Server
{
    public class StoreRecord : Record, IStoreRecord
    {
        public string Password { get; set; }
    }
}
