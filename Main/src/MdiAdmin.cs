using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The administration window the main menu's Admin button opens. Its menu opens the settings
    /// forms that nothing else opens, each as a window inside it.
    /// </summary>
    public partial class MdiAdmin : Form
    {
        public MdiAdmin()
        {
            InitializeComponent();
        }

        void OpenChild(Form f)
        {
            f.MdiParent = this;
            f.Show();
        }

        private void mnulickey_Click(object sender, EventArgs e)
        {
            OpenChild(new frmlickey());
        }

        private void mnufolink_Click(object sender, EventArgs e)
        {
            OpenChild(new frmfolink());
        }

        private void mnutabledisplay_Click(object sender, EventArgs e)
        {
            OpenChild(new frmtabledisplaydetail());
        }

        private void mnusyncitem_Click(object sender, EventArgs e)
        {
            OpenChild(new frmsyncitemweb());
        }

        private void mnuitemrepost_Click(object sender, EventArgs e)
        {
            OpenChild(new frmInvItemRepost());
        }

        private void mnuexcelimport_Click(object sender, EventArgs e)
        {
            OpenChild(new frmExcelItemImport());
        }

        private void mnuexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MdiAdmin_Load(object sender, EventArgs e)
        {
            // The MDI client area is where the gradient shows.
            foreach (Control c in this.Controls)
            {
                if (c is MdiClient) c.Paint += MdiClient_Paint;
            }
        }

        private void MdiClient_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground((Control)sender, e.Graphics);
        }
    }
}
