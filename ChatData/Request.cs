/*
 * Defines the request kinds and a request whose type and user are set at construction, leaving
 * every other field for the sender to fill as that kind needs.
 */
using System;

namespace ChatData
{
    public enum RequestType
    {
        Login, Logout, Post, DM, UpdateStatus, PostFile, GetFile, ForwardFile,
        getInitialPostStream, getPostStreamUpdate, getDMStream, getDMUpdate
    }

    /// <summary>
    /// One request handed from a service operation to the server that handles it.
    /// </summary>
    public class Request
    {
        public Request(RequestType type, string user)
        {
            Type = type;
            Username = user;
        }

        public RequestType Type { get; set; }
        public string Username { get; set; }
        public string IP { get; set; }
        /// <summary>
        /// Port is a string here, unlike the int Port of IRecord, so callers convert between them.
        /// </summary>
        public string Port { get; set; }
        public string Password { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }
        public string Destination { get; set; }
        public DateTime Time { get; set; }
        public string GUID { get; set; }
        public string FileName { get; set; }
        public byte[] File { get; set; }
    }
}
