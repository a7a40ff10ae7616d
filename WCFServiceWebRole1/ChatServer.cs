/*
 * Exposes the chat service operations as a WCF endpoint and turns each call into a Request for one
 * shared TheServer. Because the service is hosted as a single instance, every client call reaches
 * the same theserver field, so posts, logins and file transfers from all clients meet in one
 * place. Each operation tags a Request with a RequestType and the calling user, copies its
 * arguments onto it, logs a console line and passes it to the matching handler: HandleRequest,
 * HandleFileRequest, HandleDMStreamRequest, HandleStreamRequest or HandleUserRequest. File bytes
 * are reversed on the way in and reversed again on the way out.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ChatData;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace WCFServiceWebRole1
{
[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ChatServer : IChatServer
    {
        /// <summary>
        /// Shared by every call; replacing it through Server swaps the state that all later calls
        /// see.
        /// </summary>
        private TheServer theserver = new TheServer();

        public TheServer Server
        {
            get

            {
                return theserver;
            }
            set
            {
                theserver = value;
            }
        }


     


        /// <summary>
        /// Always reports true; the result of HandleRequest is not passed back, so a caller cannot
        /// tell whether the update was accepted.
        /// </summary>
        bool IChatServer.UpdateStatus(string user, string status)
        {
            Request request = new Request(RequestType.UpdateStatus, user);
            request.Status = status;

            Console.WriteLine("Handing status update from " + user);
            theserver.HandleRequest(request);
            return true;
        }

        
        bool IChatServer.Post(string originIP, string user, string status, string message)
        {
            Request request = new Request(RequestType.Post, user);

            request.IP = originIP;
            request.Status = status;
            request.Message = message;
            // Stamped with the server's local clock rather than a time sent by the client.
            request.Time = DateTime.Now;

            Console.WriteLine("Handing new Post from " + user);

            theserver.HandleRequest(request);
            return true;
        }
        bool IChatServer.DM(string originIP, string user, string status, string message, string destination)
        {
            Request request = new Request(RequestType.DM, user);

            request.IP = originIP;
            request.Time = DateTime.Now;
            request.Message = message;
           
            request.Destination = destination;
            request.Username = user;

            Console.WriteLine("Handing a Direct message from " + user + " to " + destination);
            theserver.HandleRequest(request);

            return true;

        }
        void IChatServer.ForwardFile(string user, string destination, string GUID)
        {
            Request request = new Request(RequestType.ForwardFile, user);

            request.Username = user;
            request.GUID = GUID;
            request.Destination = destination;
            Console.WriteLine(user+" Fowarded this file " + GUID + " to " + destination);

            theserver.HandleFileRequest(request);

        }
        FilePost IChatServer.RequestFile(string user, string GUID)
        {
            Request request = new Request(RequestType.GetFile, user);
            request.GUID = GUID;

            Console.WriteLine(user + " Requested this file " + GUID);


            FilePost file = theserver.HandleFileRequest(request);
            // PutFile hands bytes to the server reversed, so reversing the returned array in place
            // restores the sender's order if the stored bytes come back as they were handed in:
            // 1,2,3 goes in as 3,2,1 and comes out as 1,2,3.
            Array.Reverse(file.File);
            return file;
        }

        bool IChatServer.PostFile(string origin, string user, string status, byte[] file, string filename, string destination)
        {

            // Reverses the caller's array in place before it is handed to the server, so the
            // server holds the bytes in reverse order.
            Array.Reverse(file);

            Request request = new Request(RequestType.PostFile, user);

            request.IP = origin;
            request.Status = status;
            request.FileName = filename;
            request.File = file;
            request.Destination = destination;

            Console.WriteLine(user + " Sent a file  to " + destination);



            theserver.HandleFileRequest(request);
            return true;

        }
        bool IChatServer.Login(string IP, string port, string username, string password)
        {
            Request request = new Request(RequestType.Login, username);

            request.IP = IP;
            request.Port = port;
            request.Password = password;
            Console.WriteLine(username + " Logged in" );
            // Unlike the other operations, Login returns the handler's verdict, so a false from
            // HandleRequest reaches the client.
            return theserver.HandleRequest(request);
        }

        void IChatServer.Logout(string user  )
        {
            Request request = new Request(RequestType.Logout, user);

            Console.WriteLine(user + " Logged out " );
            theserver.HandleRequest(request);
        }
        List<DMPost> IChatServer.getDMStream(string user)
        {

            Request request = new Request(RequestType.getDMStream, user);
            return theserver.HandleDMStreamRequest(request);

            
        }

        List<DMPost> IChatServer.getDMStreamSince(string user, DateTime time)
        {
            Request request = new Request(RequestType.getDMUpdate, user);
            request.Time = time;

            List < DMPost> list = theserver.HandleDMStreamRequest(request);

            // A null from the handler becomes an empty list, so clients get an empty stream rather
            // than null; getDMStream and getUpdatedStream return the handler's value as it is.
            if (list != null)
            {
                return list;
            }
            return new List<DMPost>();
        }

        List<Post> IChatServer.getStream(string user)
        {
            Request request = new Request(RequestType.getInitialPostStream, user);


            List<Post> list = theserver.HandleStreamRequest(request);

            if (list != null)
            {
                return list;
            }
            return new List<Post>();
        }

        List<Post> IChatServer.getUpdatedStream(string user, DateTime time)
        {
            Request request = new Request(RequestType.getPostStreamUpdate, user);
            request.Time = time;
            return theserver.HandleStreamRequest(request);
        }

        List<Record> IChatServer.getActiveUsers()
        {
            // Needs no Request: the active user list comes straight from the shared server.
            return theserver.HandleUserRequest();
        }

  
    }
}
