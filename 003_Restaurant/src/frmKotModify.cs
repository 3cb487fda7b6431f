using System;

namespace Restaurant
{
    /// <summary>
    /// Modifies an open KOT (STS 'O') of the current outlet: the NC KOT modify form working on
    /// ordinary orders, saved the same way through NCKOTMOD.
    /// </summary>
    public partial class frmKotModify : frmNCKotModify
    {
        public frmKotModify()
        {
            InitializeComponent();
            OrderSts = "O";
        }

        /// <summary>
        /// Callers set the current outlet before opening, so it is chosen here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblposName.Text = "KOT Modify";
            cbooutlet.SelectedIndex = cbooutlet.FindStringExact(global.objmain.Get_strPosName());
        }
    }
}
