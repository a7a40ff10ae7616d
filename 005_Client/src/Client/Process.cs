using System;
namespace Client
{
    using System.IO;
    using ChatData;

    public delegate void DMPostEventhandler(Object e, ReplyChatEventArgs<Server.DMPost> eventargs);
    public delegate void FileReplyEventhandler(Object e, ReplyChatEventArgs<Server.FilePost> eventargs);
    public delegate void FileEventhandler(Object e, DataEventArgs<Server.FilePost> eventargs);

    class Process
    {
        /// <summary>
        /// process a normal message event return generic arguments
        /// </summary>
        /// <param name="thestream">the stream to read from</param>
        /// <returns>arguments</returns>
        public static ReturnArgs Message(Stream thestream)
        {
            // The stream must hold the payload string first, then the second string; the payload
            // becomes the key and the second string its value.
            String payload = Utils.GetString(thestream);
            ReturnArgs args = new ReturnArgs();
            String space = Utils.GetString(thestream);
            args.Add(payload, space);
            return args;
        }

    }
}
