using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Preview of a receipt or ticket: OrderPrint and BillPrint leave the raw text in objmain's
    /// ReturnValue and open this instead of printing. The ESC/POS control sequences are left out
    /// of the view.
    /// </summary>
    public partial class frmShowBill : Form
    {
        public frmShowBill()
        {
            InitializeComponent();
        }

        private void frmShowBill_Load(object sender, EventArgs e)
        {
            // ESC with its command letter, and the one parameter byte of ESC a / ESC ! / ESC 3.
            string text = Regex.Replace(global.objmain.Get_ReturnValue() ?? "", "\x1B[a!3].|\x1B.", "");
            txtbill.Text = text.Replace("\n", Environment.NewLine);
            txtbill.SelectionStart = 0;
            global.ColorDialogButtons(btnclose);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmShowBill_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
