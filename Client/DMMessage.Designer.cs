namespace Client
{
    partial class DMMessage
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.AllowButtonSpecToolTips = true;
            this.kryptonHeader1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Values.Image = global::Client.Properties.Resources.arrow_back_16;
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Image = global::Client.Properties.Resources.undo_32;
            this.buttonSpecAny1.ToolTipBody = "Reply";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // DMMessage
            // 
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "DMMessage";
            this.Size = new System.Drawing.Size(967, 39);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;

        /// <summary>
        /// Reply event for the direct message
        /// </summary>
        public event DMPostEventhandler Reply;
    }
}
