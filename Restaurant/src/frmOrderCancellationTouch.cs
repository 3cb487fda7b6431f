using System;

namespace Restaurant
{
    /// <summary>
    /// Touch KOT cancel opened from the table chart: the KOT cancel form with the table the chart
    /// passes in ReturnValue already chosen, so its open KOTs are listed. An empty ReturnValue
    /// leaves the table to be chosen here.
    /// </summary>
    public partial class frmOrderCancellationTouch : frmKotCancel
    {
        public frmOrderCancellationTouch()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            cbotable.SelectedIndex = cbotable.Items.IndexOf(global.objmain.Get_ReturnValue());
        }
    }
}
