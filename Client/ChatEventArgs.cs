using System;
using Server;

namespace Client
{
    #region EventHandler

    /// <summary>
    /// Post event
    /// </summary>
    /// <param name="e"></param>
    /// <param name="eventargs"></param>
    public delegate void PostEventhandler(object e, DataEventArgs<Post> eventargs);

    /// <summary>
    /// Post reply event
    /// </summary>
    /// <param name="e"></param>
    /// <param name="eventargs"></param>
    public delegate void PostReplyEventhandler(object e, ReplyChatEventArgs<Post> eventargs);

    /// <summary>
    /// File event
    /// </summary>
    /// <param name="e"></param>
    /// <param name="eventargs"></param>
    public delegate void FileEventhandler(object e, DataEventArgs<FilePost> eventargs);

    /// <summary>
    /// File reply event
    /// </summary>
    /// <param name="e"></param>
    /// <param name="eventargs"></param>
    public delegate void FileReplyEventhandler(object e, ReplyChatEventArgs<FilePost> eventargs);

    /// <summary>
    /// File forward event
    /// </summary>
    /// <param name="e"></param>
    /// <param name="eventargs"></param>
    public delegate void ForwardEventHandler(object e, ChatEventArgs<FilePost> eventargs);

    /// <summary>
    /// DM post event
    /// </summary>
    /// <param name="e"></param>
    /// <param name="eventargs"></param>
    public delegate void DMPostEventhandler(object e, ReplyChatEventArgs<Server.DMPost> eventargs);

    /// <summary>
    /// File save event
    /// </summary>
    /// <param name="e"></param>
    /// <param name="eventargs"></param>
    public delegate void FileSaveEventhandler(object e, FileSaveEventArgs<FilePost> eventargs);

    /// <summary>
    /// Chat save event
    /// </summary>
    /// <param name="e"></param>
    /// <param name="eventargs"></param>
    public delegate void SaveEventhandler(object e, ChatEventArgs<FilePost> eventargs);

    /// <summary>
    /// Status event
    /// </summary>
    /// <param name="e"></param>
    /// <param name="eventargs"></param>
    public delegate void StatusChangedEventhandler(object e, DataEventArgs<string> eventargs);

    #endregion EventHandler

    #region EventArgs

    /// <summary>
    /// Carries the item an event is about
    /// </summary>
    public class ChatEventArgs<T> : EventArgs
    {
        public ChatEventArgs(T data)
        {
            Data = data;
        }

        public T Data { get; private set; }
    }

    public class DataEventArgs<T> : ChatEventArgs<T>
    {
        public DataEventArgs(T data) : base(data) { }
    }

    /// <summary>
    /// Carries the item replied to and the user who wrote it
    /// </summary>
    public class ReplyChatEventArgs<T> : ChatEventArgs<T>
    {
        public ReplyChatEventArgs(T data, string user) : base(data)
        {
            User = user;
        }

        public string User { get; private set; }
    }

    /// <summary>
    /// Carries the file to save and where to save it
    /// </summary>
    public class FileSaveEventArgs<T> : ChatEventArgs<T>
    {
        public FileSaveEventArgs(T data, string destination) : base(data)
        {
            Destination = destination;
        }

        public string Destination { get; private set; }
    }

    #endregion EventArgs

}
