using System;
using System.Linq;
using System.Windows.Forms;
using ChatData;
using Server;

namespace Client
{
    /// <summary>
    /// Window for making a user selection
    /// </summary>
    public partial class Users : Form
    {
        private ActiveUserStore<Server.Record> thestore;
        public Users(ActiveUserStore<Server.Record> store)
        {
            InitializeComponent();
            thestore = store;
            // Lists usernames in the store's enumeration order; each entry's Value supplies the
            // name.
            foreach (var item in thestore)
            {
                kryptonListBox1.Items.Add(item.Value.Username);
            }
        }

        /// <summary>
        /// The username selected from the dialog
        /// </summary>
        public String Selection
        {
            get
            {
                // Null when no item is selected, as when the dialog is cancelled.
                return kryptonListBox1.SelectedItem?.ToString();
            }
        }
        private void kryptonButtonSelect_Click(object sender, EventArgs e)
        {
            // Select reports Yes, not OK, so callers must test for DialogResult.Yes.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
        private void kryptonButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void kryptonListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            kryptonLabelUser.Text = kryptonListBox1.SelectedItem.ToString();
            // Status is looked up by the username shown, in the store passed at construction.
            kryptonLabelStatus.Text = thestore.getStatus(kryptonListBox1.SelectedItem.ToString());
        }
    }

}
