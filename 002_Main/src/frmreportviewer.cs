using System;
using System.Drawing;
using System.Drawing.Drawing2D;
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
            ColorButton();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(panel1.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
                {
                    e.Graphics.FillRectangle(brush, panel1.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void ColorButton()
        {
            Bitmap bitmap = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, rect);
                }
            }
            btnclose.BackgroundImage = bitmap;
            btnclose.ForeColor = Color.White;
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
