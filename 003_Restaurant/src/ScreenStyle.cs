using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// The gradient painting the touch screens share: form and panel backgrounds in the form
    /// colours, buttons in the button colours and the close button in red, as the sibling forms
    /// paint them.
    /// </summary>
    internal static class ScreenStyle
    {
        /// <summary>
        /// Paint handler body: the form gradient over the control with an outset border. Errors
        /// from the theme colours are ignored so that painting goes on.
        /// </summary>
        internal static void PaintGradient(Control c, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(c.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, c.ClientRectangle);
                }
            }
            catch { }
            ControlPaint.DrawBorder(e.Graphics, c.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Gives each button placed directly on parent a vertical gradient of its own size; the
        /// close button gets red to dark red with white text.
        /// </summary>
        internal static void ColorButtons(Control parent, Button btnclose)
        {
            foreach (Button b in parent.Controls.OfType<Button>())
            {
                bool close = b == btnclose;
                Bitmap bmp = new Bitmap(b.Width, b.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, bmp.Width, bmp.Height), close ? Color.Red : global.objmain.Get_btnbackcolor1(), close ? Color.DarkRed : global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, new Rectangle(0, 0, bmp.Width, bmp.Height));
                }
                b.BackgroundImage = bmp;
                b.ForeColor = close ? Color.White : global.objmain.Get_btnForecolor();
            }
        }
    }
}
