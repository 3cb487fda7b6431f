using System;

namespace Restaurant
{
    /// <summary>
    /// Modifies an open KOT (STS 'O') of the current outlet: the NC KOT modify form working on
    /// ordinary orders, saved the same way through NCKOTMOD.
    /// </summary>
    public partial class frmKotModify : frmNCKotModify
    {
        // The table clicked on the table chart, chosen when the form opens ("" when none).
        public string strTable = "";

        public frmKotModify()
        {
            InitializeComponent();
            OrderSts = "O";
        }

        /// <summary>
        /// Callers set the current outlet before opening, so it is chosen here, and the table the
        /// chart handed over.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblposName.Text = "KOT Modify";
            cbooutlet.SelectedIndex = cbooutlet.FindStringExact(global.objmain.Get_strPosName());
            if (strTable == "") return;
            bindtable();
            cbotable.SelectedIndex = cbotable.FindStringExact(strTable);
        }
    }
}
