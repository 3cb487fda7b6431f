using System;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Asked when a running (red) table is chosen on the start screen: another KOT, or the bill.
    /// The answer is left in global.returnval: "K" for KOT, "B" for the bill.
    /// </summary>
    public partial class frmSelectonTable : Form
    {
        public frmSelectonTable()
        {
            InitializeComponent();
        }

        private void btnkot_Click(object sender, EventArgs e)
        {
            global.returnval = "K";
            this.Close();
        }

        private void btnbill_Click(object sender, EventArgs e)
        {
            global.returnval = "B";
            this.Close();
        }

        private void frmSelectonTable_Load(object sender, EventArgs e)
        {
            global.ColorDialogButtons(null, btnkot, btnbill);
        }

        private void frmSelectonTable_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
