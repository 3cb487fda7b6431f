using System.Drawing;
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
        /// Fills a dialog or panel with the form gradient (angle 90) in the objmain colours.
        /// </summary>
        public static void PaintDialogBack(Control c, PaintEventArgs e)
        {
            Main.objmain.PaintBackground(c, e.Graphics);
        }

        /// <summary>
        /// Gives each button the button gradient and fore colour; the close (or cancel) button
        /// gets the red gradient with white text, as on the POS screens. close may be null.
        /// </summary>
        public static void ColorDialogButtons(Button close, params Button[] buttons)
        {
            Main.objmain.ColorButtons(buttons);
            if (close != null)
            {
                close.BackgroundImage = Main.objmain.GradientImage(close.Size, Color.Red, Color.DarkRed);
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
    }
}
