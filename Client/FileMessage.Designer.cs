namespace Client
{
    partial class FileMessage
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.buttonSpecSave = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecForward = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.buttonSpecReply = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.AllowButtonSpecToolTips = true;
            this.kryptonHeader1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecSave,
            this.buttonSpecForward,
            this.buttonSpecReply});
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Values.Image = global::Client.Properties.Resources.documents_16;
            // 
            // buttonSpecSave
            // 
            this.buttonSpecSave.Image = global::Client.Properties.Resources.save_32;
            this.buttonSpecSave.ToolTipBody = "Save";
            this.buttonSpecSave.Click += new System.EventHandler(this.buttonSpecSave_Click);
            // 
            // buttonSpecForward
            // 
            this.buttonSpecForward.Image = global::Client.Properties.Resources.redo_32;
            this.buttonSpecForward.ToolTipBody = "Forward";
            this.buttonSpecForward.Click += new System.EventHandler(this.buttonSpecForward_Click);
            // 
            // buttonSpecReply
            // 
            this.buttonSpecReply.Image = global::Client.Properties.Resources.undo_32;
            this.buttonSpecReply.ToolTipBody = "Reply";
            this.buttonSpecReply.Click += new System.EventHandler(this.buttonSpecReply_Click);
            // 
            // FileMessage
            // 
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "FileMessage";
            this.Size = new System.Drawing.Size(967, 39);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecSave;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecForward;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecReply;

        /// <summary>
        /// Save, forward and reply events for the file
        /// </summary>
        public event FileSaveEventhandler Save;
        public event FileEventhandler Forward;
        public event FileReplyEventhandler Reply;
    }
}
