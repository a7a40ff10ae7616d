/*
 * Two generic dictionaries keyed by user name: UserStore holds account records that Login checks,
 * and ActiveUserStore holds each online user's address, port and status. Both derive from
 * Dictionary, so callers can also use its members directly, including the base Add. Ports arrive
 * as strings and are parsed with int.Parse, so a non-numeric port throws FormatException.
 */
using System.Collections.Generic;
using System.Linq;

namespace ChatData
{
    /// <summary>
    /// The known users and their passwords, by user name.
    /// </summary>
    public class UserStore<T> : Dictionary<string, T> where T : IStoreRecord
    {
        /// <summary>
        /// Keys the record by its own Username; a name already present throws ArgumentException
        /// from Dictionary.Add.
        /// </summary>
        public void Add(T user)
        {
            Add(user.Username, user);
        }

        public bool Login(string user, string password)
        {
            T record;
            // A null user gives false instead of throwing, and the password is compared by plain
            // string equality, so it must be stored in the same form the caller sends.
            return user != null && TryGetValue(user, out record) && record.Password == password;
        }

        public void Update(string user, string ip, string port, string status)
        {
            // An unknown user throws KeyNotFoundException here, before any field changes.
            T record = this[user];
            record.Ip = ip;
            record.Port = int.Parse(port);
            record.Status = status;
        }
    }

    /// <summary>
    /// The users online now and where they listen, by user name.
    /// </summary>
    public class ActiveUserStore<T> : Dictionary<string, T> where T : IRecord, new()
    {
        public ActiveUserStore() { }

        /// <summary>
        /// A later record with the same user name overwrites an earlier one.
        /// </summary>
        public ActiveUserStore(IEnumerable<T> records)
        {
            foreach (T record in records)
                this[record.Username] = record;
        }

        public void Add(string username, string ip, string port, string status)
        {
            // Adding an already online user replaces the record, so a reconnect takes the new
            // address, port and status.
            T record = new T();
            record.Username = username;
            record.Ip = ip;
            record.Port = int.Parse(port);
            record.Status = status;
            this[username] = record;
        }

        public bool isLoggedIn(string user)
        {
            return ContainsKey(user);
        }

        public bool UpdateStatus(string username, string status)
        {
            // An unknown user throws KeyNotFoundException; whenever the method returns, the result
            // is true.
            this[username].Status = status;
            return true;
        }

        public string getStatus(string user)
        {
            return this[user].Status;
        }

        public string getIP(string user)
        {
            return this[user].Ip;
        }

        public int getPort(string user)
        {
            return this[user].Port;
        }

        public List<string> AllUsers()
        {
            return Keys.ToList();
        }

        public List<T> ToList()
        {
            return Values.ToList();
        }
    }
}
