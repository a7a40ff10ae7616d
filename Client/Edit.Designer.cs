namespace Client
{
    partial class Edit
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPanelButtons = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButtonPost = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonDM = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonFile = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonOptions = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(635, 30);
            this.kryptonHeader1.Values.Heading = "To everyone";
            this.kryptonHeader1.Values.Image = global::Client.Properties.Resources.arrow_forward_24;
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonTextBox1.Multiline = true;
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            // 
            // kryptonPanelButtons
            // 
            this.kryptonPanelButtons.Controls.Add(this.kryptonButtonOptions);
            this.kryptonPanelButtons.Controls.Add(this.kryptonButtonFile);
            this.kryptonPanelButtons.Controls.Add(this.kryptonButtonDM);
            this.kryptonPanelButtons.Controls.Add(this.kryptonButtonPost);
            this.kryptonPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanelButtons.Name = "kryptonPanelButtons";
            this.kryptonPanelButtons.Size = new System.Drawing.Size(635, 36);
            // 
            // kryptonButtonPost
            // 
            this.kryptonButtonPost.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonButtonPost.Name = "kryptonButtonPost";
            this.kryptonButtonPost.Size = new System.Drawing.Size(110, 36);
            this.kryptonButtonPost.Values.Text = "Post";
            this.kryptonButtonPost.Click += new System.EventHandler(this.kryptonButtonPost_Click);
            // 
            // kryptonButtonDM
            // 
            this.kryptonButtonDM.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonButtonDM.Name = "kryptonButtonDM";
            this.kryptonButtonDM.Size = new System.Drawing.Size(110, 36);
            this.kryptonButtonDM.Values.Text = "Direct message";
            this.kryptonButtonDM.Click += new System.EventHandler(this.kryptonButtonDM_Click);
            // 
            // kryptonButtonFile
            // 
            this.kryptonButtonFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonButtonFile.Name = "kryptonButtonFile";
            this.kryptonButtonFile.Size = new System.Drawing.Size(110, 36);
            this.kryptonButtonFile.Values.Image = global::Client.Properties.Resources.folder_open_16;
            this.kryptonButtonFile.Values.Text = "Send file";
            this.kryptonButtonFile.Click += new System.EventHandler(this.kryptonButtonFile_Click);
            // 
            // kryptonButtonOptions
            // 
            this.kryptonButtonOptions.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonButtonOptions.Name = "kryptonButtonOptions";
            this.kryptonButtonOptions.Size = new System.Drawing.Size(110, 36);
            this.kryptonButtonOptions.Values.Image = global::Client.Properties.Resources.Options;
            this.kryptonButtonOptions.Values.Text = "Options";
            this.kryptonButtonOptions.Click += new System.EventHandler(this.kryptonButtonOptions_Click);
            // 
            // Edit
            // 
            this.Controls.Add(this.kryptonTextBox1);
            this.Controls.Add(this.kryptonPanelButtons);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "Edit";
            this.kryptonPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanelButtons;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonPost;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonDM;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonFile;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonOptions;
    }
}
