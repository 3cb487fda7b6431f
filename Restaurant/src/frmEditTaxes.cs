using System;
using System.Data;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Edits the tax lines of the bill on screen (dttaxdetail, shaped like global.TaxTrn()):
    /// a tax can be taken off the bill, and the delivery (TaxType 6) and packing (TaxType 7)
    /// charges, which are always kept, can be changed. The callers recalculate the other amounts
    /// for the taxes that remain. The result is left in global.globaldttaxes; Close leaves the
    /// lines as they came.
    /// </summary>
    public partial class frmEditTaxes : Form
    {
        public DataTable dttaxdetail;

        public frmEditTaxes()
        {
            InitializeComponent();
        }

        private static bool IsCharge(DataRow row)
        {
            return row["TaxType"].ToString() == "6" || row["TaxType"].ToString() == "7";
        }

        private void frmEditTaxes_Load(object sender, EventArgs e)
        {
            global.globaldttaxes = dttaxdetail;
            foreach (DataRow row in dttaxdetail.Rows)
            {
                int i = grd.Rows.Add(true, row["TaxName"].ToString(), Convert.ToDouble(row["Tax"]).ToString("0.00"));
                grd.Rows[i].Cells[0].ReadOnly = IsCharge(row);
                grd.Rows[i].Cells[2].ReadOnly = !IsCharge(row);
            }
            global.ColorDialogButtons(btnclose, btnok);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            grd.EndEdit();
            DataTable dt = dttaxdetail.Clone();
            for (int i = 0; i <= dttaxdetail.Rows.Count - 1; i++)
            {
                if (!Convert.ToBoolean(grd.Rows[i].Cells[0].Value)) continue;
                DataRow row = dt.Rows.Add(dttaxdetail.Rows[i].ItemArray);
                if (IsCharge(row))
                {
                    double charge;
                    if (!double.TryParse(grd.Rows[i].Cells[2].FormattedValue.ToString(), out charge))
                    {
                        MessageBox.Show("Enter the Amount of " + row["TaxName"].ToString(), "Amount");
                        return;
                    }
                    row["Tax"] = charge;
                }
            }
            global.globaldttaxes = dt;
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmEditTaxes_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
