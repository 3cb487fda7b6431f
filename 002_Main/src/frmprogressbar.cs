using System.Drawing.Drawing2D;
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
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }
    }
}
