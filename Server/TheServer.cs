/*
 * Holds the chat server's in-memory state and dispatches client requests against it. That state is
 * the active sessions, the accounts read from settings.xml at construction, the public post
 * stream, direct messages and uploaded-file records. Every handler except HandleUserRequest first
 * checks that the requesting user is logged in, then locks the store it touches. HandleRequest
 * takes the activeusers lock before the stream and DM locks. HandleFileRequest takes the fileStore
 * lock before activeusers. Notices to other clients go out through Reply while activeusers is
 * locked, so other requests needing that lock wait for those connections.
 */
using System;
using ChatData;
using System.Collections.Generic;
using System.IO;
namespace Server{
    public class TheServer{
        /// <summary>
        /// Sessions of logged-in users with their callback IP, port and status. The object also
        /// serves as the lock that guards them.
        /// </summary>
        private ActiveUserStore<Record> activeusers = new ActiveUserStore<Record>();
        /// <summary>
        /// Accounts used for password checks and for saving a user's last address and status at
        /// log-off.
        /// </summary>
        private UserStore<StoreRecord> users = new UserStore<StoreRecord>();
        private StreamStore thestream = new StreamStore();
        private DMStore DMstream = new DMStore();
        private FileStore fileStore = new FileStore();
        
        public TheServer() {
            //Load some users
            string appdata = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Chatserver");
            string loadfile = System.IO.Path.Combine(appdata, "settings.xml");
            // Replaces the empty store made by the field initializer with the accounts read from
            // disk.
            users = XML.Read(loadfile);
        }
        public List<Record> HandleUserRequest(){
            // The list is built while the lock is held, so no login or log-off changes the store
            // during the call.
            lock (activeusers) {
                return activeusers.ToList();
            }
        }

        public FileStore HandleFileRequest(Request therequest) {
            string username = therequest.Username;

            lock (activeusers) {
                if (!activeusers.isLoggedIn(username))
                    return null;
            }

            lock (fileStore) {
                switch (therequest.Type) {
                    case RequestType.GetFile:
                        // Returns a new FileStore built from the record that getByGUID finds for
                        // the requested GUID.
                        return new FileStore(fileStore.getByGUID(therequest.GUID));
                    case RequestType.PostFile:
                        //Save file on disk;
                        string appdata = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Chatserver");
                        FilePost post = new FilePost();
                        // A fresh GUID names the upload, and the recipient later uses it to fetch
                        // the file.
                        post.GUID = System.Guid.NewGuid().ToString();
                        post.LocalFile = Path.Combine(appdata, therequest.FileName);
                        // Path.Combine returns FileName itself when it is absolute, and ".." parts
                        // are resolved only by the check. For example, "..\x" resolves beside
                        // Chatserver and is refused before any record is added.
                        if (!IsInsideFolder(appdata, post.LocalFile))
                            return null;
                        post.User = username;
                        post.Time = DateTime.Now;
                        fileStore.Add(post);

                        // The record is added before the bytes are written, so a failed write
                        // leaves a record whose file is missing.
                        File.WriteAllBytes(post.LocalFile, therequest.File);

                        //Send file announcement to other client
                        lock (activeusers) {
                            // A connect failure here throws out of the handler after the file is
                            // already saved.
                            Reply.SendNotificationFile(activeusers.getIP(therequest.Destination), activeusers.getPort(therequest.Destination), post.GUID);
                        }
                        break;
                    case RequestType.NotifyFile:
                        lock (activeusers) {
                            Reply.SendNotificationFile(activeusers.getIP(therequest.Destination), activeusers.getPort(therequest.Destination), therequest.GUID);
                        }
                        // Re-announces an existing GUID to another user without storing anything.
                        return null;
                    default:
                        break;
                }
            }
            return null;
        }

        private static bool IsInsideFolder(string folder, string path) {
            // The appended separator makes a sibling such as "Chatserver2" fail the prefix test.
            // The comparison ignores case.
            string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        public DMStore HandleDMStreamRequest(Request therequest){
            string username = therequest.Username;
            
            lock (activeusers) {
                if (!activeusers.isLoggedIn(username))
                    return null;
            }

            lock(DMstream){
                switch (therequest.Type) {
                    case RequestType.GetAllDM:
                        return DMstream.getUserStream(username);
                    case RequestType.GetDMSince:
                        return DMstream.getUserStreamSince(username, therequest.Time);
                    default:
                        break;
                }
            }
            return null;
        }

        public TimeStream<Post> HandleStreamRequest(Request therequest) {
            string username = therequest.Username;
            bool loggedin;
            lock (activeusers) {
                // Only the login result is kept, and the activeusers lock is released before the
                // stream lock is taken.
                loggedin = activeusers.isLoggedIn(username);
            }
            lock (thestream) {
                switch (therequest.Type) {
                    case RequestType.GetAll:
                        if (loggedin) {
                            // Hands back the shared stream instance itself.
                            return thestream;
                        }
                        break;
                    case RequestType.GetSince:
                        if (loggedin) {
                            return thestream.getStreamSince(therequest.Time);
                        }
                        break;
                    default:
                        break;
                }
                return null;
            }
        }

        public bool HandleRequest(Request therequest){
            string username = therequest.Username;

            lock (activeusers) {
                //Login before anything else
                if (therequest.Type == RequestType.Login) {
                    // The password is checked first. A second login under an already active name
                    // is refused, and the existing session is left as it was.
                    if (users.Login(username, therequest.Password)) {
                        if (!activeusers.isLoggedIn(username)) {
                            // Other users are told before the newcomer is added.
                            Reply.NotifyAllLogIn(activeusers, therequest.Username);
                            activeusers.Add(username, therequest.IP, therequest.Port, therequest.Status);
                            return true; 
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                }

                //Check user
                if (!activeusers.isLoggedIn(username))
                    return false;

                switch (therequest.Type) {
                    case RequestType.Post:            
                        Post post = new Post();
                        post.User = username;
                        post.IP = therequest.IP;
                        post.MessageContent = therequest.Message;
                        // Public posts are stamped with server time, while DMs below keep the
                        // client's time from the request.
                        post.Time = DateTime.Now;

                        lock (thestream) {
                            thestream.Add(post);
                        }
                        break;
                    case RequestType.DM:
                        DMPost dmpost = new DMPost();
                        dmpost.Origin = username;
                        dmpost.User = therequest.Destination;
                        dmpost.MessageContent = therequest.Message;
                        dmpost.IP = therequest.IP;
                        dmpost.Time = therequest.Time;

                        lock (DMstream) {
                            DMstream.Add(dmpost);
                        }

                        //Send DM announcement to other client
                        if (activeusers.getStatus(therequest.Destination) == "Avaliable") {
                            Reply.SendNotificationDM(activeusers.getIP(therequest.Destination), activeusers.getPort(therequest.Destination), username);
                        }

                        break;
                    case RequestType.LogOff:
                        // The last IP, port and status are saved to the account store before the
                        // session is removed.
                        users.Update(username, activeusers.getIP(username), activeusers.getPort(username).ToString(), activeusers.getStatus(username));

                        activeusers.Remove(username);
                        Reply.NotifyAllLogOff(activeusers, username);
                        break;
                    case RequestType.SendStatus:
                        activeusers.UpdateStatus(username, therequest.Status);
                        // The status changes before the broadcast, so the users who are told can
                        // read the new value.
                        Reply.NotifyAllStatus(activeusers, username);
                        break;
                    default:
                        break;
                }
                return true;
            }
        }
    }
}
