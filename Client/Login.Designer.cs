namespace Client
{
    partial class Login
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonLabelUsername = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonUsername = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabelPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonButtonLogin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            this.kryptonHeaderGroup1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButtonCancel);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButtonLogin);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonPassword);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabelPassword);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonUsername);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabelUsername);
            this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Border.Rounding = 5;
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "Log in";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = global::Client.Properties.Resources.arrow_down_16;
            // 
            // kryptonLabelUsername
            // 
            this.kryptonLabelUsername.Location = new System.Drawing.Point(20, 20);
            this.kryptonLabelUsername.Name = "kryptonLabelUsername";
            this.kryptonLabelUsername.Values.Text = "Username";
            // 
            // kryptonUsername
            // 
            this.kryptonUsername.Location = new System.Drawing.Point(110, 18);
            this.kryptonUsername.Name = "kryptonUsername";
            this.kryptonUsername.Size = new System.Drawing.Size(180, 22);
            this.kryptonUsername.TabIndex = 0;
            // 
            // kryptonLabelPassword
            // 
            this.kryptonLabelPassword.Location = new System.Drawing.Point(20, 52);
            this.kryptonLabelPassword.Name = "kryptonLabelPassword";
            this.kryptonLabelPassword.Values.Text = "Password";
            // 
            // kryptonPassword
            // 
            this.kryptonPassword.Location = new System.Drawing.Point(110, 50);
            this.kryptonPassword.Name = "kryptonPassword";
            this.kryptonPassword.Size = new System.Drawing.Size(180, 22);
            this.kryptonPassword.TabIndex = 1;
            this.kryptonPassword.UseSystemPasswordChar = true;
            // 
            // kryptonButtonLogin
            // 
            this.kryptonButtonLogin.Location = new System.Drawing.Point(104, 90);
            this.kryptonButtonLogin.Name = "kryptonButtonLogin";
            this.kryptonButtonLogin.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonLogin.TabIndex = 2;
            this.kryptonButtonLogin.Values.Text = "Log in";
            this.kryptonButtonLogin.Click += new System.EventHandler(this.kryptonButtonLogin_Click);
            // 
            // kryptonButtonCancel
            // 
            this.kryptonButtonCancel.Location = new System.Drawing.Point(200, 90);
            this.kryptonButtonCancel.Name = "kryptonButtonCancel";
            this.kryptonButtonCancel.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonCancel.TabIndex = 3;
            this.kryptonButtonCancel.Values.Text = "Cancel";
            this.kryptonButtonCancel.Click += new System.EventHandler(this.kryptonButtonCancel_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.kryptonButtonLogin;
            this.ClientSize = new System.Drawing.Size(320, 170);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelUsername;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonUsername;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonLogin;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonCancel;
    }
}
