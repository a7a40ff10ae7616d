using System.Windows;
using Server;

namespace Client
{
    /// <summary>
    /// Save and forward callbacks both carry a FilePost in ChatEventArgs; only the file-save
    /// callback uses FileSaveEventArgs.
    /// </summary>
    public delegate void SaveEventhandler(object e, ChatEventArgs<FilePost> eventargs);
    public delegate void FileSaveEventhandler(object e, FileSaveEventArgs<FilePost> eventargs);
    public delegate void ForwardEventHandler(object e, ChatEventArgs<FilePost> eventargs);
    public delegate void PostEventhandler(object e, DataEventArgs<Post> eventargs);
    public delegate void PostReplyEventhandler(object e, ReplyChatEventArgs<Post> eventargs);
    /// <summary>
    /// The status arrives as a plain string inside DataEventArgs.
    /// </summary>
    public delegate void StatusChangedEventhandler(object e, DataEventArgs<string> eventargs);
}
