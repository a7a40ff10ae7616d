using System;

namespace Client
{
    /// <summary>
    /// Control for displaying a direct message.
    /// </summary>
    public partial class DMMessage : DMControlBase
    {
        /// <summary>
        /// Creates a message control with the given direct message
        /// </summary>
        /// <param name="newentry"></param> A direct message
        public DMMessage(Server.DMPost newentry)
        {
            InitializeComponent();
            myEntry = newentry;
            this.kryptonHeader1.Values.Heading = myEntry.MessageContent;
            this.kryptonHeader1.Values.Description = "Direct message from " + myEntry.Origin;
            User = myEntry.Origin;
        }

        /// <summary>
        /// Reply to the direct message
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            Reply?.Invoke(this, new ReplyChatEventArgs<Server.DMPost>(myEntry, User));
        }
    }
}
