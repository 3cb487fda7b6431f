using System;
using System.Windows.Forms;
using Restaurant.Reports;

namespace Restaurant
{
    /// <summary>
    /// The restaurant manager window (objmain.frmMdiPos) the main menu's manager button opens. Its
    /// menu opens the back-office forms and the reports, each as a window inside it; the outlet
    /// tasks go through the outlet chooser frmpos, which parents them to this window through
    /// objmain.Get_Mdipos().
    /// </summary>
    public partial class MdiPos : Form
    {
        public MdiPos()
        {
            InitializeComponent();
        }

        void OpenChild(Form f)
        {
            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Opens the outlet chooser for a task; the menu item's Tag holds the task code frmpos
        /// acts on (BMN, BMA, OSN, TBT, BSN). It opens inside this window, above its forms.
        /// </summary>
        private void mnuoutlettask_Click(object sender, EventArgs e)
        {
            global.objmain.Set_ReturnValue(((ToolStripItem)sender).Tag.ToString());
            global.ShowChooser(new frmpos(), this);
        }

        private void mnunckotmodify_Click(object sender, EventArgs e)
        {
            OpenChild(new frmNCKotModify());
        }

        private void mnuncbillmodify_Click(object sender, EventArgs e)
        {
            OpenChild(new frmNCbillmodification());
        }

        private void mnudashboard_Click(object sender, EventArgs e)
        {
            OpenChild(new frmDashboard());
        }

        private void mnuchangedate_Click(object sender, EventArgs e)
        {
            new frmchangedate().ShowDialog();
        }

        private void mnucombo_Click(object sender, EventArgs e)
        {
            OpenChild(new frmComboItemMaster());
        }

        private void mnuinvsearch_Click(object sender, EventArgs e)
        {
            OpenChild(new frmInventorySearch());
        }

        private void mnuconsumption_Click(object sender, EventArgs e)
        {
            OpenChild(new frmconsumptionfromSale());
        }

        private void mnuinvledger_Click(object sender, EventArgs e)
        {
            OpenChild(new frmInventoryLedger());
        }

        private void mnuinout_Click(object sender, EventArgs e)
        {
            OpenChild(new frmInOutReport());
        }

        private void mnupurchase_Click(object sender, EventArgs e)
        {
            OpenChild(new frmPurchaseSupplierReport());
        }

        /// <summary>
        /// The item sales report serves three reports; the Tag holds its ReportFlag (I, T, M).
        /// </summary>
        private void mnuitemsales_Click(object sender, EventArgs e)
        {
            frmItemSalesReport frm = new frmItemSalesReport();
            frm.ReportFlag = ((ToolStripItem)sender).Tag.ToString();
            OpenChild(frm);
        }

        /// <summary>
        /// The cashier and steward reports are one form told apart by its title, the menu text.
        /// </summary>
        private void mnucashiersteward_Click(object sender, EventArgs e)
        {
            frmCashierStewardReport frm = new frmCashierStewardReport();
            frm.Text = ((ToolStripItem)sender).Text;
            OpenChild(frm);
        }

        private void mnucollection_Click(object sender, EventArgs e)
        {
            OpenChild(new frmCollectionReport());
        }

        private void mnustatistics_Click(object sender, EventArgs e)
        {
            OpenChild(new frmStatisticsreport());
        }

        private void mnutax_Click(object sender, EventArgs e)
        {
            OpenChild(new frmTaxCollectionReport());
        }

        private void mnumismatch_Click(object sender, EventArgs e)
        {
            OpenChild(new frmMismatchBillReport());
        }

        /// <summary>
        /// The miscellaneous report form reads which report it is from the report flag, which the
        /// menu item's Tag holds.
        /// </summary>
        private void mnumisc_Click(object sender, EventArgs e)
        {
            global.objmain.Set_reportflag(((ToolStripItem)sender).Tag.ToString());
            OpenChild(new frmmiscellaneousreport());
        }

        private void mnuexit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MdiPos_FormClosed(object sender, FormClosedEventArgs e)
        {
            global.objmain.showMain("");
        }

        private void MdiPos_Load(object sender, EventArgs e)
        {
            // The MDI client area is where the gradient shows.
            foreach (Control c in Controls)
            {
                if (c is MdiClient) c.Paint += MdiClient_Paint;
            }
        }

        private void MdiClient_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack((Control)sender, e);
        }
    }
}
