using System;
using System.Windows.Forms;

namespace Client
{
    /// <summary>
    /// Window for entering a username and password
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The username entered
        /// </summary>
        public String Username()
        {
            return kryptonUsername.Text;
        }

        /// <summary>
        /// The password entered, as typed
        /// </summary>
        public String Password()
        {
            return kryptonPassword.Text;
        }

        private void kryptonButtonLogin_Click(object sender, EventArgs e)
        {
            // Log in reports Yes, as the Users and Options forms do.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void kryptonButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
