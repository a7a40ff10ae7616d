using System;
using System.Windows.Forms;

using Server;

namespace Client
{
    /// <summary>
    /// Control for displaying Posting messages.
    /// </summary>
    public partial class Message : MessageControlBase
    {
        #region Constructors

        /// <summary>
        /// Creates a new empty message control
        /// </summary>
        public Message()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a message control with the given post
        /// </summary>
        /// <param name="newentry"></param> A chat post entry
        public Message(Post newentry) : this()
        {
            // Chaining to this() runs InitializeComponent first, so kryptonHeader1 exists before
            // its values are set.
            myEntry = newentry;
            this.kryptonHeader1.Values.Heading = myEntry.MessageContent;
            this.kryptonHeader1.Values.Description = myEntry.User;
            User = myEntry.User;
        }

        #endregion Constructors

        /// <summary>
        /// Reply to message event
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            // Reply handlers receive the post and author stored by the Post constructor.
            OnReply(this, new ReplyChatEventArgs<Post>(myEntry, User));
        }

        /// <summary>
        /// Reply event to the client
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> Post Data
        protected virtual void OnReply(object sender, ReplyChatEventArgs<Server.Post> e)
        {
            // Reply is raised directly, so a handler must be attached before the button is
            // clicked.
            Reply(sender, e);
        }
    }
}
