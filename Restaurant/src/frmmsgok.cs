using System;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Touch message box: the caller fills lblcaption and lblmsg, then ShowDialog. Nothing is read
    /// back. frmmsgyesno builds on it.
    /// </summary>
    public partial class frmmsgok : Form
    {
        public frmmsgok()
        {
            InitializeComponent();
        }

        protected virtual void btnok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmmsgok_Load(object sender, EventArgs e)
        {
            global.ColorDialogButtons(null, btnok);
        }

        private void frmmsgok_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
