namespace Client
{
    partial class Message
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            this.kryptonHeader1.AutoSize = false;
            this.kryptonHeader1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.kryptonHeader1.Size = new System.Drawing.Size(967, 39);
            this.kryptonHeader1.StateNormal.Back.GraphicsHint = ComponentFactory.Krypton.Toolkit.PaletteGraphicsHint.None;
            this.kryptonHeader1.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonHeader1.StateNormal.Border.Rounding = 5;
            this.kryptonHeader1.StateNormal.Border.Width = 1;
            this.kryptonHeader1.TabIndex = 5;
            this.kryptonHeader1.Text = "kryptonHeader1";
            this.kryptonHeader1.Values.Description = "Description";
            this.kryptonHeader1.Values.Heading = "kryptonHeader1";
            this.kryptonHeader1.Values.Image = global::Client.Properties.Resources.arrow_forward_24;
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.ExtraText = "";
            this.buttonSpecAny1.Image = global::Client.Properties.Resources.undo_32;
            this.buttonSpecAny1.Text = "";
            this.buttonSpecAny1.ToolTipBody = "Reply";
            this.buttonSpecAny1.ToolTipImage = null;
            this.buttonSpecAny1.UniqueName = "64D4FA5AC9374BA664D4FA5AC9374BA6";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // Message
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "Message";
            this.Size = new System.Drawing.Size(967, 39);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;

        /// <summary>
        /// Reply event for the message chat
        /// </summary>
        public event PostReplyEventhandler Reply;

    }
}
