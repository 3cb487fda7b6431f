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
    }
}
