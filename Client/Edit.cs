using System;
using System.IO;
using System.Windows.Forms;
using ChatData;

namespace Client
{
    /// <summary>
    /// The composer: writes posts and direct messages, sends files, and opens the options.
    /// </summary>
    public partial class Edit : UserControl
    {
        // the user a direct message answers, until it is sent
        string destination;

        public Edit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The users online, for choosing where a message or file goes
        /// </summary>
        public ActiveUserStore<Server.Record> Activeusers { get; set; }

        /// <summary>
        /// The logged in user
        /// </summary>
        public string User { get; set; }

        /// <summary>
        /// The logged in user's status
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// The service client that sends what is written
        /// </summary>
        public ChatServerClient Client { get; set; }

        /// <summary>
        /// Sets the editor to answer the given user
        /// </summary>
        public void Reply(string user)
        {
            destination = user;
            kryptonHeader1.Values.Heading = "To " + user;
            kryptonTextBox1.Focus();
        }

        /// <summary>
        /// Sets the editor to answer the sender of a direct message
        /// </summary>
        public void Reply(Server.DMPost dm)
        {
            Reply(dm.Origin);
        }

        /// <summary>
        /// Asks for one of the users online; null when cancelled
        /// </summary>
        public string getDestination()
        {
            using (Users users = new Users(Activeusers))
            {
                return users.ShowDialog() == DialogResult.Yes ? users.Selection : null;
            }
        }

        private void kryptonButtonPost_Click(object sender, EventArgs e)
        {
            Client.Post(Utils.GetLocalIPAddress(), User, Status, kryptonTextBox1.Text);
            kryptonTextBox1.Clear();
        }

        private void kryptonButtonDM_Click(object sender, EventArgs e)
        {
            string to = destination ?? getDestination();
            if (to == null)
                return;
            Client.DM(Utils.GetLocalIPAddress(), User, Status, kryptonTextBox1.Text, to);
            kryptonTextBox1.Clear();
            destination = null;
            kryptonHeader1.Values.Heading = "To everyone";
        }

        private void kryptonButtonFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    SendFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Sends a file to a user chosen in the Users dialog. The bytes travel reversed; the
        /// server turns them back.
        /// </summary>
        public void SendFile(string path)
        {
            string to = getDestination();
            if (to == null)
                return;
            byte[] file = File.ReadAllBytes(path);
            Array.Reverse(file);
            Client.PostFile(Utils.GetLocalIPAddress(), User, Status, file, Path.GetFileName(path), to);
        }

        private void kryptonButtonOptions_Click(object sender, EventArgs e)
        {
            using (Options options = new Options())
            {
                options.ShowDialog();
            }
        }
    }
}
