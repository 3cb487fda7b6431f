using System;
using System.Data;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Picks the discount percent of one bill line. The caller hands the line's amount in
    /// objmain's ReturnValue and reads the percent back from it: one of the running discounts,
    /// "100" for Free, a percent keyed in, or "0" for none (also when the dialog is closed).
    /// </summary>
    public partial class frmSelDiscount : Form
    {
        private double amount;

        public frmSelDiscount()
        {
            InitializeComponent();
        }

        private void frmSelDiscount_Load(object sender, EventArgs e)
        {
            double.TryParse(global.objmain.Get_ReturnValue(), out amount);
            lblamount.Text = "Amount : " + amount.ToString("0.00");
            global.objmain.Set_ReturnValue("0");
            foreach (DataRow dr in frmselectDiscount.ActiveDiscounts().Rows)
            {
                double percent = dr["DISC_AMTPER"].ToString() == "" ? 0 : Convert.ToDouble(dr["DISC_AMTPER"]);
                global.AddDialogButton(flpdiscount, dr["DISC_DESC"].ToString() + " " + percent.ToString("0.##") + "%", new EventHandler(btnpercent_Click)).Tag = percent.ToString("0.##");
            }
            global.AddDialogButton(flpdiscount, "Free", new EventHandler(btnpercent_Click)).Tag = "100";
            global.AddDialogButton(flpdiscount, "Other %", new EventHandler(btnother_Click));
            global.ColorDialogButtons(btnclose);
        }

        private void btnpercent_Click(object sender, EventArgs e)
        {
            global.objmain.Set_ReturnValue(((Button)sender).Tag.ToString());
            this.Close();
        }

        /// <summary>A percent keyed in on the keypad; an empty entry goes back to the choice.</summary>
        private void btnother_Click(object sender, EventArgs e)
        {
            global.objmain.Set_Numkey("DISBG");
            new frmnumkey().ShowDialog();
            if (global.objmain.Get_NumkeyVal() == "") return;
            global.objmain.Set_ReturnValue(global.objmain.Get_NumkeyVal());
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSelDiscount_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
