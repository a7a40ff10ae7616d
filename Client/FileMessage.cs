using System;
using System.IO;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Control for displaying a received file, which can be saved, forwarded or replied to.
    /// </summary>
    public partial class FileMessage : MessageBase<Server.FilePost>
    {
        /// <summary>
        /// Creates a file control with the given file post
        /// </summary>
        /// <param name="newentry"></param> A received file, LocalFile holding where it is stored
        public FileMessage(Server.FilePost newentry)
        {
            InitializeComponent();
            myEntry = newentry;
            this.kryptonHeader1.Values.Heading = Path.GetFileName(myEntry.LocalFile);
            this.kryptonHeader1.Values.Description = "File from " + myEntry.User;
            User = myEntry.User;
        }

        /// <summary>
        /// Asks where to save the file
        /// </summary>
        private void buttonSpecSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = Path.GetFileName(myEntry.LocalFile);
                if (dialog.ShowDialog() == DialogResult.OK)
                    SaveTo(dialog.FileName);
            }
        }

        /// <summary>
        /// Saves the file to the given path
        /// </summary>
        public void SaveTo(string destination)
        {
            Save?.Invoke(this, new FileSaveEventArgs<Server.FilePost>(myEntry, destination));
        }

        private void buttonSpecForward_Click(object sender, EventArgs e)
        {
            Forward?.Invoke(this, new DataEventArgs<Server.FilePost>(myEntry));
        }

        private void buttonSpecReply_Click(object sender, EventArgs e)
        {
            Reply?.Invoke(this, new ReplyChatEventArgs<Server.FilePost>(myEntry, User));
        }
    }
}
