namespace Restaurant
{
    partial class MdiPos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnutrans = new System.Windows.Forms.ToolStripMenuItem();
            this.mnubillmodify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnubillmodifyall = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuordersplit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnutabletransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnubillsplit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnunckotmodify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuncbillmodify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnudashboard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuchangedate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnumasters = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucombo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuinventory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuinvsearch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuconsumption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuinvledger = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuinout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnupurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnureports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitemsales = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitemtax = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuitemmargin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucashier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnusteward = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucollection = new System.Windows.Forms.ToolStripMenuItem();
            this.mnustatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.mnutax = new System.Windows.Forms.ToolStripMenuItem();
            this.mnumismatch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnunc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuordmod = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuordreg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuordcan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuordpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnubillmod = new System.Windows.Forms.ToolStripMenuItem();
            this.mnubillcan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnudisbill = new System.Windows.Forms.ToolStripMenuItem();
            this.mnublchk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnubillpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnutbltr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuexit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnutrans,
            this.mnumasters,
            this.mnuinventory,
            this.mnureports,
            this.mnuexit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 6, 0, 6);
            this.menuStrip1.Size = new System.Drawing.Size(1024, 40);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnutrans
            // 
            this.mnutrans.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnubillmodify,
            this.mnubillmodifyall,
            this.mnuordersplit,
            this.mnutabletransfer,
            this.mnubillsplit,
            this.mnunckotmodify,
            this.mnuncbillmodify,
            this.mnudashboard,
            this.mnuchangedate});
            this.mnutrans.Name = "mnutrans";
            this.mnutrans.Text = "&Transactions";
            // 
            // mnubillmodify
            // 
            this.mnubillmodify.Name = "mnubillmodify";
            this.mnubillmodify.Tag = "BMN";
            this.mnubillmodify.Text = "Bill Modify";
            this.mnubillmodify.Click += new System.EventHandler(this.mnuoutlettask_Click);
            // 
            // mnubillmodifyall
            // 
            this.mnubillmodifyall.Name = "mnubillmodifyall";
            this.mnubillmodifyall.Tag = "BMA";
            this.mnubillmodifyall.Text = "Bill Modify (Any Date)";
            this.mnubillmodifyall.Click += new System.EventHandler(this.mnuoutlettask_Click);
            // 
            // mnuordersplit
            // 
            this.mnuordersplit.Name = "mnuordersplit";
            this.mnuordersplit.Tag = "OSN";
            this.mnuordersplit.Text = "Transfer Item From KOT";
            this.mnuordersplit.Click += new System.EventHandler(this.mnuoutlettask_Click);
            // 
            // mnutabletransfer
            // 
            this.mnutabletransfer.Name = "mnutabletransfer";
            this.mnutabletransfer.Tag = "TBT";
            this.mnutabletransfer.Text = "Table Transfer";
            this.mnutabletransfer.Click += new System.EventHandler(this.mnuoutlettask_Click);
            // 
            // mnubillsplit
            // 
            this.mnubillsplit.Name = "mnubillsplit";
            this.mnubillsplit.Tag = "BSN";
            this.mnubillsplit.Text = "Transfer Item From Bill";
            this.mnubillsplit.Click += new System.EventHandler(this.mnuoutlettask_Click);
            // 
            // mnunckotmodify
            // 
            this.mnunckotmodify.Name = "mnunckotmodify";
            this.mnunckotmodify.Text = "NC KOT Modify";
            this.mnunckotmodify.Click += new System.EventHandler(this.mnunckotmodify_Click);
            // 
            // mnuncbillmodify
            // 
            this.mnuncbillmodify.Name = "mnuncbillmodify";
            this.mnuncbillmodify.Text = "NC Bill Modify";
            this.mnuncbillmodify.Click += new System.EventHandler(this.mnuncbillmodify_Click);
            // 
            // mnudashboard
            // 
            this.mnudashboard.Name = "mnudashboard";
            this.mnudashboard.Text = "Live Sale";
            this.mnudashboard.Click += new System.EventHandler(this.mnudashboard_Click);
            // 
            // mnuchangedate
            // 
            this.mnuchangedate.Name = "mnuchangedate";
            this.mnuchangedate.Text = "Change Date";
            this.mnuchangedate.Click += new System.EventHandler(this.mnuchangedate_Click);
            // 
            // mnumasters
            // 
            this.mnumasters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnucombo});
            this.mnumasters.Name = "mnumasters";
            this.mnumasters.Text = "&Masters";
            // 
            // mnucombo
            // 
            this.mnucombo.Name = "mnucombo";
            this.mnucombo.Text = "Combo Item Master";
            this.mnucombo.Click += new System.EventHandler(this.mnucombo_Click);
            // 
            // mnuinventory
            // 
            this.mnuinventory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuinvsearch,
            this.mnuconsumption,
            this.mnuinvledger,
            this.mnuinout,
            this.mnupurchase});
            this.mnuinventory.Name = "mnuinventory";
            this.mnuinventory.Text = "&Inventory";
            // 
            // mnuinvsearch
            // 
            this.mnuinvsearch.Name = "mnuinvsearch";
            this.mnuinvsearch.Text = "Inventory Search";
            this.mnuinvsearch.Click += new System.EventHandler(this.mnuinvsearch_Click);
            // 
            // mnuconsumption
            // 
            this.mnuconsumption.Name = "mnuconsumption";
            this.mnuconsumption.Text = "Consumption From Sale";
            this.mnuconsumption.Click += new System.EventHandler(this.mnuconsumption_Click);
            // 
            // mnuinvledger
            // 
            this.mnuinvledger.Name = "mnuinvledger";
            this.mnuinvledger.Text = "Inventory Ledger";
            this.mnuinvledger.Click += new System.EventHandler(this.mnuinvledger_Click);
            // 
            // mnuinout
            // 
            this.mnuinout.Name = "mnuinout";
            this.mnuinout.Text = "In Out Stock Report";
            this.mnuinout.Click += new System.EventHandler(this.mnuinout_Click);
            // 
            // mnupurchase
            // 
            this.mnupurchase.Name = "mnupurchase";
            this.mnupurchase.Text = "Purchase Vendor Report";
            this.mnupurchase.Click += new System.EventHandler(this.mnupurchase_Click);
            // 
            // mnureports
            // 
            this.mnureports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuitemsales,
            this.mnuitemtax,
            this.mnuitemmargin,
            this.mnucashier,
            this.mnusteward,
            this.mnucollection,
            this.mnustatistics,
            this.mnutax,
            this.mnumismatch,
            this.mnunc,
            this.mnuordmod,
            this.mnuordreg,
            this.mnuordcan,
            this.mnuordpen,
            this.mnubillmod,
            this.mnubillcan,
            this.mnudisbill,
            this.mnublchk,
            this.mnubillpen,
            this.mnutbltr});
            this.mnureports.Name = "mnureports";
            this.mnureports.Text = "&Reports";
            // 
            // mnuitemsales
            // 
            this.mnuitemsales.Name = "mnuitemsales";
            this.mnuitemsales.Tag = "I";
            this.mnuitemsales.Text = "Item Wise Sales Report";
            this.mnuitemsales.Click += new System.EventHandler(this.mnuitemsales_Click);
            // 
            // mnuitemtax
            // 
            this.mnuitemtax.Name = "mnuitemtax";
            this.mnuitemtax.Tag = "T";
            this.mnuitemtax.Text = "Item Wise Tax Collection";
            this.mnuitemtax.Click += new System.EventHandler(this.mnuitemsales_Click);
            // 
            // mnuitemmargin
            // 
            this.mnuitemmargin.Name = "mnuitemmargin";
            this.mnuitemmargin.Tag = "M";
            this.mnuitemmargin.Text = "Item Profit Analysis Report";
            this.mnuitemmargin.Click += new System.EventHandler(this.mnuitemsales_Click);
            // 
            // mnucashier
            // 
            this.mnucashier.Name = "mnucashier";
            this.mnucashier.Text = "Cashier Wise Sale Report";
            this.mnucashier.Click += new System.EventHandler(this.mnucashiersteward_Click);
            // 
            // mnusteward
            // 
            this.mnusteward.Name = "mnusteward";
            this.mnusteward.Text = "Steward Wise Sale Report";
            this.mnusteward.Click += new System.EventHandler(this.mnucashiersteward_Click);
            // 
            // mnucollection
            // 
            this.mnucollection.Name = "mnucollection";
            this.mnucollection.Text = "Payment Collection Report";
            this.mnucollection.Click += new System.EventHandler(this.mnucollection_Click);
            // 
            // mnustatistics
            // 
            this.mnustatistics.Name = "mnustatistics";
            this.mnustatistics.Text = "Item Statistics Report";
            this.mnustatistics.Click += new System.EventHandler(this.mnustatistics_Click);
            // 
            // mnutax
            // 
            this.mnutax.Name = "mnutax";
            this.mnutax.Text = "Tax Report";
            this.mnutax.Click += new System.EventHandler(this.mnutax_Click);
            // 
            // mnumismatch
            // 
            this.mnumismatch.Name = "mnumismatch";
            this.mnumismatch.Text = "Bill Mismatch Report";
            this.mnumismatch.Click += new System.EventHandler(this.mnumismatch_Click);
            // 
            // mnunc
            // 
            this.mnunc.Name = "mnunc";
            this.mnunc.Tag = "COMP";
            this.mnunc.Text = "NC Report";
            this.mnunc.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnuordmod
            // 
            this.mnuordmod.Name = "mnuordmod";
            this.mnuordmod.Tag = "ORDMOD";
            this.mnuordmod.Text = "KOT Modification Report";
            this.mnuordmod.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnuordreg
            // 
            this.mnuordreg.Name = "mnuordreg";
            this.mnuordreg.Tag = "ORDREG";
            this.mnuordreg.Text = "KOT Register Report";
            this.mnuordreg.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnuordcan
            // 
            this.mnuordcan.Name = "mnuordcan";
            this.mnuordcan.Tag = "ORDCAN";
            this.mnuordcan.Text = "Void KOT Report";
            this.mnuordcan.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnuordpen
            // 
            this.mnuordpen.Name = "mnuordpen";
            this.mnuordpen.Tag = "ORDPEN";
            this.mnuordpen.Text = "Unbilled KOT Report";
            this.mnuordpen.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnubillmod
            // 
            this.mnubillmod.Name = "mnubillmod";
            this.mnubillmod.Tag = "BILLMOD";
            this.mnubillmod.Text = "Bill Modification Report";
            this.mnubillmod.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnubillcan
            // 
            this.mnubillcan.Name = "mnubillcan";
            this.mnubillcan.Tag = "BILLCAN";
            this.mnubillcan.Text = "Void Bill Report";
            this.mnubillcan.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnudisbill
            // 
            this.mnudisbill.Name = "mnudisbill";
            this.mnudisbill.Tag = "DISBILL";
            this.mnudisbill.Text = "Discounted Bill Report";
            this.mnudisbill.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnublchk
            // 
            this.mnublchk.Name = "mnublchk";
            this.mnublchk.Tag = "BLCHK";
            this.mnublchk.Text = "Bill Checklist Report";
            this.mnublchk.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnubillpen
            // 
            this.mnubillpen.Name = "mnubillpen";
            this.mnubillpen.Tag = "BILLPEN";
            this.mnubillpen.Text = "Pending Bill Report";
            this.mnubillpen.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnutbltr
            // 
            this.mnutbltr.Name = "mnutbltr";
            this.mnutbltr.Tag = "TBLTR";
            this.mnutbltr.Text = "Table Transfer Report";
            this.mnutbltr.Click += new System.EventHandler(this.mnumisc_Click);
            // 
            // mnuexit
            // 
            this.mnuexit.Name = "mnuexit";
            this.mnuexit.Text = "E&xit";
            this.mnuexit.Click += new System.EventHandler(this.mnuexit_Click);
            // 
            // MdiPos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MdiPos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Restaurant Manager";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MdiPos_FormClosed);
            this.Load += new System.EventHandler(this.MdiPos_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnutrans;
        private System.Windows.Forms.ToolStripMenuItem mnubillmodify;
        private System.Windows.Forms.ToolStripMenuItem mnubillmodifyall;
        private System.Windows.Forms.ToolStripMenuItem mnuordersplit;
        private System.Windows.Forms.ToolStripMenuItem mnutabletransfer;
        private System.Windows.Forms.ToolStripMenuItem mnubillsplit;
        private System.Windows.Forms.ToolStripMenuItem mnunckotmodify;
        private System.Windows.Forms.ToolStripMenuItem mnuncbillmodify;
        private System.Windows.Forms.ToolStripMenuItem mnudashboard;
        private System.Windows.Forms.ToolStripMenuItem mnuchangedate;
        private System.Windows.Forms.ToolStripMenuItem mnumasters;
        private System.Windows.Forms.ToolStripMenuItem mnucombo;
        private System.Windows.Forms.ToolStripMenuItem mnuinventory;
        private System.Windows.Forms.ToolStripMenuItem mnuinvsearch;
        private System.Windows.Forms.ToolStripMenuItem mnuconsumption;
        private System.Windows.Forms.ToolStripMenuItem mnuinvledger;
        private System.Windows.Forms.ToolStripMenuItem mnuinout;
        private System.Windows.Forms.ToolStripMenuItem mnupurchase;
        private System.Windows.Forms.ToolStripMenuItem mnureports;
        private System.Windows.Forms.ToolStripMenuItem mnuitemsales;
        private System.Windows.Forms.ToolStripMenuItem mnuitemtax;
        private System.Windows.Forms.ToolStripMenuItem mnuitemmargin;
        private System.Windows.Forms.ToolStripMenuItem mnucashier;
        private System.Windows.Forms.ToolStripMenuItem mnusteward;
        private System.Windows.Forms.ToolStripMenuItem mnucollection;
        private System.Windows.Forms.ToolStripMenuItem mnustatistics;
        private System.Windows.Forms.ToolStripMenuItem mnutax;
        private System.Windows.Forms.ToolStripMenuItem mnumismatch;
        private System.Windows.Forms.ToolStripMenuItem mnunc;
        private System.Windows.Forms.ToolStripMenuItem mnuordmod;
        private System.Windows.Forms.ToolStripMenuItem mnuordreg;
        private System.Windows.Forms.ToolStripMenuItem mnuordcan;
        private System.Windows.Forms.ToolStripMenuItem mnuordpen;
        private System.Windows.Forms.ToolStripMenuItem mnubillmod;
        private System.Windows.Forms.ToolStripMenuItem mnubillcan;
        private System.Windows.Forms.ToolStripMenuItem mnudisbill;
        private System.Windows.Forms.ToolStripMenuItem mnublchk;
        private System.Windows.Forms.ToolStripMenuItem mnubillpen;
        private System.Windows.Forms.ToolStripMenuItem mnutbltr;
        private System.Windows.Forms.ToolStripMenuItem mnuexit;
    }
}
