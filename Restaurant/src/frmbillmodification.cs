using System;

namespace Restaurant
{
    /// <summary>
    /// Modifies a billed, unsettled bill (STS 'B'): the NC bill modify form working on ordinary
    /// bills, saved the same way through NCBillModify. Callers enable dateTimePicker1 when a bill
    /// of another day may be chosen.
    /// </summary>
    public partial class frmbillmodification : frmNCbillmodification
    {
        // The bill clicked on the table chart, chosen when the form opens ("" when none).
        public string strBillNo = "";

        public frmbillmodification()
        {
            InitializeComponent();
            BillSts = "B";
            foreach (string name in new string[] { "label3", "txtNCGuest", "btnguesthelp" })
                Controls.Find(name, true)[0].Visible = false;
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            lblpos.Text = "Bill Modify";
        }

        /// <summary>
        /// The bill list is loaded each time the bill box is entered, which clears the box, so
        /// the handed-over bill is chosen after the first entry.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (strBillNo == "") return;
            cboBillNo.Enter += delegate
            {
                cboBillNo.Text = strBillNo;
                strBillNo = "";
            };
            ActiveControl = cboBillNo;
        }
    }
}
