using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The report window objmain.showReportViewer opens: the Crystal viewer filling the window
    /// under a strip with the Close button.
    /// </summary>
    public partial class frmreportviewer : Form
    {
        public frmreportviewer()
        {
            InitializeComponent();
        }

        private void frmreportviewer_Load(object sender, EventArgs e)
        {
            objmain.ColorButtons(btnclose);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(panel1, e.Graphics);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmreportviewer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character.
            if (e.KeyChar == 27) this.Close();
        }
    }
}
