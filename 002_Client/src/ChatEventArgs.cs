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

}
