/*
 * Holds all chat state and applies every request: registered users, logged-in users with their
 * addresses, the public post stream, direct messages and stored files. Each store is guarded by
 * locking the store object itself, and HandleRequest takes activeusers before thestream or
 * DMstream; no method takes them in the opposite order. Apart from login, a request from a user
 * not in activeusers is refused with false or null. Actions that concern other users end with a
 * TCP notice through Reply, sent while the lock is still held, and events go to the ChatServer
 * event log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.IO;
using ChatData;
using System.Diagnostics;

namespace ChatServerOptions
{
    public class TheServer
    {
        /// <summary>
        /// Logged-in users with the address, port and status used to reach them; the object also
        /// serves as the lock for login state.
        /// </summary>
        ActiveUserStore<Record> activeusers = new ActiveUserStore<Record>();
        
        /// <summary>
        /// Registered users with passwords, loaded from settings.xml in the constructor; Login
        /// checks names and passwords against this store.
        /// </summary>
        UserStore<StoreRecord> users = new UserStore<StoreRecord>();


        //StreamStore is actually a list, although named that way because it's going to be a public stream that the users post to and read from
        StreamStore thestream = new StreamStore();
        /// <summary>
        /// Direct messages of all users; locked while adding or reading.
        /// </summary>
        DMStore DMstream = new DMStore();
        /// <summary>
        /// Entries of uploaded files; the bytes themselves are on disk in a folder named after each
        /// entry's GUID.
        /// </summary>
        FileStore fileStore = new FileStore();

        

        EventLog eventlog = new EventLog();


        /// <summary>
        /// Sets up the event log source and loads the registered users; when reading throws, the
        /// error is logged and the server starts with the empty store from the field initializer.
        /// </summary>
        public TheServer()
        {
            if (!EventLog.SourceExists("ChatServer"))
            {
                //An event log source should not be created and immediately used.
                //There is a latency time to enable the source, it should be created
                //prior to executing the application that uses the source.
                EventLog.CreateEventSource("ChatServer", "Application");
            }

            
            

            eventlog.Source = "ChatServer";

            eventlog.WriteEntry("Application Startup");


            //baselocation stores where we store our app specific data's.
            string baselocation = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Chatserver");
            baselocation =  Path.Combine(baselocation, "settings.xml");

           

           

            


            //Reads in the preloaded users from the Config File
            eventlog.WriteEntry("Reading config file");
      
                try
                {
                    // XML.Read returns null when settings.xml does not exist, and ?? then keeps
                    // the existing empty store.
                    users = XML.Read(baselocation) ?? users;
                }
                catch (Exception e)
                {
                    eventlog.WriteEntry(String.Format("Reading config file failed with {0} and {1},{2},{3}", e.Message, e.InnerException, e.Source, e.StackTrace));
                }
                eventlog.WriteEntry(String.Format("Users read in. {0} users read in.", users.Count));


            
        }



      

        
               
        /// <summary>
        /// Returns a list copy taken under the lock, so the caller can serialize it while logins
        /// and logouts go on.
        /// </summary>
        public List<Record> HandleUserRequest()
        {


            lock (activeusers)
            {
                eventlog.WriteEntry("Active User List requested");
                return activeusers.ToList();
            }


        }



        /// <summary>
        /// Only GetFile returns a store, holding the single entry found by GUID; PostFile and
        /// ForwardFile return null after notifying the destination, and callers not logged in get
        /// null.
        /// </summary>
        public FileStore HandleFileRequest(Request therequest)
        {
            string username = therequest.Username;


            // The login lock is released before fileStore is locked, so the two are never held
            // together in this method.
            lock (activeusers)
            {
                if (!activeusers.isLoggedIn(username))
                    return null;



            }


            lock (fileStore)
            {

                if (therequest.Type == RequestType.GetFile)
                {

                    eventlog.WriteEntry(String.Format("{0} has requested file {1}", username, therequest.GUID));
                    return new FileStore(fileStore.getByGUID(therequest.GUID));


                }
                if (therequest.Type == RequestType.PostFile)
                {


                    string baselocation = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "Chatserver");

                    FilePost temp = new FilePost();

                    // A new GUID per upload, used both as the lookup key and as the name of the
                    // folder holding the file.
                    temp.GUID = Guid.NewGuid().ToString();
                    // Each file in a folder of its own, so that a second file of the same name keeps the first.
                    temp.LocalFile = Path.Combine(Directory.CreateDirectory(Path.Combine(baselocation, temp.GUID)).FullName, Path.GetFileName(therequest.FileName));
                    temp.User = username;
                    temp.Time = DateTime.Now;

                    fileStore.Add(temp);

                    File.WriteAllBytes(temp.LocalFile, therequest.File);

                    // Only the destination is told, by GUID; GetFile does not check the
                    // destination, so any logged-in user who has the GUID can fetch the file.
                    Reply.SendNotificationFile(activeusers.getIP(therequest.Destination), activeusers.getPort(therequest.Destination), temp.GUID);
                    eventlog.WriteEntry(String.Format("{0} has sent file {1}", username, temp.GUID));
                    

                }
                if (therequest.Type == RequestType.ForwardFile)
                {
                    eventlog.WriteEntry(String.Format("{0} has forwarded file {1} to {2}", username, therequest.GUID, therequest.Destination));

                    // Forwarding stores nothing new; it only sends the existing GUID to another
                    // user.
                    Reply.SendNotificationFile(activeusers.getIP(therequest.Destination), activeusers.getPort(therequest.Destination), therequest.GUID);
                    return null;
                }
            }
            return null;
        }

        #region stream requests

        /// <summary>
        /// getDMStream returns all messages for the caller and getDMUpdate what getUserStreamSince
        /// gives for the request's Time; other request types and users not logged in get null.
        /// </summary>
        public DMStore HandleDMStreamRequest(Request therequest)
        {

            string username = therequest.Username;
            lock (activeusers)
            {
                if (!activeusers.isLoggedIn(username))
                    return null;



            }

            lock (DMstream)
            {
                eventlog.WriteEntry(String.Format("{0} has requested thier DM stream", username));
                if (therequest.Type == RequestType.getDMStream)
                {
                    return DMstream.getUserStream(username);
                }

                if (therequest.Type == RequestType.getDMUpdate)
                {
                    return DMstream.getUserStreamSince(username, therequest.Time);
                }
            }

            return null;


        }
        

        public TimeStream<Post> HandleStreamRequest(Request therequest)
        {

            string username = therequest.Username;
            

            

            
            

            lock (thestream)
            {
                eventlog.WriteEntry(String.Format("{0} has requested the stream", username));
                // The initial stream is the whole public stream, not filtered by user.
                if (therequest.Type == RequestType.getInitialPostStream)
                {


                   

                    if (activeusers.isLoggedIn(username))
                    {
                        // A copy, so that it is sent outside the lock while others post.
                        TimeStream<Post> copy = new TimeStream<Post>();
                        copy.AddRange(thestream);
                        return copy;
                    }
                    
                }

                if (therequest.Type == RequestType.getPostStreamUpdate)
                {
                    // Returns what thestream.getStreamSince gives for the request's Time, or null
                    // for a user not logged in.
                    return (activeusers.isLoggedIn(username) ? thestream.getStreamSince(therequest.Time) : null);
                }
            }

            return null;


        }


        #endregion


        /// <summary>
        /// Returns false for a failed login and for any other request from a user not logged in,
        /// and true otherwise, including request types it does not handle.
        /// </summary>
        public Boolean HandleRequest(Request therequest)
        {
            string username = therequest.Username;


            lock (activeusers)
            {
                if (therequest.Type == RequestType.Login)
                {
                    eventlog.WriteEntry(String.Format("{0} has started to login", username));
                    // A login needs a matching password in users and the name absent from
                    // activeusers, so a second login under the same name is refused until the
                    // first one logs out.
                    if (users.Login(username, therequest.Password))
                    {
                        if (!activeusers.isLoggedIn(username))
                        {
                            eventlog.WriteEntry(String.Format("{0} has successfully logged in.", username));
                            // Others are notified before the newcomer is added, so the newcomer
                            // gets no notice about itself.
                            Reply.NotifyAllLogIn(activeusers, therequest.Username);
                            // The address and port stored here are where every later notice to
                            // this user is sent.
                            activeusers.Add(username, therequest.IP, therequest.Port, therequest.Status);
                            return true;
                        }
                        else
                        {
                            eventlog.WriteEntry(String.Format("Log in failed. {0} is already logged in", username));
                            return false;
                        }
                    }
                    else
                    {
                        eventlog.WriteEntry(String.Format("{0} failed to log in", username));
                        return false;
                    }

                }

                if (!activeusers.isLoggedIn(username))
                    return false;

                if (therequest.Type == RequestType.Post)
                {
                    eventlog.WriteEntry(String.Format("{0} has sent a message.",username));
                    Post temp = new Post();
                    temp.User = username;
                    temp.IP = therequest.IP;
                    temp.MessageContent = therequest.Message;
                    // Stamped with the server's time, not the Time carried in the request.
                    temp.Time = DateTime.Now;

                    lock (thestream)
                    {
                        thestream.Add(temp);
                    }

                }

                if (therequest.Type == RequestType.DM)
                {
                    eventlog.WriteEntry(String.Format("{0} has sent a message",username));
                    DMPost temp = new DMPost();
                    temp.Origin = username;
                    // User holds the recipient and Origin the sender, so a lookup by user finds
                    // messages addressed to that user.
                    temp.User = therequest.Destination;
                    temp.MessageContent = therequest.Message;
                    temp.IP = therequest.IP;
                    // Takes the request's Time, which ChatServer.DM sets when the call arrives.
                    temp.Time = therequest.Time;

                    lock (DMstream)
                    {
                        DMstream.Add(temp);
                    }

                    // The notice goes out only when the recipient's status is exactly "Avaliable";
                    // with any other status the message is still stored.
                    if (activeusers.getStatus(therequest.Destination) == "Avaliable")
                    {
                        Reply.SendNotificationDM(activeusers.getIP(therequest.Destination), activeusers.getPort(therequest.Destination), username);
                    }

                }

                if (therequest.Type == RequestType.Logout)
                {
                    
                    eventlog.WriteEntry(String.Format("{0} has logged off", username));
                    // The user's last address, port and status are passed to users.Update first,
                    // because they can no longer be read once the active entry is removed.
                    users.Update(username, activeusers.getIP(username), activeusers.getPort(username).ToString(), activeusers.getStatus(username));
                    activeusers.Remove(username);

                    // Sent after removal, so the departing user is not among those notified.
                    Reply.NotifyAllLogOff(activeusers, username);
                    

                }

                if (therequest.Type == RequestType.UpdateStatus)
                {
                    eventlog.WriteEntry(String.Format("{0} has changed thier status to {1}", username, therequest.Status));
                    activeusers.UpdateStatus(username, therequest.Status);

                    // Every other active user gets the name of the user whose status changed.
                    Reply.NotifyAllStatus(activeusers, username);

                }

            }

            return true;


        }

    }
}
