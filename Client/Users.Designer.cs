namespace Client
{
    partial class Users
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonListBox1 = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonLabelUser = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButtonSelect = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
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
            this.kryptonHeaderGroup1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButtonCancel);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButtonSelect);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabelStatus);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabelUser);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonListBox1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(404, 263);
            this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonHeaderGroup1.StateNormal.HeaderPrimary.Border.Rounding = 5;
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "Select User";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = global::Client.Properties.Resources.arrow_down_16;
            this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "Description";
            this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
            // 
            // kryptonListBox1
            // 
            this.kryptonListBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonListBox1.Location = new System.Drawing.Point(0, 0);
            this.kryptonListBox1.Name = "kryptonListBox1";
            this.kryptonListBox1.Size = new System.Drawing.Size(199, 233);
            this.kryptonListBox1.TabIndex = 0;
            this.kryptonListBox1.SelectedIndexChanged += new System.EventHandler(this.kryptonListBox1_SelectedIndexChanged);
            // 
            // kryptonLabelUser
            // 
            this.kryptonLabelUser.Location = new System.Drawing.Point(205, 14);
            this.kryptonLabelUser.Name = "kryptonLabelUser";
            this.kryptonLabelUser.Size = new System.Drawing.Size(74, 20);
            this.kryptonLabelUser.TabIndex = 1;
            this.kryptonLabelUser.Text = "[userName]";
            this.kryptonLabelUser.Values.ExtraText = "";
            this.kryptonLabelUser.Values.Image = null;
            this.kryptonLabelUser.Values.Text = "[userName]";
            // 
            // kryptonLabelStatus
            // 
            this.kryptonLabelStatus.Location = new System.Drawing.Point(228, 40);
            this.kryptonLabelStatus.Name = "kryptonLabelStatus";
            this.kryptonLabelStatus.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabelStatus.TabIndex = 2;
            this.kryptonLabelStatus.Text = "[Status]";
            this.kryptonLabelStatus.Values.ExtraText = "";
            this.kryptonLabelStatus.Values.Image = null;
            this.kryptonLabelStatus.Values.Text = "[Status]";
            // 
            // kryptonButtonSelect
            // 
            this.kryptonButtonSelect.Location = new System.Drawing.Point(205, 76);
            this.kryptonButtonSelect.Name = "kryptonButtonSelect";
            this.kryptonButtonSelect.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonSelect.TabIndex = 3;
            this.kryptonButtonSelect.Text = "Select User";
            this.kryptonButtonSelect.Values.ExtraText = "";
            this.kryptonButtonSelect.Values.Image = null;
            this.kryptonButtonSelect.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonSelect.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonSelect.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonSelect.Values.Text = "Select User";
            this.kryptonButtonSelect.Click += new System.EventHandler(this.kryptonButtonSelect_Click);
            // 
            // kryptonButtonCancel
            // 
            this.kryptonButtonCancel.Location = new System.Drawing.Point(301, 76);
            this.kryptonButtonCancel.Name = "kryptonButtonCancel";
            this.kryptonButtonCancel.Size = new System.Drawing.Size(90, 25);
            this.kryptonButtonCancel.TabIndex = 4;
            this.kryptonButtonCancel.Text = "Cancel";
            this.kryptonButtonCancel.Values.ExtraText = "";
            this.kryptonButtonCancel.Values.Image = null;
            this.kryptonButtonCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButtonCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButtonCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButtonCancel.Values.Text = "Cancel";
            this.kryptonButtonCancel.Click += new System.EventHandler(this.kryptonButtonCancel_Click);
            // 
            // Users
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 263);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Users";
            this.Text = "Users";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelUser;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox kryptonListBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonCancel;
    }
}
