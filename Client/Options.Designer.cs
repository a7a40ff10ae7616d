namespace Client
{
    partial class Options
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonIP = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPort = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonButtonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonCheckBox1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonUsername = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonFile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonDomain = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            this.kryptonHeaderGroup1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonDomain);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonIP);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonPort);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButtonCancel);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButtonSave);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonTextBox1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonCheckBox1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonPassword);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonUsername);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonFile);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(408, 416);
            this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Border.Rounding = 5;
            this.kryptonHeaderGroup1.TabIndex = 1;
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "Options";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = global::Client.Properties.Resources.applications_16;
            this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "Description";
            this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(106, 148);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(56, 20);
            this.kryptonLabel9.TabIndex = 18;
            this.kryptonLabel9.Text = "Domain:";
            this.kryptonLabel9.Values.ExtraText = "";
            this.kryptonLabel9.Values.Image = null;
            this.kryptonLabel9.Values.Text = "Domain:";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(-1, 332);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(289, 20);
            this.kryptonLabel8.TabIndex = 16;
            this.kryptonLabel8.Text = "Changes will take effect after an application restart.";
            this.kryptonLabel8.Values.ExtraText = "";
            this.kryptonLabel8.Values.Image = null;
            this.kryptonLabel8.Values.Text = "Changes will take effect after an application restart.";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(-1, 313);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(192, 20);
            this.kryptonLabel7.TabIndex = 15;
            this.kryptonLabel7.Text = "*Your Password will be encrypted";
            this.kryptonLabel7.Values.ExtraText = "";
            this.kryptonLabel7.Values.Image = null;
            this.kryptonLabel7.Values.Text = "*Your Password will be encrypted";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(313, 224);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(13, 20);
            this.kryptonLabel6.TabIndex = 14;
            this.kryptonLabel6.Text = ":";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = ":";
            // 
            // kryptonIP
            // 
            this.kryptonIP.Location = new System.Drawing.Point(171, 222);
            this.kryptonIP.Name = "kryptonIP";
            this.kryptonIP.ReadOnly = true;
            this.kryptonIP.Size = new System.Drawing.Size(136, 22);
            this.kryptonIP.StateNormal.Back.Color1 = System.Drawing.Color.Silver;
            this.kryptonIP.StateNormal.Content.Color1 = System.Drawing.Color.Black;
            this.kryptonIP.TabIndex = 13;
            this.kryptonIP.WordWrap = false;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(42, 222);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel5.TabIndex = 12;
            this.kryptonLabel5.Text = "Default  IP and Port:";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Default  IP and Port:";
            // 
            // kryptonPort
            // 
            this.kryptonPort.Location = new System.Drawing.Point(334, 222);
            this.kryptonPort.Name = "kryptonPort";
            this.kryptonPort.Size = new System.Drawing.Size(61, 22);
            this.kryptonPort.TabIndex = 11;
            // 
            // kryptonButtonCancel
            // 
            this.kryptonButtonCancel.Location = new System.Drawing.Point(279, 282);
            this.kryptonButtonCancel.Name = "kryptonButtonCancel";
            this.kryptonButtonCancel.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonCancel.TabIndex = 10;
            this.kryptonButtonCancel.Text = "Cancel";
            this.kryptonButtonCancel.Values.ExtraText = "";
            this.kryptonButtonCancel.Values.Image = null;
            this.kryptonButtonCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonCancel.Values.Text = "Cancel";
            this.kryptonButtonCancel.Click += new System.EventHandler(this.kryptonButtonCancel_Click);
            // 
            // kryptonButtonSave
            // 
            this.kryptonButtonSave.Location = new System.Drawing.Point(172, 282);
            this.kryptonButtonSave.Name = "kryptonButtonSave";
            this.kryptonButtonSave.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonSave.TabIndex = 9;
            this.kryptonButtonSave.Text = "Save";
            this.kryptonButtonSave.Values.ExtraText = "";
            this.kryptonButtonSave.Values.Image = null;
            this.kryptonButtonSave.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonSave.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonSave.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonSave.Values.Text = "Save";
            this.kryptonButtonSave.Click += new System.EventHandler(this.kryptonButtonSave_Click);
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(171, 51);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(224, 22);
            this.kryptonTextBox1.TabIndex = 8;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(10, 53);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(152, 20);
            this.kryptonLabel4.TabIndex = 7;
            this.kryptonLabel4.Text = "Temporary Files Directory:";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Temporary Files Directory:";
            // 
            // kryptonCheckBox1
            // 
            this.kryptonCheckBox1.Location = new System.Drawing.Point(157, 181);
            this.kryptonCheckBox1.Name = "kryptonCheckBox1";
            this.kryptonCheckBox1.Size = new System.Drawing.Size(113, 20);
            this.kryptonCheckBox1.TabIndex = 6;
            this.kryptonCheckBox1.Text = "Save my details*";
            this.kryptonCheckBox1.Values.ExtraText = "";
            this.kryptonCheckBox1.Values.Image = null;
            this.kryptonCheckBox1.Values.Text = "Save my details*";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(97, 120);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Text = "Password:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Password:";
            // 
            // kryptonPassword
            // 
            this.kryptonPassword.Location = new System.Drawing.Point(171, 118);
            this.kryptonPassword.Name = "kryptonPassword";
            this.kryptonPassword.PasswordChar = '●';
            this.kryptonPassword.Size = new System.Drawing.Size(224, 22);
            this.kryptonPassword.TabIndex = 4;
            this.kryptonPassword.UseSystemPasswordChar = true;
            // 
            // kryptonUsername
            // 
            this.kryptonUsername.Location = new System.Drawing.Point(171, 90);
            this.kryptonUsername.Name = "kryptonUsername";
            this.kryptonUsername.Size = new System.Drawing.Size(224, 22);
            this.kryptonUsername.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(95, 94);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(68, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Text = "Username:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Username:";
            // 
            // kryptonFile
            // 
            this.kryptonFile.Location = new System.Drawing.Point(171, 16);
            this.kryptonFile.Name = "kryptonFile";
            this.kryptonFile.Size = new System.Drawing.Size(224, 22);
            this.kryptonFile.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(34, 18);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(128, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Default File Directory:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Default File Directory:";
            // 
            // kryptonDomain
            // 
            this.kryptonDomain.Location = new System.Drawing.Point(171, 148);
            this.kryptonDomain.Name = "kryptonDomain";
            this.kryptonDomain.Size = new System.Drawing.Size(224, 22);
            this.kryptonDomain.TabIndex = 19;
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 416);
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.Name = "Options";
            this.Text = "Options";
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonFile;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonUsername;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonSave;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonIP;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonPort;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonDomain;
    }
}
