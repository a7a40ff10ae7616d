/*
 * Exposes the chat operations as a WCF service and turns each call into a Request that it hands to
 * a shared TheServer, which does all checking and storing. With InstanceContextMode.Single one
 * ChatServer, and so one TheServer, serves every client, so users, posts, direct messages and
 * files are shared by all callers. The service host assigns Server before opening, replacing the
 * instance made by the field initializer. File bytes are kept reversed: PostFile reverses the
 * incoming array before storing, and RequestFile reverses the bytes read from disk before sending
 * them.
 */
using System.ServiceModel;
using ChatData;
using System.Collections.Generic;
using System.Timers;
using System;

namespace ChatServerOptions
{

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ChatServer : IChatServer
    {
        /// <summary>
        /// Every call goes to whatever instance this field holds at that moment, so replacing it
        /// through Server leaves behind all state of the previous instance.
        /// </summary>
        private TheServer theserver = new TheServer();


        public TheServer Server
        {
            get { return theserver; }
            set { theserver = value; }
        }


        /// <summary>
        /// Always reports true; the result of HandleRequest, which is false for a user who is not
        /// logged in, is not passed back.
        /// </summary>
        bool IChatServer.UpdateStatus(string user, string status)
        {
            Request therequest = new Request(RequestType.UpdateStatus, user);
            therequest.Status = status;
            System.Console.WriteLine("Handing status update from " + user);
            theserver.HandleRequest(therequest);
            return true;
        }

        /// <summary>
        /// The Time set here is not the one stored, because HandleRequest stamps the post with its
        /// own DateTime.Now.
        /// </summary>
        bool IChatServer.Post(string originIP, string user, string status, string message)
        {

            //Make a new request to be transfered to the main server host
            Request therequest = new Request(RequestType.Post, user);
            therequest.IP = originIP;
            therequest.Status = status;
            therequest.Message = message;
            therequest.Time = DateTime.Now;
            System.Console.WriteLine("Handing new Post from " + user);
            theserver.HandleRequest(therequest);


            return true;

        }

        /// <summary>
        /// The message is stored for the destination whatever its status, but HandleRequest sends a
        /// TCP notice only when that status is exactly "Avaliable"; the Time set here becomes the
        /// message time.
        /// </summary>
        bool IChatServer.DM(string originIP, string user, string status, string message, string destination)
        {

            //Make a new request to be transfered to the main server host
            Request therequest = new Request(RequestType.DM, user);
            therequest.IP = originIP;
            therequest.Time = DateTime.Now;
            therequest.Message = message;
            therequest.Destination = destination;
            therequest.Username = user;
            System.Console.WriteLine("Handing a Direct message from " + user + " to " + destination);
            theserver.HandleRequest(therequest);


            return true;

        }


        #region file functions

        void IChatServer.ForwardFile(string user, string destination, string GUID)
        {
            Request therequest = new Request(RequestType.ForwardFile, user);
            therequest.Username = user;
            therequest.GUID = GUID;
            therequest.Destination = destination;
            System.Console.WriteLine(user + " Fowarded this file " + GUID + " to " + destination);

            theserver.HandleFileRequest(therequest);
        }

        /// <summary>
        /// Looks the entry up by GUID, reads the bytes from its stored full path and reverses them,
        /// undoing the reversal PostFile applied before saving. The reply's LocalFile keeps only
        /// the file name, so a stored path ending in report.txt goes out as report.txt and the
        /// server's folder layout is not sent.
        /// </summary>
        FilePost IChatServer.RequestFile(string user, string GUID)
        {
            Request therequest = new Request(RequestType.GetFile, user);
            therequest.GUID = GUID;
            System.Console.WriteLine(user + " Requested this file " + GUID);
            FileStore temp = theserver.HandleFileRequest(therequest);





            // A copy, so that the stored post keeps its full path for the next request.
            FilePost copy = new FilePost { GUID = temp[0].GUID, User = temp[0].User, Time = temp[0].Time, LocalFile = temp[0].LocalFile };


            System.IO.FileInfo theinfo = new System.IO.FileInfo(copy.LocalFile);
            copy.File = System.IO.File.ReadAllBytes(copy.LocalFile);
            System.Array.Reverse(copy.File);
            copy.LocalFile = theinfo.Name;
            return copy;

        }

        /// <summary>
        /// Reverses the caller's array in place, so the bytes written to disk are the reverse of
        /// those received.
        /// </summary>
        bool IChatServer.PostFile(string origin, string user, string status, byte[] file, string filename, string destination)
        {

            System.Array.Reverse(file);

            Request therequest = new Request(RequestType.PostFile, user);
            therequest.IP = origin;
            therequest.Status = status;
            therequest.FileName = filename;
            therequest.File = file;
            therequest.Destination = destination;

            System.Console.WriteLine(user + " Sent a file  to " + destination);
            theserver.HandleFileRequest(therequest);
            return true;

        }

        #endregion

        /// <summary>
        /// Unlike most operations this passes back the real outcome: false for a wrong password or
        /// for a user already logged in.
        /// </summary>
        bool IChatServer.Login(string IP, string port, string username, string password)
        {
            Request therequest = new Request(RequestType.Login, username);

            therequest.IP = IP;

            therequest.Port = port;
            therequest.Password = password;


            System.Console.WriteLine(username + " Logged in");

            return theserver.HandleRequest(therequest);
        }

        void IChatServer.Logout(string user)
        {
            Request therequest = new Request(RequestType.Logout, user);
            System.Console.WriteLine(user + " Logged out ");
            theserver.HandleRequest(therequest);

        }

        #region Stream Functions


        List<DMPost> IChatServer.getDMStream(string user)
        {
            Request therequest = new Request(RequestType.getDMStream, user);
            return theserver.HandleDMStreamRequest(therequest) ;
        }




        /// <summary>
        /// A null from TheServer, as for a user who is not logged in, becomes an empty list.
        /// </summary>
        List<DMPost> IChatServer.getDMStreamSince(string user, DateTime time)
        {

            Request therequest = new Request(RequestType.getDMUpdate, user);
           

            therequest.Time = time;
            List<DMPost> temp = theserver.HandleDMStreamRequest(therequest);
            if(temp != null)
            return temp;
            else return new List<DMPost>();
        }

        /// <summary>
        /// A null result is replaced by an empty list, as in getDMStreamSince.
        /// </summary>
        List<Post> IChatServer.getStream(string user)
        {
            Request therequest = new Request(RequestType.getInitialPostStream, user);
            List<Post> temp = theserver.HandleStreamRequest(therequest);
            if (temp != null)
                return temp;
            else return new List<Post>();
        }

        List<Post> IChatServer.getUpdatedStream(string user, DateTime time)
        {

            Request therequest = new Request(RequestType.getPostStreamUpdate, user);
            therequest.Time = time;
            return theserver.HandleStreamRequest(therequest);
        }

        #endregion


        /// <summary>
        /// No login check: any caller gets a copy of the active user records with name, address,
        /// port and status.
        /// </summary>
        List<Record> IChatServer.getActiveUsers()
        {
            return theserver.HandleUserRequest();
        }
    }


}
