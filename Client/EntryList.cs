using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChatData;
using ComponentFactory.Krypton.Toolkit;

namespace Client
{
    /// <summary>
    /// The feed: posts, direct messages, received files and notices, newest on top, with the
    /// user's status choice above them.
    /// </summary>
    public partial class EntryList : UserControl
    {
        string status;

        public EntryList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The logged in user
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// The logged in user's status
        /// </summary>
        public string Status
        {
            get { return status; }
            set
            {
                status = value;
                kryptonHeader1.Values.Description = value;
            }
        }

        /// <summary>
        /// Shows the user as logged in and available
        /// </summary>
        public void LoggedIn(string user)
        {
            // The choice is set before the name, so it raises no status change of its own.
            comboStatus.SelectedItem = "Avaliable";
            Username = user;
            Status = "Avaliable";
            kryptonHeader1.Values.Heading = user;
            comboStatus.Enabled = true;
        }

        /// <summary>
        /// Shows a line of text in the feed
        /// </summary>
        public void DisplayMessage(string text)
        {
            AddEntry(new KryptonLabel { Text = text, Dock = DockStyle.Top });
        }

        /// <summary>
        /// Shows new posts and direct messages in the order they were written
        /// </summary>
        public void addPostFeed(List<Server.Post> posts, List<Server.DMPost> dms)
        {
            List<Control> entries = new List<Control>();
            foreach (Server.Post post in posts)
            {
                Message message = new Message(post);
                message.Reply += (sender, e) => PostEvent?.Invoke(this, new DataEventArgs<Server.Post>(e.Data));
                entries.Add(message);
            }
            foreach (Server.DMPost dm in dms)
            {
                DMMessage message = new DMMessage(dm);
                message.Reply += (sender, e) => DMPostEvent?.Invoke(this, e);
                entries.Add(message);
            }
            foreach (Control entry in entries.OrderBy(item => ((IGetTime)item).getTime()))
                AddEntry(entry);
        }

        /// <summary>
        /// Shows a received file
        /// </summary>
        public void addFile(Server.FilePost file)
        {
            FileMessage entry = new FileMessage(file);
            entry.Save += (sender, e) => FileSaveEvent?.Invoke(this, e);
            entry.Forward += (sender, e) => FileForwardEvent?.Invoke(this, e);
            entry.Reply += (sender, e) => FileReplyEvent?.Invoke(this, e);
            AddEntry(entry);
        }

        // The entry added last is docked first, at the top.
        private void AddEntry(Control entry)
        {
            kryptonPanelFeed.Controls.Add(entry);
            kryptonPanelFeed.ScrollControlIntoView(entry);
        }

        private void comboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Username == null)
                return;
            Status = (string)comboStatus.SelectedItem;
            StatusChangeEvent?.Invoke(this, new DataEventArgs<string>(Status));
        }
    }
}
