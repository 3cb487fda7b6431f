using System;
using System.Linq;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// The billing window: an MDI container that hosts the table chart (frmtable) when
    /// POS_Config.Table_Startup is set, otherwise the start screen (frmstartmdi), and the KOT,
    /// bill and settlement forms opened from them; a screen closed by itself brings the next one,
    /// one closed with the window does not. The forms opened from the billing screens
    /// take their MDI parent from objmain.Get_BillingForm(), so the open window registers itself
    /// there, and a closed one leaves a fresh window for the next open, as frmpos does.
    /// </summary>
    public partial class frmBilling : Form
    {
        public frmBilling()
        {
            InitializeComponent();
        }

        private void frmBilling_Load(object sender, EventArgs e)
        {
            global.ColorDialogButtons(btnclose, btntable, btnstart, btnoutlet);
        }

        private void frmBilling_FormClosed(object sender, FormClosedEventArgs e)
        {
            Main.objmain.frmBilling = Main.objmain.billingform = new frmBilling();
        }

        /// <summary>
        /// The window is shown again after a close when it is the one held in objmain, so the
        /// first screen is opened whenever it becomes visible with no screen in it. Keyboard
        /// billing (KBL) always starts on the start screen.
        /// </summary>
        private void frmBilling_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible || MdiChildren.Length > 0) return;
            Main.objmain.frmBilling = Main.objmain.billingform = this;
            if (global.acttablestartup && global.objmain.Get_ReturnValue() != "KBL")
                showtable();
            else
                showstart();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(panel1, e);
        }

        private void showstart()
        {
            frmstartmdi start = MdiChildren.OfType<frmstartmdi>().FirstOrDefault();
            if (start == null)
            {
                start = new frmstartmdi();
                start.MdiParent = this;
                start.Show();
            }
            start.Activate();
        }

        private void showtable()
        {
            string table = "";
            global.objmain.Set_TrnType("");
            frmtable frm = new frmtable();
            frm.gettable = new GetTableNo(delegate (string tableNo) { table = tableNo; });
            frm.MdiParent = this;
            frm.FormClosed += delegate (object s, FormClosedEventArgs a) { if (a.CloseReason != CloseReason.MdiFormClosing) opentable(table); };
            frm.Show();
        }

        /// <summary>
        /// The chart closes after a table is clicked, leaving in TrnType what the table is for: a
        /// new (OB) or running (RO) order, a modification of its order or bill, or the settlement
        /// of its bill, whose number it leaves in ReturnValue. The form opened for it brings the
        /// chart back when it closes. Closed any other way, the chart gives way to the start
        /// screen.
        /// </summary>
        private void opentable(string table)
        {
            Form frm;
            string trntype = global.objmain.Get_TrnType();
            if (trntype == "OB" || trntype == "RO")
            {
                frmKotGenRest kot = new frmKotGenRest();
                kot.cbotable.Text = table;
                frm = kot;
            }
            else if (trntype == "ORDERMODIFY")
            {
                frmKotModify modify = new frmKotModify();
                modify.strTable = table;
                frm = modify;
            }
            else if (trntype == "BILLMODIFY")
            {
                frmbillmodification bill = new frmbillmodification();
                bill.dateTimePicker1.Enabled = false;
                bill.strBillNo = global.objmain.Get_ReturnValue();
                frm = bill;
            }
            else if (trntype == "BILLSETTLEMENT")
            {
                frmBillSettlement sett = new frmBillSettlement();
                sett.dtpSettDate.Enabled = false;
                sett.tabControl1.TabPages.RemoveAt(2);
                sett.tabControl1.TabPages.RemoveAt(1);
                sett.Text = "Bill Settlement";
                string bill = global.objmain.Get_ReturnValue();
                // Once its Load has listed the outlets, the bill is chosen as the bill help
                // chooses one.
                sett.Load += delegate
                {
                    sett.cboSettPOS.Text = global.objmain.Get_strPosName();
                    sett.cboSettBillNo.Text = bill;
                    sett.cboSettBillNo_SelectedIndexChanged(sett, EventArgs.Empty);
                };
                frm = sett;
            }
            else
            {
                showstart();
                return;
            }
            frm.MdiParent = this;
            frm.FormClosed += delegate (object s, FormClosedEventArgs a) { if (a.CloseReason != CloseReason.MdiFormClosing) showtable(); };
            frm.Show();
        }

        private void btntable_Click(object sender, EventArgs e)
        {
            showtable();
        }

        private void btnstart_Click(object sender, EventArgs e)
        {
            showstart();
        }

        private void btnoutlet_Click(object sender, EventArgs e)
        {
            frmposBilling frm = new frmposBilling();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Leaves billing for the main menu, as the CLOSE of the outlet panel does.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
            global.objmain.showMain("");
            global.objmain.Set_FrmPos(new frmpos());
        }
    }
}
