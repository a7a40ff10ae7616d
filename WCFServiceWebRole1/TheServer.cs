/*
 * Handles chat client requests: logins and sessions kept in an in-memory ActiveUserStore, public
 * posts, direct messages and file metadata kept in Azure tables through their data sources, and
 * file bytes kept in blobs. Apart from login and the active user list, each request is served only
 * for a user with a live session. Each shared store is guarded by locking on the store object
 * itself; HandleFileRequest takes activeusers while holding fileStore, and no path here takes
 * fileStore while holding activeusers. Notifications to other users go through Reply using the IP
 * and port the session recorded at login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;
using ChatData;

namespace WCFServiceWebRole1
{
    public class TheServer
    {
        /// <summary>
        /// Built once from the DataConnectionString setting and shared by every data source and the
        /// blob client below.
        /// </summary>
        public static CloudStorageAccount acc =
            CloudStorageAccount.FromConfigurationSetting("DataConnectionString");

        private CloudBlobClient blobclient = acc.CreateCloudBlobClient();

        // stores the usernames who are currently live
        private ActiveUserStore<Record> activeusers = new ActiveUserStore<Record>();

        private UsersDataSource users = new UsersDataSource(acc);

        // STREAM
        private StreamsDataSource thestream = new StreamsDataSource(acc);

        // DM
        private DMDataSource DMstream = new DMDataSource(acc);

        // Files
        private FilesDataSource fileStore = new FilesDataSource(acc);

        /// <summary>
        /// Returns a snapshot list taken under the lock, so callers can enumerate it while sessions
        /// change.
        /// </summary>
        public List<Record> HandleUserRequest()
        {
            lock (this.activeusers)
            {
                return this.activeusers.ToList();
            }
        }

        /// <summary>
        /// Serves the file requests; only GetFile returns a FilePost, every other outcome,
        /// including a caller not logged in, returns null.
        /// </summary>
        public FilePost HandleFileRequest(Request therequest)
        {
            string username = therequest.Username;
            lock (this.activeusers)
            {
                if (!this.activeusers.isLoggedIn(username))
                {
                    return null;
                }
            }

            // Holds the fileStore lock for the whole request, so uploads and lookups run one at a
            // time.
            lock (this.fileStore)
            {
                switch (therequest.Type)
                {
                    case RequestType.GetFile:
                        {
                            var thepost = new FilePost();
                            // Looks up the metadata row by GUID, then downloads the blob it names.
                            var model = this.fileStore.getByGUID(therequest.GUID);

                            thepost.LocalFile = model.BlobRef;
                            thepost.Time = model.Time;
                            thepost.User = model.User;
                            thepost.GUID = model.GUID;
                            thepost.File = this.blobclient.GetBlobReference(model.BlobRef).DownloadByteArray();

                            return thepost;
                        }

                    case RequestType.PostFile:
                        {
                            FilesDataModel upload = new FilesDataModel();
                            upload.GUID = Guid.NewGuid().ToString();
                            // The blob name comes from the request's FileName through
                            // Utils.EncodePasswordToBase64, while the GUID stays the lookup key.
                            upload.BlobRef = Utils.EncodePasswordToBase64(therequest.FileName);
                            upload.User = username;
                            // Stamped with server time.
                            upload.Time = DateTime.Now;

                            // The metadata row is saved before the bytes are uploaded.
                            this.fileStore.Insert(upload);

                            this.blobclient.GetBlobReference(upload.BlobRef).UploadByteArray(therequest.File);

                            // Tells the Destination user the new GUID, using the IP and port from
                            // that user's session.
                            lock (this.activeusers)
                            {
                                Reply.SendNotificationFile(
                                    this.activeusers.getIP(therequest.Destination),
                                    this.activeusers.getPort(therequest.Destination),
                                    upload.GUID);
                            }
                        }

                        break;
                    // Forwarding stores nothing; it only sends the existing GUID to the
                    // Destination user.
                    case RequestType.ForwardFile:
                        lock (this.activeusers)
                        {
                            Reply.SendNotificationFile(
                                this.activeusers.getIP(therequest.Destination),
                                this.activeusers.getPort(therequest.Destination),
                                therequest.GUID);
                        }

                        return null;
                }
            }

            return null;
        }

        // Method to handle POST requests for DM Stream
        public List<DMPost> HandleDMStreamRequest(Request therequest)
        {
            // Only the login check holds the session lock; it is released before the DM store is
            // locked.
            lock (this.activeusers)
            {
                string username = therequest.Username;
                if (!this.activeusers.isLoggedIn(username))
                {
                    return null;
                }
            }

            lock (this.DMstream)
            {
                switch (therequest.Type)
                {
                    // getDMStream returns every stored message for the requesting user;
                    // getDMUpdate only those since the request's Time, as DMDataSource filters
                    // them.
                    case RequestType.getDMStream:
                        {
                            var items = from c in this.DMstream.getUserStream(therequest.Username)
                                        select new DMPost().ConvertToDMPost(c);

                            return items.ToList();
                        }

                    case RequestType.getDMUpdate:
                        {
                            var items = from c in this.DMstream.getUserStreamSince(therequest.Username, therequest.Time)
                                        select new DMPost().ConvertToDMPost(c);

                            return items.ToList();
                        }
                }
            }

            // Other request types and callers not logged in get null.
            return null;
        }

        // Method to handle POST requests for Stream
        public List<Post> HandleStreamRequest(Request therequest)
        {
            // The login state is read under the session lock and then used after that lock is
            // released.
            bool loggedin;
            lock (this.activeusers)
            {
                loggedin = this.activeusers.isLoggedIn(therequest.Username);
            }

            lock (this.thestream)
            {
                string username = therequest.Username;

                switch (therequest.Type)
                {
                    case RequestType.getInitialPostStream: // Get the whole stream
                        if (loggedin)
                        {
                            var items = from c in this.thestream.SelectStream()
                                        select new Post().ConvertToPost(c);

                            return items.ToList();
                        }

                        break;

                    case RequestType.getPostStreamUpdate: // Get the Zutter Stream
                        if (loggedin)
                        {
                            var items = from c in this.thestream.getStreamSince(therequest.Time)
                                        select new Post().ConvertToPost(c);

                            return items.ToList();
                        }

                        break;
                }

                // Reached for any other request type, or when the user is not logged in.
                return null;
            }
        }

        // This method will handle all requests.
        // Returns false for unsuccessful requests.
        public bool HandleRequest(Request therequest)
        {
            string username = therequest.Username;
            lock (this.activeusers)
            {
                // Login is handled first, since every other type requires an existing session.
                if (therequest.Type == RequestType.Login)
                {
                    // Login succeeds only when the stored credentials match and the user has no
                    // session yet; a second login for a live user returns false.
                    if (users.Login(username, therequest.Password))
                    {
                        if (!this.activeusers.isLoggedIn(username))
                        {
                            // Others are notified before the new session is added to activeusers,
                            // the collection Reply receives.
                            Reply.NotifyAllLogIn(this.activeusers, therequest.Username);

                            // The session records the IP, port and status the client sent, which
                            // later notifications use.
                            this.activeusers.Add(
                                username,
                                therequest.IP,
                                therequest.Port,
                                therequest.Status);

                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                // Any non-login request from a user without a session is refused.
                if (!this.activeusers.isLoggedIn(username))
                {
                    return false;
                }

                // Types not listed here still return true for a logged-in user.
                switch (therequest.Type)
                {
                    case RequestType.Post: // Adding to stream part
                        {
                            StreamsDataModel item = new StreamsDataModel();
                            item.UserName = username;
                            item.IP = therequest.IP;
                            item.Message = therequest.Message;
                            // Posts are timestamped with server time.
                            item.Time = DateTime.Now;

                            lock (this.thestream)
                            {
                                this.thestream.Insert(item);
                            }
                        }

                        break;

                    // Origin is the sender and UserName the Destination recipient.
                    case RequestType.DM: // Adding to DM part
                        {
                            var item = new DMDataModel();
                            item.Origin = username;
                            item.UserName = therequest.Destination;
                            item.Message = therequest.Message;
                            item.IP = therequest.IP;
                            // Unlike posts, a DM keeps the Time the client sent, not server time.
                            item.Time = therequest.Time;

                            lock (this.DMstream)
                            {
                                this.DMstream.Insert(item);
                            }

                            // A notification goes out only when the recipient's session status is
                            // exactly "Avaliable"; the message is stored either way.
                            if (this.activeusers.getStatus(therequest.Destination) == "Avaliable")
                            {
                                Reply.SendNotificationDM(
                                    this.activeusers.getIP(therequest.Destination),
                                    this.activeusers.getPort(therequest.Destination),
                                    username);
                            }
                        }

                        break;

                    case RequestType.Logout:
                        // The session's IP, port and status are written back to the users table
                        // while the entry still exists, then it is removed and the remaining users
                        // are notified.
                        this.users.Update(username, this.activeusers.getIP(username), this.activeusers.getPort(username), this.activeusers.getStatus(username));
                        this.activeusers.Remove(username);

                        Reply.NotifyAllLogOff(this.activeusers, username);
                        break;

                    case RequestType.UpdateStatus:
                        // Changes the session status, which the DM notification check reads, then
                        // notifies everyone.
                        this.activeusers.UpdateStatus(username, therequest.Status);
                        Reply.NotifyAllStatus(this.activeusers, username);
                        break;
                }

                return true;
            }
        }
    }
}
