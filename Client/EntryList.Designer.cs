namespace Client
{
    partial class EntryList
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.comboStatus = new System.Windows.Forms.ComboBox();
            this.kryptonPanelFeed = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Controls.Add(this.comboStatus);
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(635, 30);
            this.kryptonHeader1.Values.Heading = "Not logged in";
            this.kryptonHeader1.Values.Image = global::Client.Properties.Resources.applications_16;
            // 
            // comboStatus
            // 
            this.comboStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.comboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStatus.Enabled = false;
            this.comboStatus.Items.AddRange(new object[] { "Avaliable", "Busy", "Away" });
            this.comboStatus.Name = "comboStatus";
            this.comboStatus.SelectedIndexChanged += new System.EventHandler(this.comboStatus_SelectedIndexChanged);
            // 
            // kryptonPanelFeed
            // 
            this.kryptonPanelFeed.AutoScroll = true;
            this.kryptonPanelFeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanelFeed.Name = "kryptonPanelFeed";
            // 
            // EntryList
            // 
            this.Controls.Add(this.kryptonPanelFeed);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "EntryList";
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private System.Windows.Forms.ComboBox comboStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanelFeed;

        /// <summary>
        /// Raised by the entries: replies, file actions, and the user's status choice
        /// </summary>
        public event PostEventhandler PostEvent;
        public event DMPostEventhandler DMPostEvent;
        public event FileEventhandler FileForwardEvent;
        public event FileReplyEventhandler FileReplyEvent;
        public event FileSaveEventhandler FileSaveEvent;
        public event StatusChangedEventhandler StatusChangeEvent;
    }
}
