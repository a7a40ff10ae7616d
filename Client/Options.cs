/*
 * Options dialog that loads the stored client settings into its fields and writes them back. The
 * constructor fills the fields through Setup, with defaults wherever a stored value is blank. Save
 * checks the port first and writes nothing if the check fails; otherwise it stores the paths and
 * port, and the credentials only when the checkbox is ticked. The Save button closes the dialog
 * with DialogResult.Yes only after a successful Save, and Cancel closes it with
 * DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using ChatData;

namespace Client
{
    public partial class Options : Form
    {
        public Options()
        {
            InitializeComponent();
            // Setup must follow InitializeComponent because it writes into the controls that
            // method creates.
            Setup();
        }
        private void Setup()
        {
            if (Properties.Settings.Default.DefaultFilePath != "")
            {
                kryptonFile.Text = Properties.Settings.Default.DefaultFilePath;
            }
            else
            {
                kryptonFile.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            if (Properties.Settings.Default.Tempfiles != "")
            {
                kryptonTextBox1.Text = Properties.Settings.Default.Tempfiles;
            }
            else
            {
                // A blank setting becomes a ClientServerChat folder under the user's local
                // application data folder.
                kryptonTextBox1.Text = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ClientServerChat");
            }
            // The box is ticked only when both a username and a password are stored.
            if (Properties.Settings.Default.UserName != "" && Properties.Settings.Default.Password != "")
            {
                kryptonUsername.Text = Properties.Settings.Default.UserName;
                // The stored password is Base64 of UTF-8 bytes; a value that is not valid Base64
                // makes Convert.FromBase64String throw a FormatException here.
                kryptonPassword.Text = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Properties.Settings.Default.Password));
                kryptonCheckBox1.Checked = true;

            }
            else
            {
                kryptonCheckBox1.Checked = false;
            }
            if (Properties.Settings.Default.DefaultPort.ToString() != "")
            {
                // The read-only IP box always shows the local address; only the port comes from
                // settings.
                kryptonIP.Text = Utils.GetLocalIPAddress();
                kryptonPort.Text = Properties.Settings.Default.DefaultPort.ToString();
            }
            else
            {
                kryptonIP.Text = Utils.GetLocalIPAddress();
                kryptonPort.Text = "7000";
            }
            kryptonDomain.Text = Properties.Settings.Default.Domain;

        }

        private bool Save()
        {
            int port;
            // Ports 8080 and 8000 are refused, and so is a port that is not a number; then no
            // setting at all is written.
            if(kryptonPort.Text == "8080" || kryptonPort.Text == "8000")
            {
                MessageBox.Show("Ports 8080 and 8000 are reserved");
                return false;
            }
            else if (!int.TryParse(kryptonPort.Text, out port))
            {
                MessageBox.Show("The port must be a number");
                return false;
            }
            else
            {
                // When the box is unticked, the username, password and domain stored earlier stay
                // as they were and are not cleared.
                if (kryptonCheckBox1.Checked == true)
                {
                    Properties.Settings.Default.UserName = kryptonUsername.Text;
                    Properties.Settings.Default.Password = Utils.EncodePasswordToBase64(kryptonPassword.Text);
                    Properties.Settings.Default.Domain = kryptonDomain.Text;
                }
 
                Properties.Settings.Default.DefaultFilePath = kryptonFile.Text;
                Properties.Settings.Default.Tempfiles = kryptonTextBox1.Text;
                Properties.Settings.Default.DefaultPort = port;
                // The assignments above change only the in-memory settings; nothing is persisted
                // until this call.
                Properties.Settings.Default.Save();
                return true;
            }

        }
        private void kryptonButtonSave_Click(object sender, EventArgs e)
        {
            // A refused port keeps the dialog open, so that it can be corrected.
            if (!Save())
                return;
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void kryptonButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
