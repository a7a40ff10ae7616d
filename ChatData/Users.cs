/*
 * Holds two in-memory tables keyed by user name: UserStore keeps a salted PBKDF2 hash per user and
 * checks logins against it, while ActiveUserStore keeps each online user's address, port and
 * status. AddNewUser hashes the password and stores salt and hash as Base64 joined by a colon;
 * Login looks that string up and VerifyPassword derives the hash again with the stored salt and
 * the same iteration count to compare. The two stores share no state.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace ChatData
{
    public class UserStore
    {
        /// <summary>
        /// Maps user name to its stored salt:hash string, or to null when the user was added with a
        /// null password.
        /// </summary>
        Dictionary<string, string> thedic = new Dictionary<string, string>();

        /// <summary>
        /// Sizes are in bytes; Iterations must be the same when hashing and verifying or no
        /// password would ever match.
        /// </summary>
        private const int SaltSize = 16;
        private const int HashSize = 32;
        private const int Iterations = 10000;

        public UserStore() { }
        public UserStore(string filename)
        {
        }

        public bool Login(string user, string password)
        {
            // An unknown user gives false; a null user throws ArgumentNullException.
            string stored;
            // The && skips VerifyPassword when the user is unknown.
            return thedic.TryGetValue(user, out stored) && VerifyPassword(password, stored);

        }

        /// <summary>
        /// A fresh random salt on each call means the same password gives a different string each
        /// time; 16 salt bytes become 24 Base64 characters and 32 hash bytes become 44, so the
        /// result is 69 characters long.
        /// </summary>
        private static string HashPassword(string password)
        {
            byte[] salt = new byte[SaltSize];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(salt);
            }
            byte[] hash;
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                hash = kdf.GetBytes(HashSize);
            }
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(hash);
        }

        private static bool VerifyPassword(string password, string stored)
        {
            if (password == null || stored == null)
            {
                // A null password matches only a user stored with a null password.
                return password == null && stored == null;
            }
            string[] parts = stored.Split(':');
            byte[] salt = Convert.FromBase64String(parts[0]);
            // The derived length follows the stored hash rather than HashSize.
            byte[] expected = Convert.FromBase64String(parts[1]);
            byte[] actual;
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, Iterations))
            {
                actual = kdf.GetBytes(expected.Length);
            }
            // OR-ing every byte difference walks the whole array instead of stopping at the first
            // mismatch, so the time taken does not depend on where the bytes differ.
            int diff = 0;
            for (int i = 0; i < expected.Length; i++)
            {
                diff |= expected[i] ^ actual[i];
            }
            return diff == 0;
        }

        public void AddNewUser(String user, String password)
        {
            try
            {
                // A duplicate name throws ArgumentException; a null name throws
                // ArgumentNullException, which derives from it, so both surface as the taken-name
                // error.
                thedic.Add(user, password == null ? null : HashPassword(password));
            }
            catch (ArgumentException) //If user already in dic
            {
                throw new InvalidOperationException("Username is already taken");
            }

        }

        public void RemoveUser(String user)
        {
            try
            {
                // Removing an unknown user does nothing; only a null name raises
                // InvalidOperationException.
                thedic.Remove(user);
            }
            catch (ArgumentNullException)
            {
                throw new InvalidOperationException();
            }
        }

    }


    public class ActiveUserStore
    {
        public ActiveUserStore() { }

        public bool isLoggedIn(string user)
        {
            return thedic.ContainsKey(user);

        }

        public void Add(string username, string ip, string port, string status)
        {

            try
            {

                // A duplicate name lands in the catch and its record is replaced, so Add works as
                // insert-or-replace.
                thedic.Add(username, new Record(username, ip, port, status));
            }
            catch (ArgumentException)
            {
                //Update the user
                thedic[username] = new Record(username, ip, port, status);
            }
        }

        public bool UpdateStatus(string username, string status)
        {
            try
            {
                // An unknown name throws KeyNotFoundException, which is not caught here, so the
                // method returns true or throws.
                thedic[username].Status = status;
            }
            catch (ArgumentNullException)
            {
                throw new InvalidOperationException();
            }

            return true;

        }

        public void Update(string username, string ip, string port, string status)
        {
            try
            {
                // The indexer set inserts when the name is missing, so Update also inserts new
                // users.
                thedic[username] = new Record(username, ip, port, status);
            }
            catch (ArgumentNullException)
            {
                throw new InvalidOperationException();
            }

        }

        public void Remove(String user)
        {
            try
            {
                thedic.Remove(user);
            }
            catch (ArgumentNullException)
            {
                throw new InvalidOperationException();
            }
        }

        Dictionary<String, Record> thedic = new Dictionary<string, Record>();
        /// <summary>
        /// Only Status can change in place; a new address or port needs a whole new Record from Add
        /// or Update.
        /// </summary>
        private class Record
        {
            public Record(string newuser, string newip, string newport, string newstatus)
            {
                username = newuser;
                ip = newip;
                port = newport;
                status = newstatus;
            }

            string username;
            string ip;
            string port;
            string status;

            public string Username
            {
                get { return username; }

            }
            public string Ip
            {
                get { return ip; }
            }

            public string Port
            {
                get { return port; }
            }

            public string Status
            {
                get { return status; }
                set { status = value; }
            }
        }

        public string getStatus(string user)
        {

            // Each of these getters throws KeyNotFoundException for a user not in the store, so
            // callers can check isLoggedIn first.
            return thedic[user].Status;
        }

        public string getIP(string user)
        {
            return thedic[user].Ip;

        }

        public string getPort(string user)
        {
            return thedic[user].Port;

        }

        public string getFormattedAddress(String user)
        {
            // An ip of "host" and a port of "5000" give "host:5000"; both parts are joined as
            // stored.
            return thedic[user].Ip + ":" + thedic[user].Port;

        }
    }
}
