using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Painting shared by the touch dialogs (frmmsgok, frmnumkey, frmselectNCType and the rest):
    /// the same form gradient and button gradients the POS screens paint for themselves.
    /// </summary>
    public static partial class global
    {
        /// <summary>
        /// Fills a dialog or panel with the form gradient (angle 90) in the objmain colours. A
        /// minimized form has an empty client area, which LinearGradientBrush refuses, so that
        /// paint is skipped.
        /// </summary>
        public static void PaintDialogBack(Control c, PaintEventArgs e)
        {
            if (c.ClientRectangle.Width <= 0 || c.ClientRectangle.Height <= 0) return;
            using (LinearGradientBrush br = new LinearGradientBrush(c.ClientRectangle, objmain.Get_FormBackColor1(), objmain.Get_FormBackColor2(), 90F))
            {
                e.Graphics.FillRectangle(br, c.ClientRectangle);
            }
        }

        /// <summary>
        /// Gives each button the button gradient and fore colour; the close (or cancel) button
        /// gets the red gradient with white text, as on the POS screens. close may be null.
        /// </summary>
        public static void ColorDialogButtons(Button close, params Button[] buttons)
        {
            foreach (Button b in buttons)
            {
                b.BackgroundImage = GradientImage(b.Size, objmain.Get_btnbackcolor1(), objmain.Get_btnbackcolor2());
                b.BackgroundImageLayout = ImageLayout.Stretch;
                b.ForeColor = objmain.Get_btnForecolor();
            }
            if (close != null)
            {
                close.BackgroundImage = GradientImage(close.Size, Color.Red, Color.DarkRed);
                close.BackgroundImageLayout = ImageLayout.Stretch;
                close.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Adds one touch button (140 x 60, button gradient) to a dialog's list panel, as the
        /// pickers show one button per choice.
        /// </summary>
        public static Button AddDialogButton(Control parent, string text, System.EventHandler click)
        {
            Button btn = new Button();
            btn.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btn.Size = new Size(140, 60);
            btn.Text = text;
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
            parent.Controls.Add(btn);
            ColorDialogButtons(null, btn);
            return btn;
        }

        private static Bitmap GradientImage(Size size, Color c1, Color c2)
        {
            Bitmap bmp = new Bitmap(System.Math.Max(size.Width, 1), System.Math.Max(size.Height, 1));
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle fillRect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(fillRect, c1, c2, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, fillRect);
                }
            }
            return bmp;
        }
    }
}
