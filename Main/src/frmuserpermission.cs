/*
 * Fills the user box with active user ids on load and clears the password when first shown. Each
 * button sets DialogResult and so closes the dialog; the caller then reads the trimmed UserID and
 * Password.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Asks for a user id and password when an action needs a right the current user lacks
    /// (objmain.CheckUserPermission checks what is typed here).
    /// </summary>
    public partial class frmuserpermission : Form
    {
        public frmuserpermission()
        {
            InitializeComponent();
        }

        public string UserID { get { return txtuid.Text.Trim(); } }
        public string Password { get { return txtpwd.Text.Trim(); } }

        private void frmuserpermission_Load(object sender, EventArgs e)
        {
            DataSet ds = globalclass.GetDataset("Select userid from POS_EMP_MST where Status='A'", "tbl");
            // GetDataset returns null on a failed query, which leaves the list empty, though an id
            // can still be typed.
            if (ds != null)
                foreach (DataRow r in ds.Tables[0].Rows) txtuid.Items.Add(r[0].ToString());
            objmain.ColorButtons(btnok, btnclose);
        }

        private void frmuserpermission_Shown(object sender, EventArgs e)
        {
            txtpwd.Text = "";
            txtuid.Focus();
        }

        private void frmuserpermission_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(this, e.Graphics);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
