using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The small window objmain.showProgressBar keeps on top while a long report runs;
    /// incProgressBar moves it on and CancelProgressBar closes it.
    /// </summary>
    public partial class frmprogressbar : Form
    {
        public frmprogressbar()
        {
            InitializeComponent();
        }

        private void frmprogressbar_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(this, e.Graphics);
        }
    }
}
